/*
 * Holds one editable text label for each psychrometric quantity. The parameterless constructor
 * fills every label with a short default symbol, and any setter can replace it later. Nothing here
 * checks for null, empty or duplicate labels.
 */
namespace WelviVio.HVAC
{
    public class TELLEZAAbbreviationSet
    {
        public string DryBulbTemperature { get; set; }

        public string WetBulbTemperature { get; set; }

        public string DewPointTemperature { get; set; }

        public string Enthalpy { get; set; }

        public string MoistureContent { get; set; }

        public string RelativeHumidity { get; set; }

        public string PartialPressureOfWaterVapor { get; set; }

        public string SpecificVolume { get; set; }

        public string SaturatedMoistureContent { get; set; }

        public string SaturatedPartialPressureOfWaterVapor { get; set; }

        public string Density { get; set; }

        public TELLEZAAbbreviationSet()
        {
            DryBulbTemperature = "tg";
            WetBulbTemperature = "ts";
            DewPointTemperature = "tl";
            Enthalpy = "h";
            MoistureContent = "d";
            // The relative humidity and density defaults are single Greek letters, so any text
            // output that shows them needs an encoding and font that carry those characters.
            RelativeHumidity = "φ";
            PartialPressureOfWaterVapor = "PS";
            SpecificVolume = "v";
            SaturatedMoistureContent = "ds";
            SaturatedPartialPressureOfWaterVapor = "PQ";
            Density = "ρ";
        }
    }
}

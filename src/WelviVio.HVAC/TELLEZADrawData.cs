/*
 * Groups the settings for one chart drawing: barometric pressure, grid-line spacings, on/off
 * switches for each line family and title, and two sets of design conditions, one for summer and
 * one for winter. The constructor supplies a complete default set, so a fresh instance is usable
 * as is, and callers override single properties afterward. No property validates its value.
 */
namespace WelviVio.HVAC
{
    public class TELLEZADrawData
    {
        /// <summary>
        /// This is an int, so only whole pascals fit. The default 101325 equals one standard
        /// atmosphere in pascals.
        /// </summary>
        public int BarometricPressure { get; set; }

        /// <summary>
        /// Nothing here rejects zero or negative spacings, so any code that steps by these
        /// intervals has to guard against them itself.
        /// </summary>
        public int MoistureContentInterval { get; set; }

        public int EnthalpyInterval { get; set; }

        public int TemperatureInterval { get; set; }

        public int RelativeHumidityInterval { get; set; }

        public bool DrawIsotherm { get; set; }

        public bool DrawEnthalpyLine { get; set; }

        public bool DrawHeatHumidityScale { get; set; }

        public bool DrawMoistureContentLine { get; set; }

        public bool DrawRelativeHumidityLine { get; set; }

        public bool TitleInfo { get; set; }

        /// <summary>
        /// Only a single bool selects between the two condition sets below. What true or false
        /// means is decided wherever it is read.
        /// </summary>
        public bool SummerOrWinterWorkCondition { get; set; }

        public double OutDryBulbTemp { get; set; }

        public double OutWetBulbTemp { get; set; }

        public double InDryBulbTemp { get; set; }

        /// <summary>
        /// The relative humidities are on a 0–100 scale, as the default 60 shows, not on a 0–1
        /// scale.
        /// </summary>
        public double InRelativeHumidity { get; set; }

        /// <summary>
        /// The winter set gives outdoor air as dry bulb plus relative humidity, while the summer
        /// set above gives it as dry bulb plus wet bulb.
        /// </summary>
        public double OutDryBulbTempWinter { get; set; }

        public double OutRelativeHumidityWinter { get; set; }

        public double InDryBulbTempWinter { get; set; }

        public double InRelativeHumidityWinter { get; set; }

        public TELLEZADrawData()
        {
            BarometricPressure = 101325;
            MoistureContentInterval = 5;
            EnthalpyInterval = 5;
            TemperatureInterval = 5;
            RelativeHumidityInterval = 10;
            DrawIsotherm = true;
            DrawEnthalpyLine = true;
            DrawHeatHumidityScale = true;
            DrawMoistureContentLine = true;
            DrawRelativeHumidityLine = true;
            TitleInfo = true;
            SummerOrWinterWorkCondition = true;
            OutDryBulbTemp = 33.5;
            OutWetBulbTemp = 26.4;
            InDryBulbTemp = 25d;
            InRelativeHumidity = 60d;
            OutDryBulbTempWinter = -9.9;
            OutRelativeHumidityWinter = 44d;
            InDryBulbTempWinter = 20d;
            InRelativeHumidityWinter = 60d;
        }
    }
}

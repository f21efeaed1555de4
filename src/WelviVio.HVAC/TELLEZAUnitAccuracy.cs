/*
 * Pairs each displayed quantity with two strings: its unit label and its precision pattern. The
 * parameterless constructor gives every pair a default, and any setter can replace it. No property
 * is validated, and nothing here converts a value when a unit label changes.
 */
namespace WelviVio.HVAC
{
    public class TELLEZAUnitAccuracy
    {
        public string EnthalpyUnit { get; set; }

        /// <summary>
        /// The precision strings have the form of .NET custom numeric format patterns. Passed to
        /// double.ToString, "0.0" would render 12.36 as "12.4".
        /// </summary>
        public string EnthalpyPrecision { get; set; }

        public string PressureUnit { get; set; }

        public string PressurePrecision { get; set; }

        public string BlastCapacityUnit { get; set; }

        public string BlastCapacityPrecision { get; set; }

        public string CoolingAndHeatingLoadUnit { get; set; }

        public string CoolingAndHeatingLoadPrecision { get; set; }

        public string HumidityLoadUnit { get; set; }

        public string HumidityLoadPrecision { get; set; }

        public string TemperatureUnit { get; set; }

        public string TemperaturePrecision { get; set; }

        public string MoistureContentUnit { get; set; }

        public string MoistureContentPrecision { get; set; }

        public string DensityUnit { get; set; }

        public string DensityPrecision { get; set; }

        public TELLEZAUnitAccuracy()
        {
            EnthalpyUnit = "J/kg";
            EnthalpyPrecision = "0.0";
            PressureUnit = "Pa";
            // This pattern keeps three decimals, so 101325 would render as "101325.000".
            PressurePrecision = "0.000";
            BlastCapacityUnit = "m³/h";
            BlastCapacityPrecision = "0.0";
            CoolingAndHeatingLoadUnit = "kW";
            CoolingAndHeatingLoadPrecision = "0.0";
            HumidityLoadUnit = "kg/h";
            HumidityLoadPrecision = "0.0";
            TemperatureUnit = "℃";
            TemperaturePrecision = "0.0";
            // The unit labels are plain text, so the degree sign, superscript three and
            // parenthesised note are stored exactly as written.
            MoistureContentUnit = "g/kg (dry air)";
            MoistureContentPrecision = "0.0";
            DensityUnit = "kg/m³";
            DensityPrecision = "0.0";
        }
    }
}

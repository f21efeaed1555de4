/*
 * Type converter that offers 北纬 and 南纬 as a drop-down list for a string property in a
 * PropertyGrid. Being exclusive, it limits the grid to those two values.
 */
using System.ComponentModel;

namespace WelviVio.HVAC
{
    public class LinesOfLatitudeItems : StringConverter
    {
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            return new StandardValuesCollection(new string[] { "北纬", "南纬" });
        }

        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            return true;
        }
    }
}

/*
 * Exposes embedded PNG images as Bitmaps. Each property access builds a new Bitmap from the
 * manifest resource named HVAC.Resources.<name>.png.
 */
using System.Drawing;

namespace HVAC
{
    /// <summary>
    /// 界面图片资源（嵌入在程序集中）
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap AddNew16 => Load("AddNew16");

        internal static Bitmap modify16 => Load("modify16");

        internal static Bitmap delete16 => Load("delete16");

        internal static Bitmap copy16 => Load("copy16");

        private static Bitmap Load(string name)
        {
            return new Bitmap(typeof(Resources).Assembly.GetManifestResourceStream("HVAC.Resources." + name + ".png"));
        }
    }
}

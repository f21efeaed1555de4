/*
 * Extension that formats any object's text as a number.
 */
namespace WelviVio.HVAC
{
    public static class ObjectExtend
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string ToString(this object obj, string format)
        {
            return WelviVio.LIB.StringTools.ToDouble(obj.ToString(), 0d).ToString(format);
        }
    }
}

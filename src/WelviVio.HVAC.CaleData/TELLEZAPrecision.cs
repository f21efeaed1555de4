/*
 * Shared numeric constants: PRECISION1 through PRECISION9 equal 10 to the power minus n, while
 * PRECISION01 is 1 and PRECISION001 is 10. PRECISIONPa and two iteration counts sit alongside
 * them. All are public static rather than const, so any code can change them for every user.
 */
namespace WelviVio.HVAC.CaleData
{
    public class TELLEZAPrecision
    {
        public static double PRECISION001 = 10.0;
        public static double PRECISION01 = 1.0;
        public static double PRECISION1 = 0.1;
        public static double PRECISION2 = 0.01;
        public static double PRECISION3 = 0.001;
        public static double PRECISION4 = 0.0001;
        public static double PRECISION5 = 1E-05;
        public static double PRECISION6 = 1E-06;
        public static double PRECISION7 = 1E-07;
        public static double PRECISION8 = 1E-08;
        public static double PRECISION9 = 1E-09;
        public static double PRECISIONPa = 35.0;
        public static int ITERTIMES = 50;
        public static int SMALLITERTIMES = 20;
    }
}

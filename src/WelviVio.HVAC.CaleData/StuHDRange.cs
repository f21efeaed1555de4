/*
 * Bounds defaulting to m_dMinTdb -90, m_dMaxTdb 90, m_dMinD 0.01, m_dMaxD 100; default(StuHDRange)
 * bypasses these, giving all zeros.
 */
namespace WelviVio.HVAC.CaleData
{
    public struct StuHDRange
    {
        public double m_dMaxTdb;
        public double m_dMinTdb;
        public double m_dMaxD;
        public double m_dMinD;

        public StuHDRange()
        {
            this.m_dMaxTdb = 90.0;
            this.m_dMinTdb = -90.0;
            this.m_dMaxD = 100.0;
            this.m_dMinD = 0.01;
        }
    }
}

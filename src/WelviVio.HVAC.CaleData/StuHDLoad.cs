/*
 * Holds load figures, all starting at zero; GetSHeat derives m_dTotalHeat minus m_dLHeat, so 10
 * and 4 give 6.
 */
namespace WelviVio.HVAC.CaleData
{
    public struct StuHDLoad
    {
        public double m_dLHeat;
        public double m_dTotalHeat;
        public double m_dW;
        public double m_dFw;

        public StuHDLoad()
        {
            this.m_dLHeat = 0.0;
            this.m_dTotalHeat = 0.0;
            this.m_dW = 0.0;
            this.m_dFw = 0.0;
        }

        public double GetSHeat() => this.m_dTotalHeat - this.m_dLHeat;
    }
}

/*
 * Plain record of one named point's values; the constructor zeroes every number and empties both
 * strings. Because it is a struct, assignment copies all fields. default(StuHDStaPnt) and array
 * slots skip the constructor, so m_sName and m_sDescrip start as null rather than empty.
 */
namespace WelviVio.HVAC.CaleData
{
    public struct StuHDStaPnt
    {
        public double m_dH;
        public double m_dD;
        public double m_dRH;
        public double m_dTdb;
        public double m_dTwb;
        public double m_dTdp;
        public double m_dPv;
        public double m_dSv;
        public double m_dDs;
        public double m_dPs;
        public double m_dDen;
        public string m_sName;
        public string m_sDescrip;

        public StuHDStaPnt()
        {
            this.m_dH = 0.0;
            this.m_dD = 0.0;
            this.m_dRH = 0.0;
            this.m_dTdb = 0.0;
            this.m_dTwb = 0.0;
            this.m_dTdp = 0.0;
            this.m_dSv = 0.0;
            this.m_dPv = 0.0;
            this.m_dDs = 0.0;
            this.m_dPs = 0.0;
            this.m_dDen = 0.0;
            this.m_sName = string.Empty;
            this.m_sDescrip = string.Empty;
        }
    }
}

/*
 * Holds a named flow record whose constructor starts m_dFw at 1.0; default(StuHDFlow) and new
 * array slots skip it, leaving 0 and null strings.
 */
namespace WelviVio.HVAC.CaleData
{
    public struct StuHDFlow
    {
        public double m_dFw;
        public double m_dSpeed;
        public string m_sName;
        public string m_sDecript;

        public StuHDFlow()
        {
            this.m_dFw = 1.0;
            this.m_dSpeed = 0.0;
            this.m_sName = string.Empty;
            this.m_sDecript = string.Empty;
        }
    }
}

namespace WelviVio.HVAC.CaleData
{
    /// <summary>
    /// 等含湿量线
    /// </summary>
    public class HSTHDSameDRefLine : HSTHDRefLine 
    {
        /// <summary>
        /// Stays 0 when the line is built without a value.
        /// </summary>
        private double m_dD;
        
        #region 构造
        /// <summary>
        /// 无参构造函数
        /// </summary>
        public HSTHDSameDRefLine()
        {            
        }

        /// <summary>
        /// 通过含湿量构造等含湿量线
        /// </summary>
        public HSTHDSameDRefLine(double dD)
        {
            m_dD = dD;
        }
        #endregion

        #region 含湿量
        /// <summary>
        /// 设置曲线的含湿量
        /// </summary>
        /// <param name="dD"></param>
        public void SetD(double dD)
        {
            m_dD = dD;
        }

        /// <summary>
        /// 获得曲线的含湿量
        /// </summary>
        public double GetD()
        {
            return m_dD;
        }
        #endregion

        /// <summary>
        /// 获得直线参数 dA*d+dB*h+dC=0
        /// </summary>
        public override bool GetLineParameter(ref double dA, ref double dB, ref double dC)
        {
            // The line d = m_dD in dA*d + dB*h + dC = 0 form. A D of 10 gives 1, 0, -10.
            dA = 1.0;
            dB = 0.0;
            dC = -m_dD;
            return true;
        }
    }
}

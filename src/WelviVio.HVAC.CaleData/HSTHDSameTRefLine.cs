namespace WelviVio.HVAC.CaleData
{
    /// <summary>
    /// 等温曲线
    /// </summary>
    public class HSTHDSameTRefLine : HSTHDRefLine 
    {
        public double m_dT;

        #region 构造
        /// <summary>
        /// 无参构造函数
        /// </summary>
        public HSTHDSameTRefLine()
        {            
        }

        /// <summary>
        /// 通过温度构造定温线
        /// </summary>
        public HSTHDSameTRefLine(double dT)
        {
            m_dT = dT;
        }
        #endregion

        #region 温度
        /// <summary>
        /// 设置曲线的温度
        /// </summary>
        /// <param name="dT"></param>
        public void SetT(double dT)
        {
            m_dT = dT;
        }

        /// <summary>
        /// 获得曲线的温度
        /// </summary>
        public double GetT()
        {
            return m_dT;
        }
        #endregion

        /// <summary>
        /// 获得直线参数 dA*d+dB*h+dC=0：h = 1.01t + d(2501+1.84t)/1000
        /// </summary>
        public override bool GetLineParameter(ref double dA, ref double dB, ref double dC)
        {
            // Rearranged, this gives h = dA*d + dC, the same relation as Cal_H_TdbandD. For t =
            // 20, dA = 2.5378 and dC = 20.2, so d = 10 gives h = 45.578. The method always returns
            // true.
            dA = (TELLEZACalUtility.VALUE_R0 + 1.84 * m_dT) / 1000.0;
            dB = -1.0;
            dC = 1.01 * m_dT;
            return true;
        }
    }
}

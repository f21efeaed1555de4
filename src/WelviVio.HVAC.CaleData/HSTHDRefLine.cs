namespace WelviVio.HVAC.CaleData
{
    /// <summary>
    /// 参照直线基类--接口
    /// </summary>
    public class HSTHDRefLine : HSTHDRefCurve
    {
        #region 构造
        /// <summary>
        /// 无参构造函数
        /// </summary>
        public HSTHDRefLine()
        {            
        }
        #endregion               

        /// <summary>
        /// 获得HD-AS
        /// </summary>
        /// <param name="ASRatio"></param>
        public virtual HSTHDAS GetASRatio()
        {
            // Each call returns a new default object.
            return new HSTHDAS();
        }

        /// <summary>
        /// 获得初始值
        /// </summary>
        /// <param name="dA"></param>
        /// <param name="dB"></param>
        /// <param name="dC"></param>
        /// <returns></returns>
        public virtual bool GetLineParameter(ref double dA, ref double dB, ref double dC)
        {
            // The base returns false and leaves dA, dB and dC untouched, so callers must check the
            // result before using them.
            return false;
        }
    }
}

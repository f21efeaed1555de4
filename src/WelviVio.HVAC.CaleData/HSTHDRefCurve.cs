using System.Collections.Generic;

namespace WelviVio.HVAC.CaleData
{
    /// <summary>
    /// 任何参照曲线的基类
    /// 考虑在任何参照曲线上可以移动点
    /// </summary>
    public class HSTHDRefCurve
    {
        // 气压
        public double GloblePress;

        #region 构造
        /// <summary>
        /// 无参构造函数
        /// </summary>
        public HSTHDRefCurve()
        {
            // Standard atmospheric pressure in pascals. Subclasses built from a point overwrite it
            // with that point's pressure.
            GloblePress = 101325.0;
        }
        #endregion

        #region 交点或者判断是否相交在函数
        /// <summary>
        /// 求自身和其他曲线的交点
        /// </summary>
        /// <param name="pnt"></param>
        /// <returns></returns>
        public virtual bool IntersectWith(HSTHDRefCurve OtherCurve , ref List<TELLEZAStatuePoint> pntArr)
        {
            // A curve type that does not override this never reports a crossing.
            return false;
        }

        /// <summary>
        /// 判断点是否在自身曲线上
        /// </summary>
        /// <returns></returns>
        public virtual bool IsOnCurve(TELLEZAStatuePoint staPnt)
        {
            // Without an override no point lies on the curve, so move methods that check IsOnCurve
            // first will fail.
            return false;
        }
        #endregion

        #region 按照物理量移动点
        /// <summary>
        /// 这一套函数必须满足，必须在任何参照曲线上移动点
        /// 注意：如果是室外点在移动的时候，不可以移动--但特殊情况是可以移动的
        /// 现置不强限
        /// </summary>
        /// <param name="staPnt"></param>
        /// <param name="dMoveDis"></param>
        /// <returns></returns>
        public virtual bool MovePnt_Hdis(TELLEZAStatuePoint staPnt, double dMoveDis)
        {
            // By default, moving along this quantity is unsupported and reports failure. The same
            // holds for every move method below.
            return false;
        }

        /// <summary>
        /// 这一套函数必须满足，必须在任何参照曲线上移动点
        /// 注意：如果是室外点在移动的时候，不可以移动--但特殊情况是可以移动的
        /// 现置不强限
        /// </summary>
        /// <param name="staPnt"></param>
        /// <param name="dMoveDis"></param>
        /// <returns></returns>
        public virtual bool MovePnt_Ddis(TELLEZAStatuePoint staPnt, double dMoveDis)
        {
            return false;
        }

        /// <summary>
        /// 这一套函数必须满足，必须在任何参照曲线上移动点
        /// 注意：如果是室外点在移动的时候，不可以移动--但特殊情况是可以移动的
        /// 现置不强限
        /// </summary>
        /// <param name="staPnt"></param>
        /// <param name="dMoveDis"></param>
        /// <returns></returns>
        public virtual bool MovePnt_Tdis(TELLEZAStatuePoint staPnt, double dMoveDis)
        {
            return false;
        }

        /// <summary>
        /// 这一套函数必须满足，必须在任何参照曲线上移动点
        /// 注意：如果是室外点在移动的时候，不可以移动--但特殊情况是可以移动的
        /// 现置不强限
        /// </summary>
        /// <param name="staPnt"></param>
        /// <param name="dMoveDis"></param>
        /// <returns></returns>
        public virtual bool MovePnt_RHdis(TELLEZAStatuePoint staPnt, double dMoveDis)
        {
            return false;
        }

        /// <summary>
        /// 这一套函数必须满足，必须在任何参照曲线上移动点
        /// 注意：如果是室外点在移动的时候，不可以移动--但特殊情况是可以移动的
        /// 现置不强限
        /// </summary>
        /// <param name="staPnt"></param>
        /// <param name="dMoveDis"></param>
        /// <returns></returns>
        public virtual bool MovePnt_Svdis(TELLEZAStatuePoint staPnt, double dMoveDis)
        {
            return false;
        }
        #endregion
    }
}

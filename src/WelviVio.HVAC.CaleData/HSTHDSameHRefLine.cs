/*
 * Represents a line of constant enthalpy on the h–d chart, stored in m_dH with a default of 50.
 * IntersectWith finds the meeting point with another reference curve. It sets the point directly
 * from h and the other curve's own quantity, except for ratio lines, which go through line
 * coefficients and TELLEZAFunction.LineIntersect. Each move method keeps h fixed and changes one
 * other quantity of the point, after IsOnCurve confirms the point has this enthalpy.
 */
using System;
using System.Collections.Generic;

namespace WelviVio.HVAC.CaleData
{
    public class HSTHDSameHRefLine : HSTHDRefLine
    {
        /// <summary>
        /// This solver is used only for the intersection with a ratio line.
        /// </summary>
        private TELLEZAFunction m_CPoint;
        private double m_dH;
       
        #region 构造
        /// <summary>
        /// 无参构造函数
        /// </summary>
        public HSTHDSameHRefLine()
        {
            m_CPoint = new TELLEZAFunction();
            m_dH = 50;
        }

        /// <summary>
        /// 带参构造函数
        /// </summary>
        public HSTHDSameHRefLine(double dH)
        {
            m_CPoint = new TELLEZAFunction();
            m_dH = dH;
        }
        #endregion

        #region 焓
        /// <summary>
        /// 设置焓
        /// </summary>
        /// <param name="dH"></param>
        public void SetH(double dH)
        {
            m_dH = dH;
        }

        /// <summary>
        /// 获得焓
        /// </summary>
        public double GetH()
        {
            return m_dH;
        }
        #endregion

        #region 自己和其他曲线交点或者自己是否于自己的曲线上
        /// <summary>
        /// 求自己和其他曲线的交点
        /// </summary>
        /// <param name="OtherCurve"></param>
        /// <param name="pnt"></param>
        /// <returns></returns>
        public override bool IntersectWith(HSTHDRefCurve OtherCurve, ref List<TELLEZAStatuePoint> pntArr)
        {
            // The caller's list is replaced by a new one, so earlier contents are dropped and at
            // most one point comes back.
            pntArr = new List<TELLEZAStatuePoint>();
            TELLEZAStatuePoint pnt = new TELLEZAStatuePoint(GloblePress);
            String compare = ErrorString.STRINGHD_INTERSECT;
                       
            //过两点的直线线
            if (OtherCurve != null && OtherCurve.GetType() == typeof(HSTHDRefLine))
            {
                // Only a plain HSTHDRefLine is refused here, by exact type; subclasses fall
                // through to the branches below. A null curve fails every is test and ends at the
                // final false.
                return false;
            }
            //等含湿量线
            else if ((OtherCurve is HSTHDSameDRefLine) == true)
            {
                // For a constant-d line, the point is set directly from this h and that d, without
                // the solver.
                if (pnt.SetBy_HandD(GetH(), ((HSTHDSameDRefLine)OtherCurve).GetD()) == true)
                {
                    pntArr.Add(pnt);
                    return true;
                }
                return false;
            }
            else if ((OtherCurve is HSTHDSameRHRefLine) == true)
            {
                // Against constant RH, the state is fixed by this h and that RH.
                if (pnt.SetBy_HandRH(GetH(), 
                    ((HSTHDSameRHRefLine)OtherCurve).GetRH()) == true)
                {
                    pntArr.Add(pnt);
                    return true;
                }
                return false;
            }
            else if ((OtherCurve is HSTHDSameTRefLine) == true)
            {
                // Against constant temperature, the state is fixed by this h and that dry-bulb
                // temperature.
                if (pnt.SetBy_HandTdb(GetH(),
                    ((HSTHDSameTRefLine)OtherCurve).GetT()) == true)
                {
                    pntArr.Add(pnt);
                    return true;
                }
                return false;
            }
            else if ((OtherCurve is HSTHDASRefLine) == true)
            {
                double A_I = 0.0;
                double B_I = 0.0;
                double C_I = 0.0;
                double AOther_I = 0.0;
                double BOther_I = 0.0;
                double COther_I = 0.0;

                // Both lines are reduced to dA*d + dB*h + dC = 0. This line contributes 0, 1, −h.
                GetLineParameter(ref A_I, ref B_I, ref C_I);
                ((HSTHDASRefLine)OtherCurve).GetLineParameter(ref AOther_I, ref BOther_I, ref COther_I);

                double OutH = 0.0;
                double OutD = 0.0;

                _ErrorStatus iRes = this.m_CPoint.LineIntersect(A_I, B_I, C_I, AOther_I, BOther_I, COther_I, ref OutH, ref OutD);
                if (_ErrorStatus.eNormal != iRes)
                {
                    return false;
                }

                if ((pnt.SetBy_HandD(OutH, OutD)) == true)
                {
                    pntArr.Add(pnt);
                    return true;
                }
                return false;
            }
            // Any other curve, including another constant-h line, returns false with an empty
            // list.
            return false;
        }

        /// <summary>
        /// 判断点是否在自己的直线上
        /// </summary>
        /// <param name="temPnt"></param>
        /// <returns></returns>
        public override bool IsOnCurve(TELLEZAStatuePoint staPnt)
        {
            // Only enthalpy is compared, to PRECISION5. The point's other properties are not
            // checked.
            if (TELLEZACalUtility.EQUAL(staPnt.GetH(), GetH(), TELLEZAPrecision.PRECISION5))
            {
                return true;
            }
            return false;
        }
        #endregion

        #region 移动点，返回是否移动成功
        /// <summary>
        /// 函数重写父类函数
        /// 按焓移动点
        /// 移动函数，直接返回true，方便做静态工况的移动
        /// <paramref></paramref>
        /// </summary>
        /// <param name="temPnt"></param>
        /// <param name="dMoveDis"></param>
        /// <returns></returns>
        public override bool MovePnt_Hdis(TELLEZAStatuePoint staPnt, double dMoveDis)
        {
            // Returns true without checking IsOnCurve or changing the point. A step in h cannot
            // stay on a constant-h line, so the point is left where it is.
            return true;
        }

        /// <summary>
        /// 函数重写父类函数
        /// 按含湿量移动点
        /// </summary>
        /// <param name="temPnt"></param>
        /// <param name="dMoveDis"></param>
        /// <returns></returns>
        public override bool MovePnt_Ddis(TELLEZAStatuePoint staPnt, double dMoveDis)
        {
            if (!IsOnCurve(staPnt))
            {
                return false;
            }
            // h is held at the line's value, not the point's, so any small difference that
            // IsOnCurve allowed is snapped onto the line.
            if (staPnt.SetBy_HandD(GetH(), staPnt.GetD() + dMoveDis) == true)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 函数重写父类函数
        /// 按温移动点
        /// </summary>
        /// <param name="temPnt"></param>
        /// <param name="dMoveDis"></param>
        /// <returns></returns>
        public override bool MovePnt_Tdis(TELLEZAStatuePoint staPnt, double dMoveDis)
        {
            if (!IsOnCurve(staPnt))
            {
                return false;
            }
            // Dry-bulb temperature shifts by dMoveDis while h stays at the line's value, so d
            // follows from h and t.
            if (staPnt.SetBy_HandTdb(GetH(), staPnt.GetTdb() + dMoveDis) == true)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 函数重写父类函数
        /// 按相对湿度移动点
        /// </summary>
        /// <param name="temPnt"></param>
        /// <param name="dMoveDis"></param>
        /// <returns></returns>
        public override bool MovePnt_RHdis(TELLEZAStatuePoint staPnt, double dMoveDis)
        {
            if (!IsOnCurve(staPnt))
            {
                return false;
            }
            // RH shifts by dMoveDis with h held at the line's value. The move succeeds exactly
            // when SetBy_HandRH does.
            if (staPnt.SetBy_HandRH(GetH(), staPnt.GetRH() + dMoveDis) == true)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 函数重写父类函数
        /// 按湿移动点
        /// 移动函数，直接返回true，方便做静态工况的移动
        /// </summary>
        /// <param name="temPnt"></param>
        /// <param name="dMoveDis"></param>
        /// <returns></returns>
        public override bool MovePnt_Svdis(TELLEZAStatuePoint staPnt, double dMoveDis)
        {
            // Like the h move, this returns true without touching the point.
            return true;
        }
        #endregion

        #region 获取全局信息
        /// <summary>
        /// 函数重写父类函数
        /// 获得焓差比
        /// </summary>
        /// <param name="ASRatio"></param>
        public override HSTHDAS GetASRatio()
        {
            // The ratio is built with zero as the first argument, in the same (dQ, dW) form that
            // HSTHDASRefLine uses.
            return new HSTHDAS(0, 1);
        }

        /// <summary>
        /// 函数重写父类函数
        /// 获得初始值
        /// </summary>
        /// <param name="dA"></param>
        /// <param name="dB"></param>
        /// <param name="dC"></param>
        /// <returns></returns>
        public override bool GetLineParameter(ref double dA, ref double dB, ref double dC)
        {
            // Gives the line h − H = 0. For example, H=50 gives A=0, B=1, C=−50.
            dA = 0.0;
            dB = 1.0;
            dC = -GetH();
            return true;
        }
        #endregion
    }
}

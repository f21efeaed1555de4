/*
 * Represents a curve of constant relative humidity, stored in m_dRH with a default of 0.5. It
 * derives from HSTHDRefCurve rather than HSTHDRefLine, so it has no line coefficients. Its
 * intersections with constant-h, constant-d and constant-t lines are set directly from RH plus
 * that quantity. Intersections with ratio lines go through TELLEZAFunction.RHLineIntersect, which
 * can give two points. Each move method keeps RH fixed and shifts h, d or dry-bulb temperature,
 * after IsOnCurve confirms the point's RH.
 */
using System;
using System.Collections.Generic;

namespace WelviVio.HVAC.CaleData
{
    /// <summary>
    /// 定相对湿度曲线
    /// </summary>
    public class HSTHDSameRHRefLine : HSTHDRefCurve
    {
        private double m_dRH;
        /// <summary>
        /// This solver is used only for the intersection with a ratio line.
        /// </summary>
        private TELLEZAFunction m_CPoint;
       
        #region 构造
        /// <summary>
        /// 无参构造函数
        /// </summary>
        public HSTHDSameRHRefLine()
        {
            this.m_CPoint = new TELLEZAFunction();
            this.m_dRH = 0.5;
        }

        /// <summary>
        /// 带参构造函数
        /// </summary>
        public HSTHDSameRHRefLine(double dRH)
        {
            this.m_CPoint = new TELLEZAFunction();
            this.m_dRH = dRH;
        }
        #endregion

        #region 湿度
        /// <summary>
        /// 设置相对湿度
        /// </summary>
        /// <param name="dRH"></param>
        public void SetRH(double dRH)
        {
            m_dRH = dRH;
        }

        /// <summary>
        /// 获得相对湿度
        /// </summary>
        /// <returns></returns>
        public double GetRH()
        {
            return m_dRH;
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
            // Replaces the caller's list, so results never mix with its earlier contents.
            pntArr = new List<TELLEZAStatuePoint>();
            TELLEZAStatuePoint pnt = new TELLEZAStatuePoint(GloblePress);
            String compare = ErrorString.STRINGHD_INTERSECT;

            //同为定相对湿度线，无交点
            if ((OtherCurve is HSTHDSameRHRefLine) == true)
            {
                // Two constant-RH curves are not intersected, and the method returns false.
                return false;
            }
            //判断是不是焓确定
            if ((OtherCurve is HSTHDSameHRefLine) == true)
            {
                // Against constant h, the state is fixed from that h and this RH.
                if (pnt.SetBy_HandRH(((HSTHDSameHRefLine)OtherCurve).GetH(), GetRH()) == true)
                {
                    pntArr.Add(pnt);
                    return true;
                }
                return false;
            }
            //判断是不是含湿量确定
            else if ((OtherCurve is HSTHDSameDRefLine) == true)
            {
                // Against constant d, the state is fixed from that d and this RH.
                if (pnt.SetBy_DandRH(((HSTHDSameDRefLine)OtherCurve).GetD(), GetRH()) == true)
                {
                    pntArr.Add(pnt);
                    return true;
                }
                return false;
            }
            //判断是不是温度确定
            else if ((OtherCurve is HSTHDSameTRefLine) == true)
            {
                // Against constant temperature, the state is fixed from that dry-bulb temperature
                // and this RH.
                if (pnt.SetBy_TdbandRH(((HSTHDSameTRefLine)OtherCurve).GetT(), GetRH()) == true)
                {
                    pntArr.Add(pnt);
                    return true;
                }
                return false;
            }
            //判断是不是蒸发线，蒸发线要定BF
            else if ((OtherCurve is HSTHDASRefLine) == true)
            {
                double A_I = 0.0;
                double B_I = 0.0;
                double C_I = 0.0;
                ((HSTHDASRefLine)OtherCurve).GetLineParameter(ref A_I, ref B_I, ref C_I);

                double H1 = 0.0;
                double D1 = 0.0;
                double H2 = 0.0;
                double D2 = 0.0;

                // The ratio line's coefficients and this RH go to the solver, which fills two (h,
                // d) roots at this curve's GloblePress. Any status other than eNormal returns
                // false.
                _ErrorStatus iRes = this.m_CPoint.RHLineIntersect(A_I, B_I, C_I, 
                    GetRH(), ref H1, ref D1, ref H2, ref D2, this.GloblePress);
                if (_ErrorStatus.eNormal == iRes)
                {
                    //蒸发线与饱和线相切，解不唯一
                    if (TELLEZACalUtility.EQUAL(H1, H2, TELLEZAPrecision.PRECISION5)
                        && TELLEZACalUtility.EQUAL(D1, D2, TELLEZAPrecision.PRECISION5))
                    {
                        // Roots that agree to PRECISION5 are stored once. If that point cannot be
                        // set, control reaches the final return true with an empty list.
                        if (pnt.SetBy_HandD(H1, D1))
                        {                            
                            pntArr.Add(pnt);
                            return true;
                        }
                    }
                    else
                    {
                        //根据矩形边界线的关系决定是否将点加入容器
                        if (pnt.SetBy_HandD(H1, D1))
                        {
                            pntArr.Add(pnt);
                        }
                        // A new object holds the second root, because the first one is already in
                        // the list.
                        pnt = new TELLEZAStatuePoint(GloblePress);
                        if (pnt.SetBy_HandD(H2, D2))
                        {
                            pntArr.Add(pnt);
                        }
                        // Returns true even when neither root gave a valid point, so callers need
                        // to check the count.
                        return true;
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                // Any other curve, including a plain HSTHDRefLine, gives false.
                return false;
            }
            return true;
        }

        /// <summary>
        /// 判断点是否在自己的直线上
        /// </summary>
        /// <param name="temPnt"></param>
        /// <returns></returns>
        public override bool IsOnCurve(TELLEZAStatuePoint staPnt)
        {
            // Only RH is compared, to PRECISION5. The point's h, d and temperature are not
            // checked.
            if (TELLEZACalUtility.EQUAL(staPnt.GetRH(), GetRH(), TELLEZAPrecision.PRECISION5))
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
        /// <paramref></paramref>
        /// </summary>
        /// <param name="temPnt"></param>
        /// <param name="dMoveDis"></param>
        /// <returns></returns>
        public override bool MovePnt_Hdis(TELLEZAStatuePoint staPnt, double dMoveDis)
        {
            if (!IsOnCurve(staPnt))
            {
                return false;
            }
            // h shifts by dMoveDis and d follows from the new h. The curve's RH is used, not the
            // point's, so the result lies exactly on the curve.
            if (staPnt.SetBy_HandRH(staPnt.GetH() + dMoveDis, GetRH()) == true)
            {
                return true;
            }
            return false;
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
            // d shifts by dMoveDis, with RH held at the curve's value.
            if (staPnt.SetBy_DandRH(staPnt.GetD() + dMoveDis, GetRH()) == true)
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
            // Dry-bulb temperature shifts by dMoveDis, with RH held at the curve's value.
            if (staPnt.SetBy_TdbandRH(staPnt.GetTdb() + dMoveDis, GetRH()) == true)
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
            // A step in RH would leave this curve, so the move is refused and the point is left
            // alone.
            return false;
        }

        /// <summary>
        /// 函数重写父类函数
        /// 按湿移动点
        /// </summary>
        /// <param name="temPnt"></param>
        /// <param name="dMoveDis"></param>
        /// <returns></returns>
        public override bool MovePnt_Svdis(TELLEZAStatuePoint staPnt, double dMoveDis)
        {            
            // Svdis moves are not supported here, so this always returns false.
            return false;
        }
        #endregion
    }
}

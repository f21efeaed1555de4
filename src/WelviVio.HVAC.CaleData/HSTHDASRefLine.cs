/*
 * Models a straight reference line on the h–d chart that passes through one anchor state point,
 * with a slope given by an HSTHDAS ratio. GetLineParameter turns the anchor and the ratio into the
 * coefficients of dA*d + dB*h + dC = 0. IntersectWith passes these coefficients to the
 * TELLEZAFunction solvers to meet constant-RH curves or other straight lines. Each MovePnt_*
 * method first checks IsOnCurve, then slides the point along the line. It uses the slope directly,
 * or intersects with a temporary constant-temperature or constant-RH curve. The anchor and the
 * ratio must both be set before use, either by a constructor or by SetPnt and SetAS.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace WelviVio.HVAC.CaleData
{
    /// <summary>
    /// 含湿量比线
    /// </summary>
    public class HSTHDASRefLine : HSTHDRefLine
    {
        /// <summary>
        /// This is the line's slope. When its kind is eValue, GetValue()/1000 is used as dh/dd. Any
        /// other kind makes the line one of constant moisture content.
        /// </summary>
        private HSTHDAS m_hAS;
        /// <summary>
        /// This solver is used for line–line and line–RH intersections. Every constructor creates
        /// it, so it is never null.
        /// </summary>
        private TELLEZAFunction m_CPoint;
        /// <summary>
        /// This is the anchor point. Its H and D fix the intercept in GetLineParameter, and
        /// IsOnCurve measures ratios from it.
        /// </summary>
        private TELLEZAStatuePoint m_Pnt;

        #region 构造
        /// <summary>
        /// 无参数构造函数
        /// </summary>
        public HSTHDASRefLine()
        {
            // Only the solver is created here. m_Pnt and m_hAS stay null, and GloblePress keeps
            // the base default of 101325. SetPnt and SetAS must be called before any other method.
            m_CPoint = new TELLEZAFunction();
        }

        /// <summary>
        /// 通过焓差比过已知点构造|比线
        /// </summary>
        /// <param name="Pnt"></param>
        /// <param name="ASRatio"></param>
        public HSTHDASRefLine(TELLEZAStatuePoint Pnt, HSTHDAS ASRatio)
        {
            m_CPoint = new TELLEZAFunction();
            m_Pnt = Pnt;
            // Intersection points are created at this pressure, so the line works at the anchor's
            // pressure.
            GloblePress = Pnt.globlePress;
            m_hAS = ASRatio;
        }

        /// <summary>
        /// 通过焓差比、焓差构造比线
        /// </summary>
        /// <param name="Pnt"></param>
        /// <param name="dQ"></param>
        /// <param name="dW"></param>
        public HSTHDASRefLine(TELLEZAStatuePoint Pnt, double dQ, double dW)
        {
            m_CPoint = new TELLEZAFunction();
            m_Pnt = Pnt;
            GloblePress = Pnt.globlePress;
            m_hAS = new HSTHDAS(dQ, dW);
        }

        /// <summary>
        /// 通过点构造AS比值
        /// </summary>
        /// <param name="PntForm"></param>
        /// <param name="PntTo"></param>
        public HSTHDASRefLine(TELLEZAStatuePoint PntForm, TELLEZAStatuePoint PntTo)
        {
            m_CPoint = new TELLEZAFunction();
            m_Pnt = PntForm;
            GloblePress = PntForm.globlePress;
            // The line is anchored at PntForm, with the ratio that HSTHDAS computes from PntForm
            // to PntTo.
            m_hAS = new HSTHDAS(PntForm, PntTo);//通过两点比值
        }
        #endregion

        #region 曲线基本信息
        /// <summary>
        /// 设置lin过的点
        /// </summary>
        /// <param name="pnt"></param>
        public void SetPnt(TELLEZAStatuePoint pnt)
        {
            // Only the anchor is replaced. GloblePress stays as it was, so new intersection points
            // keep the earlier pressure.
            m_Pnt = pnt;
        }

        /// <summary>
        /// 获得直线过的点
        /// </summary>
        /// <param name="pnt"></param>
        public TELLEZAStatuePoint GetPnt()
        {
            return m_Pnt;
        }

        /// <summary>
        /// 设置直线的AS
        /// </summary>
        /// <param name="ASRatio"></param>
        public void SetAS(HSTHDAS ASRatio)
        {
            // From now on, the kind of the new ratio decides which branch GetLineParameter and the
            // move methods take.
            m_hAS = ASRatio;
        }

        /// <summary>
        /// 获取直线的AS
        /// </summary>
        /// <param name="ASRatio"></param>
        public HSTHDAS GetAS()
        {
            return m_hAS;
        }
        #endregion

        #region 自己和其他曲线交点或者自己是否于自己的曲线上
        /// <summary>
        /// 函数重写父类函数
        /// 求自己和其他曲线的交点
        /// </summary>
        /// <param name="OtherCurve"></param>
        /// <param name="pnt"></param>
        /// <returns></returns>
        public override bool IntersectWith(HSTHDRefCurve OtherCurve, ref List<TELLEZAStatuePoint> pntArr)
        {
            // Results are appended to the caller's list without clearing it. The HSTHDSameHRefLine
            // and HSTHDSameRHRefLine overrides replace the list instead.
            TELLEZAStatuePoint pnt = new TELLEZAStatuePoint(GloblePress);
            String compare = ErrorString.STRINGHD_ASRATIO;
            
            // HSTHDSameRHRefLine derives from HSTHDRefCurve, not HSTHDRefLine, so it can only be
            // handled in this branch.
            if ((OtherCurve is HSTHDSameRHRefLine) == true)
            {
                double A_AS = 0.0;
                double B_AS = 0.0;
                double C_AS = 0.0;
                GetLineParameter(ref A_AS, ref B_AS, ref C_AS);

                double H1 = 0.0;
                double D1 = 0.0;
                double H2 = 0.0;
                double D2 = 0.0;
                double RH = ((HSTHDSameRHRefLine)OtherCurve).GetRH();
                // The solver fills up to two (h, d) roots where this line meets the curve of
                // relative humidity RH at this pressure. Any status other than eNormal returns
                // false.
                _ErrorStatus iRes = this.m_CPoint.RHLineIntersect(A_AS, B_AS, C_AS, RH, ref H1, ref D1, ref H2, ref D2,this.GloblePress);
                if (_ErrorStatus.eNormal == iRes)
                {
                    //蒸发线与饱和线相同，解不唯一
                    if (TELLEZACalUtility.EQUAL(H1, H2, TELLEZAPrecision.PRECISION5)
                        && TELLEZACalUtility.EQUAL(D1, D2, TELLEZAPrecision.PRECISION5))
                    {
                        // When both roots agree to PRECISION5, only one point is stored. If that
                        // point cannot be set, control reaches the final return true with nothing
                        // added.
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
                        // A new object is needed for the second root, because the first one is
                        // already in the list and setting it again would change the stored point.
                        pnt = new TELLEZAStatuePoint(GloblePress);
                        if (pnt.SetBy_HandD(H2, D2))
                        {
                            pntArr.Add(pnt);
                        }
                        // This returns true even if neither root produced a point, so callers must
                        // check the list's count.
                        return true;
                    }
                }
                else
                {
                    return false;
                }
            }
            //过两点的直线
            else if ((OtherCurve is HSTHDRefLine) == true)
            {
                //设定数据存储变量，得到数据
                double A_I = 0.0;
                double B_I = 0.0;
                double C_I = 0.0;
                double AOther_I = 0.0;
                double BOther_I = 0.0;
                double COther_I = 0.0;

                // Every HSTHDRefLine subclass lands here, including constant-h, constant-d,
                // constant-t and other ratio lines. Both lines are reduced to coefficient triples
                // for LineIntersect, which fills OutH and OutD.
                GetLineParameter(ref A_I, ref B_I, ref C_I);
                ((HSTHDRefLine)OtherCurve).GetLineParameter(ref AOther_I, ref BOther_I, ref COther_I);

                double OutH = 0.0;
                double OutD = 0.0;

                //求交点
                _ErrorStatus iRes = this.m_CPoint.LineIntersect(A_I, B_I, C_I, AOther_I, BOther_I, COther_I, ref OutH, ref OutD);
                if (_ErrorStatus.eNormal != iRes)
                {
                    return false;
                }

                //判断点是否有解
                if ((pnt.SetBy_HandD(OutH, OutD)) == true)
                {
                    pntArr.Add(pnt);
                    return true;
                }
                ErrorString.ConnectErrorString(ErrorString.STRINGHD_ASRATIO, 
                    ErrorString.STRINGHD_AND, ErrorString.STRINGHD_SAMEALL, 
                    ErrorString.STRINGHD_INTERSECT, ErrorString.STRINGHD_WHEN, "");
                return false;
            }
            // Any other curve type reports true without adding a point.
            return true;
        }

        /// <summary>
        /// 函数重写父类函数
        /// 判断点是否在自己的直线上
        /// </summary>
        /// <param name="temPnt"></param>
        /// <returns></returns>
        public override bool IsOnCurve(TELLEZAStatuePoint staPnt)
        {
            // The ratio is measured from the anchor to the tested point. The point counts as on
            // the line if it equals the anchor, or if that ratio equals the line's ratio or the
            // value returned by its Minus().
            HSTHDAS AS = m_Pnt.GetASRatio(staPnt);
            if (TELLEZAStatuePoint.EqualValue(staPnt, m_Pnt))
            {
                return true;
            }
            if (AS.EqualValue(this.GetASRatio()) || AS.EqualValue(this.GetASRatio().Minus()))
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
            //判断点是否在直线上
            if (!this.IsOnCurve(staPnt))
            {                                        
                return false;
            }
            
            // GetType here is HSTHDAS's own kind query compared with _EnHDASType.eValue, not
            // object.GetType. A non-value line has constant d, so only H shifts.
            if (this.m_hAS.GetType() != HSTHDAS._EnHDASType.eValue)
            {
                if (staPnt.SetBy_HandD(staPnt.GetH() + dMoveDis, staPnt.GetD()) == true)
                {
                    return true;
                }
                return false;
            }
            else
            {
                // A zero slope would make the d step below divide by zero, so the move is refused.
                if (TELLEZACalUtility.EQUAL(this.m_hAS.GetValue(), 0.0, TELLEZAPrecision.PRECISION9))
                {                                            
                    return false;
                }
                // D changes by dMoveDis divided by the slope. For example, value 2500 gives a
                // slope of 2.5, so moving 5 in h adds 2 to d.
                if (staPnt.SetBy_HandD(staPnt.GetH() + dMoveDis, staPnt.GetD() + dMoveDis / (m_hAS.GetValue() / 1000.0)) == true) 
                {

                    return true;
                }
                return false;
            }            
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
            // A non-value line has constant d, so a move in d cannot stay on it.
            if (this.m_hAS.GetType() != HSTHDAS._EnHDASType.eValue)
            {                                
                return false;
            }
            // H changes by dMoveDis times the slope. With value 2500, a d step of 2 raises h by 5.
            if (staPnt.SetBy_HandD(staPnt.GetH() + dMoveDis * (m_hAS.GetValue() / 1000.0),
                staPnt.GetD() + dMoveDis) == true)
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
            // The target is where this line meets the constant-temperature line at the shifted
            // dry-bulb temperature. That line goes through the straight-line branch of
            // IntersectWith.
            HSTHDSameTRefLine sameTRefLine = new HSTHDSameTRefLine(staPnt.GetTdb() + dMoveDis);
            List<TELLEZAStatuePoint> arrIter = new List<TELLEZAStatuePoint>();

            if (IntersectWith(sameTRefLine, ref arrIter))//如果两条线相交
            {
                if (arrIter.Count <= 0)
                {                    
                    return false;
                }
                // Only the first result is used, and the point is changed in place from its h and
                // d.
                return staPnt.SetBy_HandD(arrIter[0].GetH(), arrIter[0].GetD());
            }
            else
            {                
                return false;
            }

            return true;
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
            HSTHDSameRHRefLine sameRHRefLine = new HSTHDSameRHRefLine(staPnt.GetRH() + dMoveDis);
            List<TELLEZAStatuePoint> arrIter = new List<TELLEZAStatuePoint>();
            if (IntersectWith(sameRHRefLine, ref arrIter))//如果两条线相交
            {
                if (arrIter.Count <= 0)
                {
                    return false;
                }
                TELLEZAStatuePoint pntNew = arrIter[0];
                // With two candidates, the one closest in enthalpy to the start is kept. For
                // example, starting at h=50 with candidates 48 and 60 keeps 48. An exact tie keeps
                // the second.
                if (arrIter.Count >= 2)
                {
                    if (Math.Abs(arrIter[0].GetH() - staPnt.GetH()) < Math.Abs(arrIter[1].GetH() - staPnt.GetH()))
                    {
                        pntNew = arrIter[0];
                    }
                    else
                    {
                        pntNew = arrIter[1];
                    }
                }
                return staPnt.SetBy_HandD(pntNew.GetH(), pntNew.GetD());
            }
            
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
            // Svdis moves are not supported on this line. This always returns false without
            // touching the point.
            return false;
        }
        #endregion

        #region 获取全局信息
        /// <summary>
        /// 函数重写父类函数
        /// 获得HDAS
        /// </summary>
        /// <param name="ASRatio"></param>
        public override HSTHDAS GetASRatio()
        {
            return m_hAS;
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
            // A non-value ratio gives d − D0 = 0, a line of fixed moisture content through the
            // anchor.
            if (m_hAS.GetType() != HSTHDAS._EnHDASType.eValue)
            {
                dA = 1.0;
                dB = 0.0;
                dC = -m_Pnt.GetD();
            }
            else
            {
                // With value v, the line is h = H0 + (v/1000)(d − D0). For example, v=2500 through
                // h=50, d=10 gives A=2.5, B=−1, C=25.
                double dTemp = m_hAS.GetValue() / 1000.0;
                dA = dTemp;
                dB = -1.0;
                dC = m_Pnt.GetH() - dTemp * m_Pnt.GetD();
            }
            return true;
        }
        #endregion
    }
}

/*
 * Works with straight lines in an H–D plane, written as dA*dD + dB*dH + dC = 0, together with
 * TELLEZAStatuePoint air states at a given pressure. The methods find line crossings with each
 * other and with a constant-RH curve, using a coarse scan followed by bisection. Other methods mix
 * two states by flow ratio, trade airflow against temperature or enthalpy differences along a
 * reference line, and compute loads and unit conversions. Dew checks, a preheat search and heat
 * recovery are built on the RH crossings. The only state is the unit converter created in the
 * constructor and used by the conversion methods.
 */
using System;
using System.Collections.Generic;

namespace WelviVio.HVAC.CaleData
{
    public class TELLEZAFunction
    {
        private TELLEZAUnitConvert cTELLEZAUnitConvert;
        public TELLEZAFunction()
        {
            cTELLEZAUnitConvert = new TELLEZAUnitConvert();
        }

        //已知两条直线，求交点
        public _ErrorStatus LineIntersect(double dA1, double dB1, double dC1,
                                          double dA2, double dB2, double dC2,
                                          ref double dH, ref double dD)
        {
            // Returns eLinePara when both lines have no D term or both have no H term, because
            // such lines are parallel.
            if ((Math.Abs(dA1) < TELLEZAPrecision.PRECISION9 && Math.Abs(dA2) < TELLEZAPrecision.PRECISION9)
                || (Math.Abs(dB1) < TELLEZAPrecision.PRECISION9 && Math.Abs(dB2) < TELLEZAPrecision.PRECISION9))
            {
                return _ErrorStatus.eLinePara;
            }

            double dY1 = dB1 * dA2;
            double dY2 = dB2 * dA1;
            double dY3 = dC1 * dA2;
            double dY4 = dC2 * dA1;

            if (Math.Abs(dY1 - dY2) > TELLEZAPrecision.PRECISION9)
            {
                dH = (dY4 - dY3) / (dY1 - dY2);
                // Back-substitutes into whichever line has a nonzero D coefficient, so that the
                // division is defined.
                if (!TELLEZACalUtility.EQUAL(dA1, 0, TELLEZAPrecision.PRECISION9))
                {
                    dD = -(dB1 * dH + dC1) / dA1;
                }
                else if (!TELLEZACalUtility.EQUAL(dA2, 0, TELLEZAPrecision.PRECISION9))
                {
                    dD = -(dB2 * dH + dC2) / dA2;
                }
                else
                {
                    return _ErrorStatus.eLinePara;
                }

            }
            else
            {
                return _ErrorStatus.eLinePara;
            }

            // The crossing is found, but a D below -PRECISION9 is reported as eInValidData. In
            // that case dH and dD have already been written.
            if (dD < -TELLEZAPrecision.PRECISION9)
            {
                return _ErrorStatus.eInValidData;
            }

            return _ErrorStatus.eNormal;
        }
  
        /// <summary>
        ///  解一元一次方程 dA*dD+dB*dH+dC=0中通过dH求dD
        /// </summary>
        /// <param name="dA"></param>
        /// <param name="dB"></param>
        /// <param name="dC"></param>
        /// <param name="dH"></param>
        /// <param name="dD"></param>
        /// <returns></returns>
        public _ErrorStatus GetD_OnLine(double dA, double dB, double dC, double dH, ref double dD)
        {
            if (TELLEZACalUtility.EQUAL(dA, 0, TELLEZAPrecision.PRECISION9))
            {
                return _ErrorStatus.eInValidData;
            }
            dD = -(dH * dB + dC) / dA;
            return _ErrorStatus.eNormal;
        }
        /// <summary>
        ///  解一元一次方程 dA*dD+dB*dH+dC=0中通过dD求dH
        /// </summary>
        /// <param name="dA"></param>
        /// <param name="dB"></param>
        /// <param name="dC"></param>
        /// <param name="dD"></param>
        /// <param name="dH"></param>
        /// <returns></returns>
        public _ErrorStatus GetH_OnLine(double dA, double dB, double dC, double dD, ref double dH)
        {
            if (TELLEZACalUtility.EQUAL(dB, 0, TELLEZAPrecision.PRECISION9))
            {
                return _ErrorStatus.eInValidData;
            }
            dH = -(dD * dA + dC) / dB;
            return _ErrorStatus.eNormal;
        }

        /// <summary>
        /// Gives the H change along the line for a D change of dDdis, which is -dA/dB*dDdis. For
        /// example, A=2, B=-1 and a step of 3 gives 6. For a line with no H term (dB near 0), it
        /// returns double.MaxValue but still reports eNormal.
        /// </summary>
        public _ErrorStatus GetHdis_Online(double dA, double dB, double dC, double dDdis, ref double dHdis)
        {
            if (TELLEZACalUtility.EQUAL(dB, 0, TELLEZAPrecision.PRECISION9))
            {
                dHdis = double.MaxValue;
                return _ErrorStatus.eNormal;
            }
            dHdis = -dA / dB * dDdis;
            return _ErrorStatus.eNormal;
        }
    
        //给出一直线，给出相对湿度，求直线与等相对湿度线的交点
        public _ErrorStatus RHLineIntersect(double dA, double dB, double dC, double dRH,
                                            ref double dH1, ref double dD1, ref double dH2, ref double dD2,
                                            double globlePress)
        {
            // The scan range comes from the shared TELLEZARange instance, and an empty range
            // cannot be stepped.
            double dMaxD = TELLEZARange.GetHDRangeInstance().GetMaxD();
            double dMinD = TELLEZARange.GetHDRangeInstance().GetMinD();
            if (TELLEZACalUtility.EQUAL(dMaxD,dMinD, TELLEZAPrecision.PRECISION9))
            {
                return _ErrorStatus.eRangeError;
            }

            if (TELLEZACalUtility.EQUAL(dA, 0, TELLEZAPrecision.PRECISION9)
                && TELLEZACalUtility.EQUAL(dB, 0, TELLEZAPrecision.PRECISION9))
            {
                return _ErrorStatus.eInValidData;
            }

            TELLEZAStatuePoint pnt = new TELLEZAStatuePoint(globlePress);
            //局部特殊处理
            if (TELLEZACalUtility.EQUAL(dA, 0, TELLEZAPrecision.PRECISION9)
                && !TELLEZACalUtility.EQUAL(dB, 0, TELLEZAPrecision.PRECISION9))
            {
                dH1 = dH2 = -dC / dB;
                if (pnt.SetBy_HandRH(dH1, dRH))
                {
                    dD1 = dD2 = pnt.GetD();
                    return _ErrorStatus.eNormal;
                }
                else
                {
                    return _ErrorStatus.eInValidPnt;
                }
            }
            else if (!TELLEZACalUtility.EQUAL(dA, 0, TELLEZAPrecision.PRECISION9)
                && TELLEZACalUtility.EQUAL(dB, 0, TELLEZAPrecision.PRECISION9))
            {
                dD1 = dD2 = -dC / dA;
                if (pnt.SetBy_DandRH(dD1, dRH))
                {
                    dH1 = dH2 = pnt.GetH();
                    return _ErrorStatus.eNormal;
                }
                else
                {
                    return _ErrorStatus.eInValidPnt;
                }
            }

            // The first pass splits the D range into 50 steps, for example 0.8 wide on a 0 to 40
            // range. Each further pass halves the step until it is no longer above PRECISION1.
            double dRecordRange = 50;                                       //初始分割比例
            double dStep = Math.Abs(dMaxD - dMinD) / dRecordRange;          //步长
            double dCurD = dMinD;
            int count = 0;
            bool bExist = false;

            double dHCur = 0, dHNext = 0;
            double dHc1 = 0, dHc2 = 0;
            double dB1 = 0, dB2 = 0;

            for (; Math.Abs(dStep) > TELLEZAPrecision.PRECISION1; dStep /= 2)    //迭代次数
            {
                count = 0;
                dCurD = dMinD;
                bExist = false;
                bool bExsitForCal = false;
                double dDdis = 0;

                // dDdis is how far the line's H moves across one step. A residual smaller than
                // that at a step end marks a near miss, which is worth retrying with a finer step.
                GetHdis_Online(dA, dB, dC, dStep, ref dDdis);
               
                while (dCurD < dMaxD)
                {
                    TELLEZACalUtility tellezaCalUtility =new TELLEZACalUtility(globlePress);
                    GetH_OnLine(dA, dB, dC, dCurD, ref dHCur);
                    GetH_OnLine(dA, dB, dC, (dCurD + dStep), ref dHNext);

                    tellezaCalUtility.Cal_H_DandRH(dCurD, dRH, out dHc1);
                    tellezaCalUtility.Cal_H_DandRH((dCurD + dStep), dRH, out dHc2);

                    // The residuals are line H minus curve H at each end of the step. A sign
                    // change between them brackets a crossing.
                    dB1 = dHCur - dHc1;
                    dB2 = dHNext - dHc2;


                    if(Math.Abs(dB1)<Math.Abs(dDdis) || Math.Abs(dB2) < Math.Abs(dDdis))
                    {
                        bExsitForCal = true;
                    }

                    // This handles a residual that is practically zero at a grid point, which is
                    // recorded as a crossing without bisection. Two such hits return eNormal right
                    // away.
                    if (TELLEZACalUtility.EQUAL(dB1 * dB2, 0, TELLEZAPrecision.PRECISION5))
                    {
                        if (TELLEZACalUtility.EQUAL(dB1, 0, TELLEZAPrecision.PRECISION3) && dCurD == dMinD) //之后各步的起点即上一步的终点，已在上一步计入
                        {
                            dD1 = dCurD;
                            GetH_OnLine(dA, dB, dC, dD1, ref dH1);
                            count++;
                        }
                        if (TELLEZACalUtility.EQUAL(dB2, 0, TELLEZAPrecision.PRECISION3))
                        {
                            // The first crossing found fills dH1/dD1 and the second fills dH2/dD2.
                            if (count < 1)
                            {
                                dD1 = dCurD + dStep;
                                GetH_OnLine(dA, dB, dC, dD1, ref dH1);
                            }
                            else
                            {
                                dD2 = dCurD + dStep;
                                GetH_OnLine(dA, dB, dC, dD2, ref dH2);
                            }
                            count++;
                        }

                        if (count >= 2)
                        {
                            return _ErrorStatus.eNormal;
                        }
                    }
                    else if ((dB1 * dB2) < -(TELLEZAPrecision.PRECISION9))
                    {
                        if (count < 1)
                        {
                            RHLineInsearch(dA, dB, dC, dRH, dCurD, (dCurD + dStep), ref dH1, ref dD1, globlePress);
                        }
                        else
                        {
                            RHLineInsearch(dA, dB, dC, dRH, dCurD, (dCurD + dStep),  ref dH2, ref dD2, globlePress);
                        }

                        count++;

                        if (count >= 1)
                        {
                            bExist = true;
                        }

                        if (count >= 2)
                        {
                            break;
                        }

                    }

                    dCurD += dStep;
                }
                // The scan stops refining once a bracketed crossing was found, or when no step
                // came near the curve, because a finer step would then find nothing new.
                if (bExist || !bExsitForCal)
                {
                    break;
                }
            }
      
            // With a single crossing, the second output repeats the first.
            if (count == 1)
            {
                dH2 = dH1;
                dD2 = dD1;
            }
            // bExist is set only by a bracketed sign change. A lone exact grid hit therefore ends
            // as eNotOk, even though dH1/dD1 were written.
            if (bExist)
            {
                return _ErrorStatus.eNormal;
            }
            else
            {
                return _ErrorStatus.eNotOk;
            }
        }

        /// <summary>
        /// Bisects [dMinD, dMaxD] for the D where the line's H equals the RH curve's H. It expects
        /// the residual signs at the two ends to differ.
        /// </summary>
        public _ErrorStatus RHLineInsearch(double dA, double dB, double dC, double dRH, 
                                            double dMinD, double dMaxD, ref double dH, ref double dD, 
                                            double globlePress)
        {
            double dMid = 0;

            double dMinH = 0, dMidH = 0, dMaxH = 0;
            double dHsourceMin = 0, dHsourceMid = 0, dHsourceMax = 0;
            double dBmax = 0, dBmid = 0, dBmin = 0;
            int iter = 0;
            TELLEZACalUtility tellezaCalUtility = new TELLEZACalUtility(globlePress);
            // The loop ends when the bracket is narrower than PRECISION5 or after ITERTIMES
            // halvings. If the bracket starts that narrow, the loop never runs and the returned D
            // is 0.
            while (!TELLEZACalUtility.EQUAL(dMaxD, dMinD, TELLEZAPrecision.PRECISION5))
            {
                GetH_OnLine(dA, dB, dC, dMinD, ref dMinH);
                tellezaCalUtility.Cal_H_DandRH(dMinD, dRH, out dHsourceMin);

                GetH_OnLine(dA, dB, dC, dMaxD, ref dMaxH);
                tellezaCalUtility.Cal_H_DandRH(dMaxD, dRH, out dHsourceMax);

                dMid = (dMaxD + dMinD) / 2;
                GetH_OnLine(dA, dB, dC, dMid, ref dMidH);
                tellezaCalUtility.Cal_H_DandRH(dMid, dRH, out dHsourceMid);

                dBmin = dMinH - dHsourceMin;
                dBmax = dMaxH - dHsourceMax;
                dBmid = dMidH - dHsourceMid;
                // An end or the midpoint whose residual is within PRECISION5 of zero is returned
                // at once as the answer.
                if (TELLEZACalUtility.EQUAL(dBmin, 0, TELLEZAPrecision.PRECISION5))
                {
                    dH = dMinH;
                    dD = dMinD;
                    return _ErrorStatus.eNormal;
                }

                if (TELLEZACalUtility.EQUAL(dBmax, 0, TELLEZAPrecision.PRECISION5))
                {
                    dH = dMaxH;
                    dD = dMaxD;

                    return _ErrorStatus.eNormal;
                }
                if (TELLEZACalUtility.EQUAL(dBmid, 0, TELLEZAPrecision.PRECISION5))
                {
                    dH = dMidH;
                    dD = dMid;

                    return _ErrorStatus.eNormal;
                }

                // A sign change between the low end and the midpoint keeps the lower half,
                // otherwise the upper half is kept.
                if (dBmin * dBmid < -(TELLEZAPrecision.PRECISION9))
                {
                    dMaxD = dMid;
                }
                else
                {
                    dMinD = dMid;
                }

                iter++;

                if (iter > TELLEZAPrecision.ITERTIMES)
                {
                    break;
                }
            }

            // The last midpoint is taken as the answer, and its H is recomputed on the line. The
            // status is eNormal on every path.
            dD = dMid;
            GetH_OnLine(dA, dB, dC, dD, ref dH);
            return _ErrorStatus.eNormal;
        }

        //混合风新风比
        public _ErrorStatus MixFw(TELLEZAStatuePoint Pnt1, TELLEZAStatuePoint Pnt2, double dRatio, ref TELLEZAStatuePoint PntNew)
        {

            if (dRatio < -(TELLEZAPrecision.PRECISION9))
            {
                return _ErrorStatus.eNegFw;
            }

            // The result is Pnt1 + (Pnt2 - Pnt1) / (1 + dRatio). A ratio of 0 gives Pnt2, a ratio
            // of 1 gives the midpoint, and a ratio of 3 lands a quarter of the way from Pnt1,
            // which equals (3*Pnt1 + Pnt2) / 4.
            TELLEZAStaVec staVec = TELLEZAStatuePoint.VecMinusValue(Pnt2, Pnt1);
            double deta = (1.0 / (1.0 + dRatio));
            TELLEZAStaVec staVec1 = TELLEZAStaVec.Multiply(staVec, deta);
            PntNew = TELLEZAStatuePoint.AddVecValue(Pnt1, staVec1);
            return _ErrorStatus.eNormal;
        }

        //空气流量质量（给新风比）
        public _ErrorStatus MixFw(TELLEZAStatuePoint Pnt1, TELLEZAStatuePoint Pnt2, double dFw1, double dFw2, ref TELLEZAStatuePoint PntNew)
        {

            // A zero flow on one side returns the other point itself, not a copy.
            if (Math.Abs(dFw1) < TELLEZAPrecision.PRECISION9)
            {
                PntNew = Pnt2;
                return _ErrorStatus.eNormal;
            }

            if (Math.Abs(dFw2) < TELLEZAPrecision.PRECISION9)
            {
                PntNew = Pnt1;
                return _ErrorStatus.eNormal;
            }
            // Passing dFw1/dFw2 as the ratio makes the mix flow-weighted, for example flows 3 and
            // 1 give 3 parts Pnt1 to 1 part Pnt2. A negative flow ratio ends in eNegFw.
            return MixFw(Pnt1, Pnt2, dFw1 / dFw2, ref PntNew);

        }

        //首先确定新风点，然后求解出送风点与新风点T方向的距离
        public _ErrorStatus CalFw_byTdis(double dQ, double dW, TELLEZAStatuePoint pntN, double dDisT,
                                ref double dFw, ref TELLEZAStatuePoint pntO)
        {
            // The supply point starts as a copy of pntN and is moved against dDisT in temperature
            // along the line set by dQ and dW, so pntN itself is not changed.
            TELLEZAStatuePoint pntOredict = new TELLEZAStatuePoint(pntN.GetPntStruct(), pntN.globlePress);
            HSTHDASRefLine pLine = new HSTHDASRefLine(pntN, dQ, dW);
            if (!pLine.MovePnt_Tdis(pntOredict, -dDisT))
            {
                return _ErrorStatus.eNotOk;
            }
            double dLenQ = pntOredict.GetDisHto(pntN);
            double dLenD = pntOredict.GetDisDto(pntN);

            //计算空气流量
            if (Math.Abs(dLenQ) > TELLEZAPrecision.PRECISION9)
            {
                dFw = dQ / dLenQ;
            }
            else if (Math.Abs(dLenQ) < TELLEZAPrecision.PRECISION9 && Math.Abs(dLenD) > TELLEZAPrecision.PRECISION9)
            {
                dFw = dW * 1000 / dLenD;
            }
            else
            {
                return _ErrorStatus.eInValidData;
            }

            // pntO is assigned only on success, so on failure the caller's point is left as it
            // was.
            pntO = pntOredict;

            return _ErrorStatus.eNormal;
        }

        //根据空气流量求解温差和送风点
        public _ErrorStatus CalTdis_byFw(double dQ, double dW, TELLEZAStatuePoint pntN, double dFw,
                                ref double dDisT, ref TELLEZAStatuePoint pntO)
        {

            TELLEZAStatuePoint pntOredict = new TELLEZAStatuePoint(pntN.GetPntStruct(), pntN.globlePress);
            if (Math.Abs(dFw) < TELLEZAPrecision.PRECISION9)
            {
                return _ErrorStatus.eInValidData;
            }

            // The enthalpy gap is dQ over dFw, for example dQ=12 with dFw=2 gives 6. The point is
            // moved back by that amount along the line.
            double dH = dQ / dFw;
            HSTHDASRefLine pLine = new HSTHDASRefLine(pntN, dQ, dW);

            if (!pLine.MovePnt_Hdis(pntOredict, -dH))
            {
                return _ErrorStatus.eNotOk;
            }

            pntO = pntOredict;
            // dDisT is measured as room temperature minus supply temperature.
            dDisT = pntN.GetTdb() - pntO.GetTdb();

            return _ErrorStatus.eNormal;
        }
        //根据空气流量和温差求解显热量
        public double CalSH_byTdis(double dFw, double dTdbDis)
        {
            //          显热量 KW
            double dSH = dFw * 1.0056 * dTdbDis;

            return dSH;
        }

        //根据空气流量和含湿量计算潜热量
        public double CalLH_byD(double dW, double dT)
        {
            //          潜热量
            double dLH = (2501.0 - 2.35 * dT) * dW;

            return dLH;
        }
        //根据空气流量和焓值求热量
        public double CalTH_byH(double dFw, double dHdis)
        {
            //          总热量多少KW
            double dTH = dFw * dHdis;

            return dTH;
        }
        //根据空气流量和含湿量求热量
        public double CalDLoad_byD(double dFw, double dDdis)
        {
            //          总热量多少KW
            double dTH = dFw * dDdis / 1000;

            return dTH;
        }
        //获取1公斤/标准立方米的空气密度
        public double GetDensity()
        {
            return 1.2;
        }

        public double FwTrans_kgsTom3h(double dFw_kgs)
        {
            // The value is copied into a local and converted in place by the shared converter, so
            // the argument is not modified.
            double dFw_m3h = dFw_kgs;
            cTELLEZAUnitConvert.Fw_Trans(ref dFw_m3h, _EnUnit_Fw.ekgs_Fw, _EnUnit_Fw.em3h_Fw);
            return dFw_m3h;
        }
        public double FwTrans_m3hTokgs(double dFw_m3h)
        {
            double dFw_kgs = dFw_m3h;
            cTELLEZAUnitConvert.Fw_Trans(ref dFw_kgs, _EnUnit_Fw.em3h_Fw, _EnUnit_Fw.ekgs_Fw);
            return dFw_kgs;
        }
        public double QTrans_KwTow(double dQ_kw)
        {
            double dQ_w = dQ_kw;
            cTELLEZAUnitConvert.Q_Trans(ref dQ_w, _EnUnit_Q.ekW_Q, _EnUnit_Q.eW_Q);

            return dQ_w;
        }
        public double QTrans_wtoKw(double dQ_w)
        {
            double dQ_kw = dQ_w;

            cTELLEZAUnitConvert.Q_Trans(ref dQ_kw, _EnUnit_Q.eW_Q, _EnUnit_Q.ekW_Q);

            return dQ_kw;
        }

        /// <summary>
        /// 验证两点是否存在结露点
        /// </summary>
        /// <param name="Pnt1">工况点1</param>
        /// <param name="Pnt2">工况点2</param>
        /// <param name="dRH">相对湿度</param>
        /// <returns>布尔值</returns>
        public bool IsTwoPntDew(TELLEZAStatuePoint Pnt1, TELLEZAStatuePoint Pnt2, double dRH = 1)
        {
            // Only the same object counts as the same point. An RH outside 0 to 1 is rejected.
            if (ReferenceEquals(Pnt1, Pnt2) || dRH > 1 || dRH < 0)
            {
                return false;
            }
            // A straight line through the two states is crossed with the constant-RH curve.
            HSTHDASRefLine pline1 = new HSTHDASRefLine(Pnt1, Pnt2);
            HSTHDSameRHRefLine pline2 = new HSTHDSameRHRefLine(dRH);
            List<TELLEZAStatuePoint> lstInPnt = new List<TELLEZAStatuePoint>();

            if (!pline1.IntersectWith(pline2, ref lstInPnt))
            {
                return false;
            }
            if (lstInPnt.Count <= 1)
            {
                return false;
            }

            double dMin = Math.Min(Pnt1.GetH(), Pnt2.GetH());
            double dMax = Math.Max(Pnt1.GetH(), Pnt2.GetH());

            if (lstInPnt.Count > 1)
            {
                // The result is true only when both crossings lie strictly between the two points'
                // H values, meaning the segment between the states dips across the curve.
                if (lstInPnt[0].GetH() > dMin && lstInPnt[0].GetH() < dMax
                  && lstInPnt[1].GetH() > dMin && lstInPnt[1].GetH() < dMax)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 计算结露点
        /// </summary>
        /// <param name="Pnt1">工况点1</param>
        /// <param name="Pnt2">工况点2</param>
        /// <param name="dRH">结露点相对湿度</param>
        /// <returns>是否存在结露点</returns>
        public bool TwoPntDewPt(TELLEZAStatuePoint Pnt1, TELLEZAStatuePoint Pnt2, ref TELLEZAStatuePoint PntInter1, ref TELLEZAStatuePoint PntInter2, double dRH = 1)
        {
            if (ReferenceEquals(Pnt1, Pnt2) || dRH > 1 || dRH < 0)
            {
                return false;
            }
            HSTHDASRefLine pline1 = new HSTHDASRefLine(Pnt1, Pnt2);
            HSTHDSameRHRefLine pline2 = new HSTHDSameRHRefLine(dRH);
            List<TELLEZAStatuePoint> lstInPnt = new List<TELLEZAStatuePoint>();


            if (!pline1.IntersectWith(pline2, ref lstInPnt))
            {
                return false;
            }
            if (lstInPnt.Count <= 1)
            {
                return false;
            }

            double dMin = Math.Min(Pnt1.GetH(), Pnt2.GetH());
            double dMax = Math.Max(Pnt1.GetH(), Pnt2.GetH());

            if (lstInPnt.Count > 1)
            {
                if (lstInPnt[0].GetH() > dMin && lstInPnt[0].GetH() < dMax
                  && lstInPnt[1].GetH() > dMin && lstInPnt[1].GetH() < dMax)
                {
                    PntInter1 = lstInPnt[0];
                    PntInter2 = lstInPnt[1];
                    return true;
                }
                else
                {
                    // This also accepts the case where either end's H lies strictly between the
                    // two crossings' H, which happens when a negative product shows opposite
                    // sides. For example, dMin=10 with crossings at 8 and 12 gives (2)(-2) = -4.
                    if ((dMin - lstInPnt[0].GetH()) * (dMin - lstInPnt[1].GetH()) < -(TELLEZAPrecision.PRECISION9)
                     || (dMax - lstInPnt[0].GetH()) * (dMax - lstInPnt[1].GetH()) < -(TELLEZAPrecision.PRECISION9))
                    {
                        PntInter1 = lstInPnt[0];
                        PntInter2 = lstInPnt[1];
                        return true;
                    }
                }
            }
          
            return false;
        }

        /// <summary>
        /// 获取预热，使不结露
        /// </summary>
        /// <param name="Pnt1"></param>
        /// <param name="Pnt2"></param>
        /// <returns></returns>
        public double GetPreHeatByDew(TELLEZAStatuePoint Pnt1, TELLEZAStatuePoint Pnt2, double dRH = 1)
        {
            TELLEZAStatuePoint PntInter1 = new TELLEZAStatuePoint(Pnt1.globlePress);
            TELLEZAStatuePoint PntInter2 = new TELLEZAStatuePoint(Pnt1.globlePress);
            if (!TwoPntDewPt(Pnt1, Pnt2, ref PntInter1, ref PntInter2, dRH))
            {
                return 0;
            }
            // The colder state is heated at constant D. If both temperatures are equal, both start
            // and end are Pnt2, the span is 0, and the loop exits after one pass.
            TELLEZAStatuePoint pntStart = Pnt1.GetTdb() < Pnt2.GetTdb() ? Pnt1 : Pnt2;
            TELLEZAStatuePoint pntEnd = Pnt1.GetTdb() > Pnt2.GetTdb() ? Pnt1 : Pnt2;

            //迭代算法
            double D = pntStart.GetD();
            double dTstart = pntStart.GetTdb();

            double dMinT = 0;
            double dMaxT = pntEnd.GetTdb() - pntStart.GetTdb();
            double dMid = (dMinT + dMaxT) / 2;

            //迭代起始值
            double dInitValue = Math.Abs(PntInter1.GetH()-PntInter2.GetH());
            
            double dCurCal = Math.Abs(dInitValue - 0);
            double dCured = dCurCal;
            double dMid2 = dMid;

            //迭代开始 典则排除
            int count = 0;
            while (!TELLEZACalUtility.EQUAL(dCurCal, 0, TELLEZAPrecision.PRECISION4))
            {
                dMid = (dMinT + dMaxT) / 2;
                TELLEZAStatuePoint pntMid = new TELLEZAStatuePoint(Pnt1.globlePress);
                pntMid.SetBy_DandTdb(D, dTstart + dMid);

                if (!TwoPntDewPt(pntMid, pntEnd, ref PntInter1, ref PntInter2, dRH))
                {
                    // A heated start point with no crossing is signalled to MidIter as -10, and
                    // its absolute value 10 still competes in the best-so-far check.
                    dInitValue = -10;
                }
                else
                {
                    dInitValue = Math.Abs(PntInter1.GetH() - PntInter2.GetH());
                }

                dCured = Math.Abs(dInitValue - 0);
                // dMid2 keeps the temperature rise with the smallest gap seen so far, and this is
                // what gets returned. If no pass improves on the start, it stays at half the
                // temperature span.
                if (dCured < dCurCal)
                {
                    dMid2 = dMid;
                    dCurCal = dCured;
                }

                if (!TELLEZACalUtility.EQUAL(dMinT, dMaxT, TELLEZAPrecision.PRECISION5))
                {
                    // MidIter narrows dMinT/dMaxT around dMid. The search continues only while it
                    // reports eBorder and at most SMALLITERTIMES times.
                    eIterStatus eIter = new TELLEZACalUtility(Pnt1.globlePress).MidIter(dInitValue, 0, dMid, ref dMinT, ref dMaxT, false);
                    if (eIter != eIterStatus.eBorder)
                    {
                        break;
                    }

                    count++;
                    if (count > TELLEZAPrecision.SMALLITERTIMES)
                    {
                        break;
                    }
                }
                else
                {
                    break;
                }
            }

            return dMid2;
        }

        /// <summary>
        /// 热法回收
        /// </summary>
        /// <param name="Pnt1">回收侧空气状态点1</param>
        /// <param name="dFw1">回收侧空气流量1</param>
        /// <param name="Pnt2">回收侧空气状态点2</param>
        /// <param name="dFw2">回收侧空气流量2</param>
        /// <param name="dQrCof">焓回收系数</param>
        /// <param name="dXrCof">温度回收系数</param>
        /// <param name="Pnt11">回收后空气状态点1</param>
        /// <param name="Pnt22">回收后空气状态点2</param>
        /// <returns></returns>
        public bool CalRecoverState(TELLEZAStatuePoint Pnt1, double dFw1, TELLEZAStatuePoint Pnt2, double dFw2, 
                                   double dQrCof,double dXrCof,
                                   ref TELLEZAStatuePoint Pnt11, ref TELLEZAStatuePoint Pnt22)
        {
            // The outputs start as copies of the inputs, so they hold those states if either flow
            // is zero and false is returned.
            Pnt11 = new TELLEZAStatuePoint(Pnt1.GetPntStruct(), Pnt1.globlePress);
            Pnt22 = new TELLEZAStatuePoint(Pnt2.GetPntStruct(), Pnt2.globlePress);
            if (TELLEZACalUtility.EQUAL(dFw1, 0, TELLEZAPrecision.PRECISION4)
                || TELLEZACalUtility.EQUAL(dFw2, 0, TELLEZAPrecision.PRECISION4))
            {
                return false;
            }

            // Each side moves toward the other by the coefficient times the smaller flow over its
            // own flow. For example, with dXrCof 0.6, flows 2 and 1, and temperatures 30 and 20,
            // the results are 30 - 3 = 27 and 20 + 6 = 26.
            double dT1Z = dXrCof * Math.Min(dFw1, dFw2) * (Pnt2.GetTdb() - Pnt1.GetTdb()) / dFw1 + Pnt1.GetTdb();
            double dT2Z = dXrCof * Math.Min(dFw1, dFw2) * (Pnt1.GetTdb() - Pnt2.GetTdb()) / dFw2 + Pnt2.GetTdb();
            double dH1Z = dQrCof * Math.Min(dFw1, dFw2) * (Pnt2.GetH() - Pnt1.GetH()) / dFw1 + Pnt1.GetH();
            double dH2Z = dQrCof * Math.Min(dFw1, dFw2) * (Pnt1.GetH() - Pnt2.GetH()) / dFw2 + Pnt2.GetH();

            // Because of short-circuiting, Pnt22 is not updated when Pnt11 fails to set.
            return (Pnt11.SetBy_HandTdb(dH1Z, dT1Z) && Pnt22.SetBy_HandTdb(dH2Z, dT2Z));
        }
      

    }
}

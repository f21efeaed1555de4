/*
 * Psychrometric state calculations for moist air at the barometric pressure held in
 * GloblePressure. Most methods return an _ErrorStatus and hand the value back through an out
 * parameter. Composite methods chain simpler ones and pass back the first non-normal status they
 * check. Inverse relations without a closed form are solved by bisection: a bracket is halved,
 * MidIter moves one side, the closest value seen is kept, and the loop ends on a tolerance match,
 * a collapsed bracket or an iteration cap. Every pressure-based formula reads GloblePressure, so
 * it must be set before any call.
 */
using System;

namespace WelviVio.HVAC.CaleData
{
    /// <summary>
    /// The only instance state is GloblePressure, so instances built with different pressures work
    /// independently. Humidity ratio D is handled in grams per kilogram of dry air, which is why
    /// 622 appears instead of 0.622 and why enthalpy scales D by 0.001.
    /// </summary>
    public class TELLEZACalUtility
    {
        /// <summary>
        /// 0摄氏度转开尔文温度
        /// </summary>
        public const double C_dT273 = 273.15;//0摄氏度

        /// <summary>
        /// 0摄氏度时饱和水蒸气的汽化潜热  : kJ/kg。
        /// </summary>
        public const double VALUE_R0 = 2501.0;//0摄氏度时饱和水蒸气的汽化潜热  : kJ/kg。

        #region 构造函数
        /// <summary>
        /// Leaves GloblePressure at 0.0. With that value Cal_Pv_D returns 0, and many other
        /// formulas divide by or compare against zero, so set the property before use.
        /// </summary>
        public TELLEZACalUtility()
        {   }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="globlePress">大气压力</param>
        public TELLEZACalUtility(double globlePress)
        {
            GloblePressure = globlePress;
        }
        #endregion
        #region  属性
        /// <summary>
        /// 大气压力
        /// </summary>
        public double GloblePressure { get; set; }
        #endregion

        #region  公式
        /// <summary>
        /// Saturation vapour pressure at a temperature in °C. The method takes the exponential of a
        /// fitted polynomial in absolute temperature plus a logarithmic term. The class compares
        /// this result with GloblePressure, so both must be in the same unit.
        /// </summary>
        public _ErrorStatus Cal_Ps_T(double dTemperature, out double dPs)
        {
            dPs = 0.0;
            // Inputs outside -100 to 200 °C are rejected, and dPs stays 0.
            if (dTemperature < -100 || dTemperature > 200)
                return _ErrorStatus.eOutTemperator;
            double T = dTemperature + C_dT273;
            double a1 = -5674.5359;
            double a2 = 6.3925247;
            double a3 = -0.009677843;
            double a4 = 0.00000062215701;
            double a5 = 0.0000000020747825;
            double a6 = -0.0000000000009484024;
            double a7 = 4.1635019;

            double a8 = -5800.2206;
            double a9 = 1.3914993;
            double a10 = -0.048640239;
            double a11 = 0.000041764768;
            double a12 = -0.000000014452093;
            double a13 = 6.5459673;

            // Below 273.15 K, that is below 0 °C, the first coefficient set (a1–a7, with a T^4
            // term) applies. At 0 °C and above, the second set (a8–a13) applies.
            if (T < C_dT273)
            {
                dPs = Math.Exp((a1 / T) + a2 + a3 * T + a4 * (Math.Pow(T, 2)) + a5 * (Math.Pow(T, 3)) + a6 * (Math.Pow(T, 4)) + a7 * Math.Log(T));
            }
            else
            {
                dPs = Math.Exp((a8 / T) + a9 + a10 * T + a11 * (Math.Pow(T, 2)) + a12 * (Math.Pow(T, 3)) + a13 * Math.Log(T));
            }
            return _ErrorStatus.eNormal;
        }
        /// <summary>
        /// Inverts Cal_H_TdbandD for temperature. From 1000·H = 1010·T + 2501·D + 1.84·D·T it
        /// follows that T = (1000·H − 2501·D)/(1010 + 1.84·D). Example: H = 45.578, D = 10 gives
        /// (45578 − 25010)/1028.4 ≈ 20.0 °C.
        /// </summary>
        public _ErrorStatus Cal_Tdb_HandD(double dH, double dD, out double dTdb)
        {
            dTdb = 0.0;
            // Slightly negative D within PRECISION9 is accepted as rounding noise, not as an
            // error.
            if (dD < -TELLEZAPrecision.PRECISION9)
                return _ErrorStatus.eInValidData;
            dTdb = (1000 * dH - VALUE_R0 * dD) / (1010 + 1.84 * dD);
            return _ErrorStatus.eNormal;
        }
        /// <summary>
        /// Inverse of Cal_D_Pv: Pv = D·B/(622 + D). Example: D = 10, B = 101325 gives 1013250/632 ≈
        /// 1603.2.
        /// </summary>
        public _ErrorStatus Cal_Pv_D(double dD, out double dPv)
        {
            if (dD < -TELLEZAPrecision.PRECISION9)
            {
                dPv = 0D;
                return _ErrorStatus.eOutD;
            }
            dPv = (dD * this.GloblePressure) / (622D + dD);
            return _ErrorStatus.eNormal;
        }
        /// <summary>
        /// Dew point from vapour pressure, found by bisection over temperature between dTDown and
        /// dTUp. The method looks for the temperature whose saturation pressure from Cal_Ps_T
        /// equals dPv.
        /// </summary>
        public _ErrorStatus Cal_Tdp_Pv_1(double dPv, out double dTdp, double dTDown = -99, double dTUp = 199)
        {
            // Pv must lie in [0, GloblePressure], with a small negative tolerance. Otherwise the
            // method returns eOutPv with dTdp set to 0.
            if (dPv < -TELLEZAPrecision.PRECISION9
                || dPv > this.GloblePressure)
            {
                dTdp = 0.0;
                return _ErrorStatus.eOutPv;
            }

            int loopTimes = 0;

            double tempdTDown = dTDown;
            double tempdTUp = dTUp;
            double tempdTMid = tempdTDown;
            double tempPs = 0.0;

            // The first evaluation is at the lower bound, so valueB starts as the error there and
            // resultTdp has a fallback value.
            this.Cal_Ps_T(tempdTMid, out tempPs);
            double valueB = Math.Abs(tempPs - dPv);
            double resultTdp = tempdTMid;

            while (!(TELLEZACalUtility.EQUAL(dPv, tempPs, TELLEZAPrecision.PRECISION5)))
            {
                // Each pass evaluates the midpoint of the current bracket.
                tempdTMid = (tempdTDown + tempdTUp) / 2;
                this.Cal_Ps_T(tempdTMid, out tempPs);

                double newB = Math.Abs(tempPs - dPv);
                // The closest midpoint so far is kept separately. When the loop stops on the cap
                // or a collapsed bracket, the best point is returned, not the last one.
                if (newB < valueB)
                {
                    resultTdp = tempdTMid;
                    valueB = newB;
                }

                // The loop stops when the bracket has shrunk within PRECISION5, or when MidIter
                // returns the status whose underlying value is zero. Otherwise MidIter has already
                // moved one bound to the midpoint.
                if (TELLEZACalUtility.EQUAL(tempdTDown, tempdTUp, TELLEZAPrecision.PRECISION5)
                    || this.MidIter(tempPs, dPv, tempdTMid, ref tempdTDown, ref tempdTUp, true) == 0)
                {
                    break;
                }

                loopTimes++;
                // The cap bounds the work at ITERTIMES + 1 halvings, even if the tolerance is
                // never met.
                if (loopTimes > TELLEZAPrecision.ITERTIMES)
                {
                    break;
                }
            }
            // Once the range check passes, the method always returns eNormal, whether or not the
            // tolerance was reached.
            dTdp = resultTdp;
            return _ErrorStatus.eNormal;
        }
        /// <summary>
        /// Inclusive absolute-difference test. For example, EQUAL(1.0, 1.05, 0.1) is true, and a
        /// difference exactly equal to precision also counts as equal.
        /// </summary>
        public static bool EQUAL(double valueA, double valueB, double precision)
        {
            return Math.Abs(valueA - valueB) <= precision;
        }
        /// <summary>
        /// Dew point from two closed-form fits in ln(Pv). The first fit is accepted if it gives a
        /// temperature below zero. Otherwise the second is accepted if it gives one above zero. If
        /// neither condition holds, the loop alternates between them until ITERTIMES passes, and
        /// dTdp holds whichever fit ran last. dPv must be positive for Math.Log to be finite.
        /// </summary>
        public _ErrorStatus Cal_Tdp_Pv_2(double dPv, out double dTdp)
        {
            int packNum = 0;
            bool bIsNeg = true;
            dTdp = 0.0;
            while (packNum < TELLEZAPrecision.ITERTIMES)
            {
                if (bIsNeg)
                {
                    dTdp = -60.450 + 7.0322 * Math.Log(dPv) + 0.37 * (Math.Log(dPv) * Math.Log(dPv));
                    if (dTdp < 0)
                    {
                        break;
                    }
                    bIsNeg = false;
                }
                else
                {
                    dTdp = -35.957 - 1.8726 * Math.Log(dPv) + 1.1689 * (Math.Log(dPv) * Math.Log(dPv));
                    if (dTdp > 0)
                    {
                        break;
                    }
                    bIsNeg = true;
                }
                packNum++;
            }
            return _ErrorStatus.eNormal;
        }
        /// <summary>
        /// Temperature at which saturated air (RH = 1.0) has enthalpy dH, found by bisection over
        /// −99 to 100 °C. This value is used as the wet-bulb temperature.
        /// </summary>
        public _ErrorStatus Cal_Twb_H(double dH, out double dTwb)
        {           
            double tempTwb_down = -99.0;
            double tempTwb_Up = 100.0;
            double tempTwb_Mid = tempTwb_down;
            double tempH = 0.0;
            double resultTwb = 0.0;
            dTwb = 0.0;

            // Only the evaluation at the lower bound has its status checked. A failure there is
            // returned with dTwb set to 0.
            _ErrorStatus resultStatus = Cal_H_TdbandRH(tempTwb_Mid, 1.0, out tempH);
            if (resultStatus != _ErrorStatus.eNormal)
            {
                dTwb = 0;
                return resultStatus;
            }

            double valueB = Math.Abs(tempH - dH);
            resultTwb = tempTwb_Mid;
            double newB = valueB;

            int loopTimes = 0;

            while (!(TELLEZACalUtility.EQUAL(tempH, dH, TELLEZAPrecision.PRECISION5)))
            {
                tempTwb_Mid = (tempTwb_down + tempTwb_Up) / 2;
                Cal_H_TdbandRH(tempTwb_Mid, 1.0, out tempH);
                newB = Math.Abs(tempH - dH);

                if (newB < valueB)
                {
                    resultTwb = tempTwb_Mid;
                    valueB = newB;
                }
                // The bracket update works like Cal_Tdp_Pv_1: if saturated enthalpy at the
                // midpoint is above dH, the upper bound moves down.
                if (TELLEZACalUtility.EQUAL(tempTwb_down, tempTwb_Up, TELLEZAPrecision.PRECISION5)
                    || this.MidIter(tempH, dH, tempTwb_Mid, ref tempTwb_down, ref tempTwb_Up, true) == 0)
                {
                    break;
                }

                loopTimes++;
                if (loopTimes > TELLEZAPrecision.ITERTIMES)
                {
                    break;
                }

            }
            dTwb = resultTwb;
            return _ErrorStatus.eNormal;
        }
        /// <summary>
        /// Relative humidity as Pv/Ps. Ps must be in [0, GloblePressure], and Pv must not be
        /// negative.
        /// </summary>
        public _ErrorStatus Cal_RH_PvandPs(double dPv, double dPs, out double dRH)
        {
            dRH = 0;
            if (dPs < -TELLEZAPrecision.PRECISION9 || dPs > this.GloblePressure
                || dPv < -TELLEZAPrecision.PRECISION9)
            {
                return _ErrorStatus.ePvandB;
            }
            // If Pv exceeds Ps by more than PRECISION01, the result is clamped to 1. A smaller
            // excess passes through, so the ratio can be slightly above 1.
            if (dPv > (dPs + TELLEZAPrecision.PRECISION01))
            {
                dRH = 1.0;
            }
            else
            {
                dRH = dPv / dPs;
            }
            return _ErrorStatus.eNormal;
        }
        /// <summary>
        /// Specific volume v = R·T/(B − Pv), with R taken from GetAirR. Example: 20 °C, B = 101325,
        /// Pv = 1400 gives 293.15·287/99925 ≈ 0.842.
        /// </summary>
        public _ErrorStatus Cal_Sv_PvandTdb(double dPv, double dTdb, out double dSv)
        {
            double temdT = dTdb + C_dT273;
            dSv = temdT * GetAirR() / (this.GloblePressure - dPv);
            return _ErrorStatus.eNormal;
        }
        /// <summary>
        /// Moist air density from dry-bulb temperature and vapour pressure, once Pv is confirmed to
        /// lie in [0, B].
        /// </summary>
        public _ErrorStatus Cal_Den_TdbandPv(double dTdb, double dPv, out double dDen)
        {
            double pA = this.GloblePressure;
            double Tug = dTdb + C_dT273;
            dDen = 0.0;
            if (dPv > pA || dPv < -TELLEZAPrecision.PRECISION9)
            {
                return _ErrorStatus.eOutPv;
            }
            // Example: 20 °C, B = 101325, Pv = 0 gives 0.003484·101325/293.15 ≈ 1.204. Vapour
            // pressure lowers density through the second term.
            dDen = 0.003484 * pA / Tug - 0.00134 * dPv / Tug;
            return _ErrorStatus.eNormal;
        }
        /// <summary>
        /// Converts RH to Pv at the same temperature, then applies the density formula. The status
        /// from the Pv step is not passed on, so a failed Pv step leaves dPv at 0.
        /// </summary>
        public _ErrorStatus Cal_Den_TdbandRH(double dTdb, double dRH, out double dDen)
        {
            double dPv;
            this.Cal_Pv_TdbandRH(dTdb, dRH, out dPv);
            return this.Cal_Den_TdbandPv(dTdb, dPv, out dDen);
        }
        /// <summary>
        /// Actual vapour pressure is the saturation pressure at dry-bulb multiplied by RH.
        /// </summary>
        public _ErrorStatus Cal_Pv_TdbandRH(double dTdb, double dRH, out double dPv)
        {
            double dPs = 0.0;
            _ErrorStatus resultStatus = this.Cal_Ps_T(dTdb, out  dPs);
            dPv = 0.0;
            if (resultStatus != _ErrorStatus.eNormal)
            {
                return resultStatus;
            }
            return this.Cal_Pv_PsandRH(dPs, dRH, out  dPv);
        }
        public _ErrorStatus Cal_Pv_PsandRH(double dPs, double dRH, out double dPv)
        {
            dPv = 0.0;
            // RH up to 1 + PRECISION3 is accepted to absorb rounding. The lower end is not
            // checked.
            if (dRH > (1.0 + TELLEZAPrecision.PRECISION3))
            {
                return _ErrorStatus.eOutRH;
            }
            dPv = dPs * dRH;
            return _ErrorStatus.eNormal;
        }
        /// <summary>
        /// Vapour pressure from dry-bulb and wet-bulb by the psychrometer relation: Ps(Twb) minus a
        /// term proportional to the depression and to GloblePressure.
        /// </summary>
        public _ErrorStatus Cal_Pv_TdbandTwb(double dTdb, double dTwb, out double dPv)
        {
            dPv = 0.0;
            // A wet-bulb temperature above the dry-bulb temperature is rejected before any
            // pressure is computed.
            if (dTdb < dTwb)
            {
                return _ErrorStatus.eDBandWBError;
            }
            double tempDPwb = 0.0;
            _ErrorStatus resultStatus = Cal_Ps_T(dTwb, out tempDPwb);
            if (resultStatus != _ErrorStatus.eNormal)
            {
                return resultStatus;
            }
            // Example: Tdb = 25, Twb = 20, B = 101325 gives a subtraction term of
            // 0.000667·5·101325 ≈ 337.9.
            dPv = tempDPwb - 0.000667 * (dTdb - dTwb) * this.GloblePressure;
            // The result is clamped to [0, GloblePressure], so large depressions give 0 instead of
            // a negative pressure.
            if (dPv < -TELLEZAPrecision.PRECISION9)
            {
                dPv = 0;
            }
            else if (dPv > this.GloblePressure)
            {
                dPv = this.GloblePressure;
            }
            return _ErrorStatus.eNormal;
        }
        /// <summary>
        /// Two steps: humidity ratio from temperature and RH, then enthalpy from temperature and
        /// that ratio.
        /// </summary>
        public _ErrorStatus Cal_H_TdbandRH(double dTdb, double dRH, out double dH)
        {
            double dD = 0.0;
            _ErrorStatus resultStatus = this.Cal_D_TdbandRH(dTdb, dRH, out  dD);
            dH = 0.0;
            if (resultStatus != _ErrorStatus.eNormal)
            {
                return resultStatus;
            }
            return this.Cal_H_TdbandD(dTdb, dD, out dH);
        }
        /// <summary>
        /// Moist air enthalpy with D in g/kg: H = 1.01·T + 0.001·D·(2501 + 1.84·T). Example: T =
        /// 20, D = 10 gives 20.2 + 0.01·2537.8 ≈ 45.578.
        /// </summary>
        public _ErrorStatus Cal_H_TdbandD(double dTdb, double dD, out double dH)
        {
            dH = 1.01 * dTdb + 0.001 * dD * (VALUE_R0 + 1.84 * dTdb);
            return _ErrorStatus.eNormal;
        }
        /// <summary>
        /// Enthalpy from D and RH without a temperature. Cal_Ps_RHandD gives Pv/RH, the saturation
        /// pressure at the unknown dry-bulb temperature. Inverting the saturation curve at that
        /// pressure gives that dry-bulb temperature, which is then used with D.
        /// </summary>
        public _ErrorStatus Cal_H_DandRH(double dD, double dRH, out double dH)
        {
            double tempPv = 0.0;
            dH = 0.0;
            _ErrorStatus resultStatus = this.Cal_Ps_RHandD(dD, dRH, out  tempPv);
            if (resultStatus != _ErrorStatus.eNormal)
            {
                return resultStatus;
            }
            double tdp = 0.0;
            // The value placed in tdp is the temperature whose saturation pressure equals tempPv.
            // It is used here as the dry-bulb temperature.
            resultStatus = this.Cal_Tdp_Pv_1(tempPv, out tdp);
            if (resultStatus != _ErrorStatus.eNormal)
            {
                return resultStatus;
            }
            return this.Cal_H_TdbandD(tdp, dD, out dH);
        }
        /// <summary>
        /// Humidity ratio from dry-bulb and RH. Pv = RH·Ps is placed in D = 622·Pv/(B − Pv).
        /// </summary>
        public _ErrorStatus Cal_D_TdbandRH(double dTdb, double dRH, out double dD)
        {
            double dPs = 0.0;
            _ErrorStatus resultStatus = this.Cal_Ps_T(dTdb, out  dPs);
            dD = 0.0;
            if (resultStatus != _ErrorStatus.eNormal)
            {
                return resultStatus;
            }
            if (dRH > (1.0 + TELLEZAPrecision.PRECISION3))
            {
                return _ErrorStatus.eOutRH;
            }
            // Example: Ps = 2339, RH = 0.5, B = 101325 gives 622·1169.5/100155.5 ≈ 7.26 g/kg.
            dD = 622.0 * (dRH * dPs) / (this.GloblePressure - dRH * dPs);
            return _ErrorStatus.eNormal;
        }
        /// <summary>
        /// Inverts the enthalpy formula for D: (1000·H − 1010·T)/(2501 + 1.84·T). Example: T = 20,
        /// H = 45.578 gives 25378/2537.8 ≈ 10.0.
        /// </summary>
        public _ErrorStatus Cal_D_TdbandH(double dTdb, double dH, out double dD)
        {
            dD = 0.0;
            if (dTdb < -100 || dTdb > 200)
                return _ErrorStatus.eOutTemperator;
            dD = (1000 * dH - 1010 * dTdb) / (VALUE_R0 + 1.84 * dTdb);
            // An enthalpy below that of dry air at this temperature gives a negative D. This
            // variant clamps it to 0 and still reports eNormal.
            if (dD < -TELLEZAPrecision.PRECISION9)
                dD = 0;
            return _ErrorStatus.eNormal;
        }
        /// <summary>
        /// Same formula as Cal_D_TdbandH, but a negative D is reported as eOutD. In that case the
        /// negative value stays in dD.
        /// </summary>
        public _ErrorStatus Cal_D_TdbandH_NoCorrect(double dTdb, double dH, out double dD)
        {
            dD = 0.0;
            if (dTdb < -100 || dTdb > 200)
                return _ErrorStatus.eOutTemperator;
            dD = (1000 * dH - 1010 * dTdb) / (VALUE_R0 + 1.84 * dTdb);
            if (dD < -TELLEZAPrecision.PRECISION9)
                return _ErrorStatus.eOutD;
            return _ErrorStatus.eNormal;
        }
        /// <summary>
        /// RH from dry-bulb and wet-bulb: psychrometric Pv divided by saturation pressure at
        /// dry-bulb.
        /// </summary>
        public _ErrorStatus Cal_RH_TdbandTwb(double dTdb, double dTwb, out double dRH)
        {
           
            double dPs = 0.0;
            _ErrorStatus resultStatus = this.Cal_Ps_T(dTdb, out  dPs);
            dRH = 0.0;
            if (resultStatus != _ErrorStatus.eNormal)
            {
                return resultStatus;
            }
            double dPv = 0.0;
            resultStatus = this.Cal_Pv_TdbandTwb(dTdb, dTwb, out  dPv);
            if (resultStatus != _ErrorStatus.eNormal)
            {
                return resultStatus;
            }
            // A saturation pressure near zero would make the ratio blow up. Instead dRH is set to
            // 1 and eOutPv is returned.
            if (dPs < TELLEZAPrecision.PRECISION9)
            {
                dRH = 1;
                return _ErrorStatus.eOutPv;
            }
            dRH = dPv / dPs;
            return _ErrorStatus.eNormal;
        }
        /// <summary>
        /// RH = D·B/((D + 622)·Ps). The numerator over (D + 622) is Pv from Cal_Pv_D, so this is
        /// Pv/Ps. The result is clamped to [0, 1]. Example: D = 10, B = 101325, Ps = 2339 gives ≈
        /// 0.686.
        /// </summary>
        public _ErrorStatus Cal_RH_TdbandD(double dTdb, double dD, out double dRH)
        {
            double dPs = 0.0;
            _ErrorStatus resultStatus = this.Cal_Ps_T(dTdb, out  dPs);
            dRH = 0.0;
            if (resultStatus != _ErrorStatus.eNormal)
            {
                return resultStatus;
            }
            double pa = this.GloblePressure;
            dRH = (dD * pa) / ((dD + 622.0) * dPs);
            if (dRH > 1)
            {
                dRH = 1;
            }
            else if (dRH < -TELLEZAPrecision.PRECISION9)
            {
                dRH = 0;
            }
            return _ErrorStatus.eNormal;
        }
        /// <summary>
        /// First finds D from enthalpy at this temperature, with a negative D clamped to 0, then
        /// finds RH from D.
        /// </summary>
        public _ErrorStatus Cal_RH_HandTdb(double dH, double dTdb, out double dRH)
        {
            double dD;
            dRH = 0.0;
            _ErrorStatus resultStatus = this.Cal_D_TdbandH(dTdb, dH, out  dD);
            if (resultStatus != _ErrorStatus.eNormal)
            {
                return resultStatus;
            }
            return this.Cal_RH_TdbandD(dTdb, dD, out dRH);
        }
        /// <summary>
        /// First finds dry-bulb from H and D in closed form, then finds RH at that temperature.
        /// </summary>
        public _ErrorStatus Cal_RH_HandD(double dH, double dD, out double dRH)
        {
            double dTdb;
            dRH = 0.0;
            _ErrorStatus resultStatus = this.Cal_Tdb_HandD(dH, dD, out  dTdb);
            if (resultStatus != _ErrorStatus.eNormal)
            {
                return resultStatus;
            }
            return this.Cal_RH_TdbandD(dTdb, dD, out dRH);
        }
        /// <summary>
        /// Wet-bulb taken as the saturation temperature with the same enthalpy as the given state,
        /// via Cal_Twb_H.
        /// </summary>
        public _ErrorStatus Cal_Twb_TdbandRH_1(double dTdb, double dRH, out double dTwb)
        {
            double dH;
            dTwb = 0.0;
            _ErrorStatus resultStatus = this.Cal_H_TdbandRH(dTdb, dRH, out  dH);
            if (resultStatus != _ErrorStatus.eNormal)
                return resultStatus;
            return this.Cal_Twb_H(dH, out dTwb);
        }
        /// <summary>
        /// Wet-bulb by bisection over −99 °C to dTdb, looking for the wet-bulb temperature at which
        /// the psychrometer RH equals dRH.
        /// </summary>
        public _ErrorStatus Cal_Twb_TdbandRH_2(double dTdb, double dRH, out double dTwb)
        {
            double tempTwb_down = -99;
            // The upper bound is the dry-bulb temperature because Cal_Pv_TdbandTwb rejects a
            // wet-bulb above the dry-bulb.
            double tempTwb_Up = dTdb;
            double tempTwb_Mid = tempTwb_down;
            double tempRH = 0.0;
            double resultTwb = 0.0;
            

            // Statuses from Cal_RH_TdbandTwb are not checked here. A failed step leaves tempRH at
            // whatever the callee assigned.
            Cal_RH_TdbandTwb(dTdb, tempTwb_Mid, out tempRH);
            double valueB = Math.Abs(tempRH - dRH);
            resultTwb = tempTwb_Mid;
            double newB = valueB;

            int loopTimes = 0;

            while (!(TELLEZACalUtility.EQUAL(tempRH, dRH, TELLEZAPrecision.PRECISION5)))
            {
                tempTwb_Mid = (tempTwb_down + tempTwb_Up) / 2;
                Cal_RH_TdbandTwb(dTdb, tempTwb_Mid, out tempRH);

                newB = Math.Abs(tempRH - dRH);

                if (newB < valueB)
                {
                    resultTwb = tempTwb_Mid;
                    valueB = newB;
                }
                if (TELLEZACalUtility.EQUAL(tempTwb_down, tempTwb_Up, TELLEZAPrecision.PRECISION5)
                    || this.MidIter(tempRH, dRH, tempTwb_Mid, ref tempTwb_down, ref tempTwb_Up, true) == 0)
                {
                    break;
                }

                loopTimes++;
                if (loopTimes > TELLEZAPrecision.ITERTIMES)
                {
                    break;
                }

            }
            dTwb = resultTwb;
            return _ErrorStatus.eNormal;
        }
        /// <summary>
        /// Dew point through Pv, using the bisection inverse of Cal_Ps_T.
        /// </summary>
        public _ErrorStatus Cal_Tdp_TdbandRH_1(double Tdb, double dRH, out double dTdp)
        {
            double dPv;
            dTdp = 0.0;
            _ErrorStatus resultStatus = this.Cal_Pv_TdbandRH(Tdb, dRH, out  dPv);
            if (resultStatus != _ErrorStatus.eNormal)
            {
                return resultStatus;
            }
            return this.Cal_Tdp_Pv_1(dPv, out dTdp);
        }
        /// <summary>
        /// Dew point through Pv, using the fitted formulas of Cal_Tdp_Pv_2.
        /// </summary>
        public _ErrorStatus Cal_Tdp_TdbandRH_2(double Tdb, double dRH, out double dTdp)
        {
            double dPv;
            dTdp = 0.0;
            _ErrorStatus resultStatus = this.Cal_Pv_TdbandRH(Tdb, dRH, out  dPv);
            if (resultStatus != _ErrorStatus.eNormal)
            {
                return resultStatus;
            }
            return this.Cal_Tdp_Pv_2(dPv, out dTdp);
        }
        /// <summary>
        /// Dry-bulb by bisection over −99 to 100 °C, looking for the temperature whose enthalpy at
        /// fixed dRH equals dH. Statuses from Cal_H_TdbandRH are not checked inside the search.
        /// </summary>
        public _ErrorStatus Cal_Tdb_HandRH(double dH, double dRH, out double dTdb)
        {
            double tempTdb_down = -99.0;
            double tempTdb_Up = 100.0;
            double tempTdb_Mid = tempTdb_down;
            double tempH = 0.0;
            double resultTdb = 0.0;

            Cal_H_TdbandRH(tempTdb_Mid, dRH, out tempH);
            double valueB = Math.Abs(tempH - dH);
            resultTdb = tempTdb_Mid;
            double newB = valueB;

            int loopTimes = 0;

            while (!(TELLEZACalUtility.EQUAL(tempH, dH, TELLEZAPrecision.PRECISION5)))
            {
                tempTdb_Mid = (tempTdb_down + tempTdb_Up) / 2;
                Cal_H_TdbandRH(tempTdb_Mid, dRH, out tempH);

                newB = Math.Abs(tempH - dH);

                if (newB < valueB)
                {
                    resultTdb = tempTdb_Mid;
                    valueB = newB;
                }
                if (TELLEZACalUtility.EQUAL(tempTdb_down, tempTdb_Up, TELLEZAPrecision.PRECISION5)
                     || this.MidIter(tempH, dH, tempTdb_Mid, ref tempTdb_down, ref tempTdb_Up, true) == 0)
                {
                    break;
                }

                loopTimes++;
                if (loopTimes > TELLEZAPrecision.ITERTIMES)
                {
                    break;
                }

            }
            dTdb = resultTdb;
            return _ErrorStatus.eNormal;
        }
        /// <summary>
        /// Dry-bulb by bisection over −99 to 100 °C, matching specific volume at fixed enthalpy.
        /// Because MidIter is called with bIsAdd true, the search assumes specific volume grows
        /// with temperature.
        /// </summary>
        public _ErrorStatus Cal_Tdb_HandSv(double dH, double dSv, out double dTdb)
        {
            dTdb = 0.0;
            // Specific volume outside [0, 2] is rejected before searching.
            if (dSv < -TELLEZAPrecision.PRECISION9 || dSv > 2)
            {
                return _ErrorStatus.eOutSv;
            }

            double tempTdb_down = -99.0;
            double tempTdb_Up = 100.0;
            double tempTdb_Mid = tempTdb_down;
            double tempSv = 0.0;
            double resultTdb = 0.0;


            Cal_Sv_TdbandH(tempTdb_Mid, dH, out tempSv);
            double valueB = Math.Abs(tempSv - dSv);
            resultTdb = tempTdb_Mid;
            double newB = valueB;

            int loopTimes = 0;
            while (!(TELLEZACalUtility.EQUAL(tempSv, dSv, TELLEZAPrecision.PRECISION5)))
            {
                tempTdb_Mid = (tempTdb_down + tempTdb_Up) / 2;
                Cal_Sv_TdbandH(tempTdb_Mid, dH, out tempSv);

                newB = Math.Abs(tempSv - dSv);
                if (newB < valueB)
                {
                    resultTdb = tempTdb_Mid;
                    valueB = newB;
                }

                if (TELLEZACalUtility.EQUAL(tempTdb_down, tempTdb_Up, TELLEZAPrecision.PRECISION5)
                     || this.MidIter(tempSv, dSv, tempTdb_Mid, ref tempTdb_down, ref tempTdb_Up, true) == 0)
                {
                    break;
                }

                loopTimes++;
                if (loopTimes > TELLEZAPrecision.ITERTIMES)
                {
                    break;
                }

            }
            dTdb = resultTdb;
            return _ErrorStatus.eNormal;
        }
        /// <summary>
        /// Dry-bulb by the same bisection, matching specific volume at fixed humidity ratio. Both
        /// Sv and D are range-checked first.
        /// </summary>
        public _ErrorStatus Cal_Tdb_DandSv(double dD, double dSv, out double dTdb)
        {
            dTdb = 0.0;
            if (dSv < -TELLEZAPrecision.PRECISION9 || dSv > 2)
            {
                return _ErrorStatus.eOutSv;
            }
            if (dD < -TELLEZAPrecision.PRECISION9)
            {
                return _ErrorStatus.eOutD;
            }

            double tempTdb_down = -99.0;
            double tempTdb_Up = 100.0;
            double tempTdb_Mid = tempTdb_down;
            double tempSv = 0.0;
            double resultTdb = 0.0;

            Cal_Sv_TdbandD(tempTdb_Mid, dD, out tempSv);
            double valueB = Math.Abs(tempSv - dSv);
            resultTdb = tempTdb_Mid;
            double newB = valueB;

            int loopTimes = 0;
            while (!(TELLEZACalUtility.EQUAL(tempSv, dSv, TELLEZAPrecision.PRECISION5)))
            {
                tempTdb_Mid = (tempTdb_down + tempTdb_Up) / 2;
                Cal_Sv_TdbandD(tempTdb_Mid, dD, out tempSv);

                newB = Math.Abs(tempSv - dSv);

                if (newB < valueB)
                {
                    resultTdb = tempTdb_Mid;
                    valueB = newB;
                }
                if (TELLEZACalUtility.EQUAL(tempTdb_down, tempTdb_Up, TELLEZAPrecision.PRECISION5)
                     || this.MidIter(tempSv, dSv, tempTdb_Mid, ref tempTdb_down, ref tempTdb_Up, true) == 0)
                {
                    break;
                }

                loopTimes++;
                if (loopTimes > TELLEZAPrecision.ITERTIMES)
                {
                    break;
                }

            }
            dTdb = resultTdb;
            return _ErrorStatus.eNormal;
        }
        /// <summary>
        /// Dry-bulb by the same bisection, matching specific volume at fixed RH.
        /// </summary>
        public _ErrorStatus Cal_Tdb_RHandSv(double dRH, double dSv, out double dTdb)
        {
            dTdb = 0.0;
            if (dSv < -TELLEZAPrecision.PRECISION9 || dSv > 2)
            {
                return _ErrorStatus.eOutSv;
            }
            // Unlike the RH checks elsewhere, this one allows no tolerance above 1.
            if (dRH < -TELLEZAPrecision.PRECISION9 || dRH > 1)
            {
                return _ErrorStatus.eOutRH;
            }

            double tempTdb_down = -99.0;
            double tempTdb_Up = 100.0;
            double tempTdb_Mid = tempTdb_down;
            double tempSv = 0.0;
            double resultTdb = 0.0;

            Cal_Sv_TdbandRH(tempTdb_Mid, dRH, out tempSv);
            double valueB = Math.Abs(tempSv - dSv);
            resultTdb = tempTdb_Mid;
            double newB = valueB;

            int loopTimes = 0;
            while (!(TELLEZACalUtility.EQUAL(tempSv, dSv, TELLEZAPrecision.PRECISION5)))
            {
                tempTdb_Mid = (tempTdb_down + tempTdb_Up) / 2;
                Cal_Sv_TdbandRH(tempTdb_Mid, dRH, out tempSv);

                newB = Math.Abs(tempSv - dSv);
                if (newB < valueB)
                {
                    resultTdb = tempTdb_Mid;
                    valueB = newB;
                }

                if (TELLEZACalUtility.EQUAL(tempTdb_down, tempTdb_Up, TELLEZAPrecision.PRECISION5)
                     || this.MidIter(tempSv, dSv, tempTdb_Mid, ref tempTdb_down, ref tempTdb_Up, true) == 0)
                {
                    break;
                }

                loopTimes++;
                if (loopTimes > TELLEZAPrecision.ITERTIMES)
                {
                    break;
                }

            }
            dTdb = resultTdb;
            return _ErrorStatus.eNormal;
        }
        /// <summary>
        /// Specific volume from dry-bulb and enthalpy. The path is enthalpy to RH to Pv, then v =
        /// R·T/(B − Pv).
        /// </summary>
        public _ErrorStatus Cal_Sv_TdbandH(double dTdb, double dH, out double dSv)
        {
            double tempRH = 0.0;
            dSv = 0.0;
            _ErrorStatus resultStatus = Cal_RH_HandTdb(dH, dTdb, out  tempRH);
            if (resultStatus != _ErrorStatus.eNormal)
            {
                return resultStatus;
            }
            double tempPv = 0.0;
            // The status of this step is not checked. Only the RH step above returns early.
            this.Cal_Pv_TdbandRH(dTdb, tempRH, out  tempPv);
            return Cal_Sv_PvandTdb(tempPv, dTdb, out dSv);
        }
        /// <summary>
        /// Specific volume from humidity ratio, through Pv = D·B/(622 + D).
        /// </summary>
        public _ErrorStatus Cal_Sv_TdbandD(double dTdb, double dD, out double dSv)
        {
            double dPv = 0.0;
            dSv = 0.0;
            _ErrorStatus resultStatus = Cal_Pv_D(dD, out  dPv);
            if (resultStatus != _ErrorStatus.eNormal)
            {
                return resultStatus;
            }
            return Cal_Sv_PvandTdb(dPv, dTdb, out dSv);
        }
        /// <summary>
        /// Specific volume from RH, through Pv = RH·Ps(Tdb).
        /// </summary>
        public _ErrorStatus Cal_Sv_TdbandRH(double dTdb, double dRH, out double dSv)
        {
            double dPv = 0.0;
            dSv = 0.0;
            _ErrorStatus resultStatus = Cal_Pv_TdbandRH(dTdb, dRH, out  dPv);
            if (resultStatus != _ErrorStatus.eNormal)
            {
                return resultStatus;
            }
            return Cal_Sv_PvandTdb(dPv, dTdb, out dSv);
        }
        /// <summary>
        /// Inverse of Cal_Sv_PvandTdb for vapour pressure: Pv = B − R·T/v. Results below
        /// PRECISION9, including negatives, become 0.
        /// </summary>
        public _ErrorStatus Cal_Pv_TdbandSv(double dTdb, double dSv, out double dPv)
        {
            dPv = 0.0;
            if (dSv < -TELLEZAPrecision.PRECISION9 || dSv > 2)
            {
                return _ErrorStatus.eOutSv;
            }
            double temdT = dTdb + C_dT273;
            dPv = this.GloblePressure - GetAirR() * temdT / dSv;
            if (dPv < TELLEZAPrecision.PRECISION9)
            {
                dPv = 0;
            }
            return _ErrorStatus.eNormal;
        }
        /// <summary>
        /// Inverse of Cal_Sv_PvandTdb for temperature: T = v·(B − Pv)/R − 273.15. Example: v =
        /// 0.842, B − Pv = 99925 gives about 20.0 °C.
        /// </summary>
        public _ErrorStatus Cal_Tdb_PvandSv(double dPv, double dSv, out double dTdb)
        {
            dTdb = 0.0;
            if (dSv < -TELLEZAPrecision.PRECISION9 || dSv > 2)
            {
                return _ErrorStatus.eOutSv;
            }
            if (dPv > this.GloblePressure)
            {
                return _ErrorStatus.eOutPv;
            }
            dTdb = (dSv * (this.GloblePressure - dPv)) / GetAirR() - C_dT273;
            return _ErrorStatus.eNormal;
        }
        /// <summary>
        /// 根据露点温度 求饱和水蒸气分压力
        /// </summary>
        public _ErrorStatus Cal_Pv_Tdp_1(double dTdp, out double dPv)
        {           
            // At the dew point, saturation pressure equals the actual vapour pressure, so Cal_Ps_T
            // gives Pv directly.
            return this.Cal_Ps_T(dTdp, out  dPv);
        }
        /// <summary>
        /// 根据露点温度 求饱和水蒸气分压力
        /// </summary>
        public _ErrorStatus Cal_Pv_Tdp_2(double dTdp, out double dPv)
        {
            // Vapour pressure at a dew point, found through the bisection inverse of the fitted
            // dew-point formulas.
            return this.Cal_Ps_T_ByTdp(dTdp, out  dPv);
        }
        /// <summary>
        /// Saturation pressure as Pv/RH, where Pv = (D/622)·B/(D/622 + 1). Example: D = 10, RH =
        /// 0.5, B = 101325 gives about 3206.5. The result is clamped to [0, GloblePressure].
        /// </summary>
        public _ErrorStatus Cal_Ps_RHandD(double dD, double dRH, out double dPs)
        {
            dPs = 0.0;
            // A non-positive RH is rejected because it would divide by zero or give a negative
            // pressure.
            if (dRH <= 0)
            {
                return _ErrorStatus.eOutRH;
            }
            double pa = this.GloblePressure;
            dPs = dD / (622D) * pa / ((dD / 622 + 1) * dRH);
            if (dPs < TELLEZAPrecision.PRECISION9)
            {
                dPs = 0;
            }
            else if (dPs > this.GloblePressure)
            {
                dPs = this.GloblePressure;
            }
            return _ErrorStatus.eNormal;

        }
        /// <summary>
        /// Pressure whose fitted dew point from Cal_Tdp_Pv_2 equals dTemperature. The search is a
        /// bisection over pressure, not temperature, despite the local names.
        /// </summary>
        public _ErrorStatus Cal_Ps_T_ByTdp(double dTemperature, out double dPs)
        {
            // The bracket runs from 100 to GloblePressure, so answers below 100 can only be
            // approximated by the lower bound.
            double tempTdb_down = 100.0;
            double tempTdb_Up = this.GloblePressure;
            double tempTdb_Mid = tempTdb_down;

            double tempTdp = 0.0;
            dPs = 0.0;
            Cal_Tdp_Pv_2(tempTdb_Mid, out tempTdp);
            double valueB = Math.Abs(tempTdp - dTemperature);
            double resultTdb = tempTdb_Mid;
            double newB = valueB;

            int loopTimes = 0;

            while (!(TELLEZACalUtility.EQUAL(tempTdp, dTemperature, TELLEZAPrecision.PRECISION5)))
            {
                tempTdb_Mid = (tempTdb_down + tempTdb_Up) / 2;
                Cal_Tdp_Pv_2(tempTdb_Mid, out tempTdp);
                newB = Math.Abs(tempTdp - dTemperature);

                if (newB < valueB)
                {
                    resultTdb = tempTdb_Mid;
                    valueB = newB;
                }
                if (TELLEZACalUtility.EQUAL(tempTdb_down, tempTdb_Up, TELLEZAPrecision.PRECISION5)
                    || this.MidIter(tempTdp, dTemperature, tempTdb_Mid, ref tempTdb_down, ref tempTdb_Up, true) == 0)
                {
                    break;
                }

                loopTimes++;
                if (loopTimes > TELLEZAPrecision.ITERTIMES)
                {
                    break;
                }

            }
            // The best pressure found is returned, even if the iteration cap was reached.
            dPs = resultTdb;
            return _ErrorStatus.eNormal;
        }
        /// <summary>
        /// Enthalpy whose saturation temperature from Cal_Twb_H equals dTwb, by bisection over −90
        /// to 200. Each step runs a full inner bisection, so the cost is roughly the product of the
        /// two iteration counts.
        /// </summary>
        public _ErrorStatus Cal_H_Twb(double dTwb, out double dH)
        {
            double tempTwb_down = -90.0;
            double tempTwb_Up = 200.0;
            double tempTwb_Mid = tempTwb_down;
            double tempTwb = 0.0;
            dH = 0.0;

            double resultH = 0.0;

            Cal_Twb_H(tempTwb_Mid, out tempTwb);
            double valueB = Math.Abs(tempTwb - dTwb);
            resultH = tempTwb_Mid;
            double newB = valueB;

            int loopTimes = 0;
            while (!(TELLEZACalUtility.EQUAL(tempTwb, dTwb, TELLEZAPrecision.PRECISION5)))
            {
                tempTwb_Mid = (tempTwb_down + tempTwb_Up) / 2;
                Cal_Twb_H(tempTwb_Mid, out tempTwb);

                newB = Math.Abs(tempTwb - dTwb);
                if (newB < valueB)
                {
                    resultH = tempTwb_Mid;
                    valueB = newB;
                }

                if (TELLEZACalUtility.EQUAL(tempTwb_down, tempTwb_Up, TELLEZAPrecision.PRECISION5)
                    || this.MidIter(tempTwb, dTwb, tempTwb_Mid, ref tempTwb_down, ref tempTwb_Up, true) == 0)
                {
                    break;
                }

                loopTimes++;
                if (loopTimes > TELLEZAPrecision.ITERTIMES)
                {
                    break;
                }

            }

            dH = resultH;
            return _ErrorStatus.eNormal;
        }
        /// <summary>
        /// 已知露点温度求含湿量d
        /// </summary>
        /// <param name="dTdp">露点温度</param>
        /// <param name="dD">含湿量d</param>
        public _ErrorStatus Cal_D_Tdp_1(double dTdp, out double dD)
        {
            double dPs;
            dD = 0.0;
            _ErrorStatus resultStatus = this.Cal_Ps_T(dTdp, out  dPs);

            if (resultStatus != _ErrorStatus.eNormal)
            {
                return resultStatus;
            }
            // The dew point's saturation pressure is the vapour pressure, so it converts straight
            // to D.
            return this.Cal_D_Pv(dPs, out  dD);
        }
        /// <summary>
        /// 已知露点温度求含湿量d
        /// </summary>
        /// <param name="dTdp">露点温度</param>
        /// <param name="dD">含湿量d</param>
        public _ErrorStatus Cal_D_Tdp_2(double dTdp, out double dD)
        {
            double dPs;
            dD = 0.0;
            // Same as Cal_D_Tdp_1, but the pressure comes from the bisection inverse of the fitted
            // dew-point formulas.
            _ErrorStatus result = this.Cal_Ps_T_ByTdp(dTdp, out  dPs);
            if (result != _ErrorStatus.eNormal)
            {
                return result;
            }
            return this.Cal_D_Pv(dPs, out  dD);
        }
        /// <summary>
        /// D = 622·Pv/(B − Pv). Pv equal to or above B would make the denominator zero or negative,
        /// and Pv below PRECISION9 is also rejected.
        /// </summary>
        public _ErrorStatus Cal_D_Pv(double dPv, out double dD)
        {
            dD = 0.0;
            if (dPv >= this.GloblePressure || dPv < TELLEZAPrecision.PRECISION9)
            {
                return _ErrorStatus.eOutPv;
            }
            dD = 622 * dPv / (this.GloblePressure - dPv);
            return _ErrorStatus.eNormal;
        }
        /// <summary>
        /// Moves one side of a bisection bracket to dMid. dTemp is the value computed at dMid and
        /// dRes is the target. The method returns eNormal, with no bound moved, when they are
        /// exactly equal. A NaN dTemp compares neither greater nor less, so it also takes this
        /// branch.
        /// </summary>
        public eIterStatus MidIter(double dTemp, double dRes, double dMid, ref double dSide_0, ref double dSide_1, bool bIsAdd = true)
        {
            // bIsAdd true suits a value that rises with the searched variable: overshoot moves the
            // upper side dSide_1 down. Every call in this class passes true.
            if (bIsAdd)
            {

                if (dTemp > dRes)
                {
                    dSide_1 = dMid;
                }
                else if (dTemp < dRes)
                {
                    dSide_0 = dMid;
                }
                else
                {
                    return eIterStatus.eNormal;
                }
            }
            else
            {
                // With bIsAdd false the roles swap for a falling function: overshoot moves the
                // lower side dSide_0 up.
                if (dTemp > dRes)
                {
                    dSide_0 = dMid;
                }
                else if (dTemp < dRes)
                {
                    dSide_1 = dMid;
                }
                else
                {
                    return eIterStatus.eNormal;
                }
            }
            // eBorder means one side moved and the search should continue.
            return eIterStatus.eBorder;
        }
        public double GetAirR()
        {
            // Gas constant of dry air, 287 J/(kg·K). With pressures in pascals, the
            // specific-volume formulas give m³ per kg of dry air.
            return 287.0;
        }
        #endregion
    }
}

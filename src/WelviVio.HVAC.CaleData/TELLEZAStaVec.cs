/*
 * Represents the difference between two state points, holding per-property deltas in one
 * StuHDStaPnt field, with H and D treated as the two axes of a 2-D vector. Instances are built
 * from two points, from an H/D pair or from a ready struct. The static helpers compare, scale and
 * negate them. Normalize, the scaling helpers and Length all work on H and D only, so the other
 * deltas keep their values.
 */
using System;

namespace WelviVio.HVAC.CaleData
{
    public class TELLEZAStaVec
    {
        private StuHDStaPnt m_stuDisPnt;

        public TELLEZAStaVec()
        {
        }

        /// <summary>
        /// Each delta is PntTo minus pntForm, so the vector points from the first argument to the
        /// second, and the name reads "to-from". Descrip is not assigned here.
        /// </summary>
        public TELLEZAStaVec(TELLEZAStatuePoint pntForm, TELLEZAStatuePoint PntTo)
        {
            m_stuDisPnt.m_dH = PntTo.GetH() - pntForm.GetH();
            m_stuDisPnt.m_dD = PntTo.GetD() - pntForm.GetD();
            m_stuDisPnt.m_dTdb = PntTo.GetTdb() - pntForm.GetTdb();
            m_stuDisPnt.m_dRH = PntTo.GetRH() - pntForm.GetRH();
            m_stuDisPnt.m_dSv = PntTo.GetSv() - pntForm.GetSv();
            m_stuDisPnt.m_dPv = PntTo.GetPv() - pntForm.GetPv();
            m_stuDisPnt.m_dTwb = PntTo.GetTwb() - pntForm.GetTwb();
            m_stuDisPnt.m_dTdp = PntTo.GetTdp() - pntForm.GetTdp();
            m_stuDisPnt.m_dDen = PntTo.GetDen() - pntForm.GetDen();
            m_stuDisPnt.m_dDs = PntTo.GetDs() - pntForm.GetDs();
            m_stuDisPnt.m_dPs = PntTo.GetPs() - pntForm.GetPs();
            m_stuDisPnt.m_sName = PntTo.GetName() + "-" + pntForm.GetName();
        }

        /// <summary>
        /// Only the H and D deltas are set; every other field keeps its default value.
        /// </summary>
        public TELLEZAStaVec(double dHdis, double dDdis)
        {
            m_stuDisPnt.m_dH = dHdis;
            m_stuDisPnt.m_dD = dDdis;
        }

        public TELLEZAStaVec(StuHDStaPnt stuDisPnt)
        {
            m_stuDisPnt = stuDisPnt;
        }

        /// <summary>
        /// This setter and the three after it always return true.
        /// </summary>
        public bool SetHdis(double dHdis)
        {
            m_stuDisPnt.m_dH = dHdis;
            return true;
        }

        public bool SetDdis(double dDdis)
        {
            m_stuDisPnt.m_dD = dDdis;
            return true;
        }

        public bool SetsName(string sName)
        {
            m_stuDisPnt.m_sName = sName;
            return true;
        }

        public bool SetsDescrip(string sDescrip)
        {
            m_stuDisPnt.m_sDescrip = sDescrip;
            return true;
        }

        /// <summary>
        /// Length uses only H and D; for H=3 and D=4 the length is 5, giving 0.6 and 0.8. Below
        /// dTol the deltas are returned unscaled, which avoids dividing by a near-zero length.
        /// Unlike Normal, this writes the scaled values into this instance's own field before
        /// building the returned one.
        /// </summary>
        public TELLEZAStaVec Normalize(double dTol = 1E-09)
        {
            double length = Math.Sqrt(m_stuDisPnt.m_dH * m_stuDisPnt.m_dH + m_stuDisPnt.m_dD * m_stuDisPnt.m_dD);
            if (length < dTol)
            {
                return new TELLEZAStaVec(m_stuDisPnt);
            }

            m_stuDisPnt.m_dH = 1.0 / length * m_stuDisPnt.m_dH;
            m_stuDisPnt.m_dD = 1.0 / length * m_stuDisPnt.m_dD;

            return new TELLEZAStaVec(m_stuDisPnt);
        }

        /// <summary>
        /// Normalizes a vector built from this one's field, so the division is not written back
        /// into this instance's field.
        /// </summary>
        public TELLEZAStaVec Normal(double dTol = 1E-09)
        {
            TELLEZAStaVec tellezaStaVec = new TELLEZAStaVec(m_stuDisPnt);
            return tellezaStaVec.Normalize(dTol);
        }

        public double GetHdis()
        {
            return m_stuDisPnt.m_dH;
        }

        public double GetDdis()
        {
            return m_stuDisPnt.m_dD;
        }

        /// <summary>
        /// D is divided by 1000 before it goes to HSTHDAS; for example, D=5 is passed as 0.005.
        /// </summary>
        public HSTHDAS GetASRatio()
        {
            return new HSTHDAS(m_stuDisPnt.m_dH, m_stuDisPnt.m_dD / 1000.0);
        }

        public string GetstrName()
        {
            return m_stuDisPnt.m_sName;
        }

        public string GetstrDescrip()
        {
            return m_stuDisPnt.m_sDescrip;
        }

        public double GetRHdis()
        {
            return m_stuDisPnt.m_dRH;
        }

        public double GetTdis()
        {
            return m_stuDisPnt.m_dTdb;
        }

        public double GetPvdis()
        {
            return m_stuDisPnt.m_dPv;
        }

        public double GetSvdis()
        {
            return m_stuDisPnt.m_dSv;
        }

        public double GetDsdis()
        {
            return m_stuDisPnt.m_dDs;
        }

        public double GetPsdis()
        {
            return m_stuDisPnt.m_dPs;
        }

        public double GetTwbdis()
        {
            return m_stuDisPnt.m_dTwb;
        }

        public double GetTdpdis()
        {
            return m_stuDisPnt.m_dTdp;
        }

        public double GetDendis()
        {
            return m_stuDisPnt.m_dDen;
        }

        public StuHDStaPnt GetDisStruct()
        {
            return m_stuDisPnt;
        }

        /// <summary>
        /// Orders by H first and uses D only when the H values match within PRECISION3. When both
        /// values match within tolerance, the result is false, so this works as a strict less-than.
        /// </summary>
        public static bool LessThan(TELLEZAStaVec vecBase, TELLEZAStaVec vecOther)
        {
            if (!TELLEZACalUtility.EQUAL(vecBase.GetHdis(), vecOther.GetHdis(), TELLEZAPrecision.PRECISION3))
            {
                return vecBase.GetHdis() < vecOther.GetHdis();
            }

            if (TELLEZACalUtility.EQUAL(vecBase.GetDdis(), vecOther.GetDdis(), TELLEZAPrecision.PRECISION3))
            {
                return false;
            }

            return vecBase.GetDdis() < vecOther.GetDdis();
        }

        /// <summary>
        /// Both H and D must match within PRECISION3; the other deltas are ignored.
        /// </summary>
        public static bool EqualValue(TELLEZAStaVec vecBase, TELLEZAStaVec vecOther)
        {
            if (TELLEZACalUtility.EQUAL(vecBase.GetHdis(), vecOther.GetHdis(), TELLEZAPrecision.PRECISION3) && TELLEZACalUtility.EQUAL(vecBase.GetDdis(), vecOther.GetDdis(), TELLEZAPrecision.PRECISION3))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Builds a new vector from the scaled H and D only, so name and the other deltas are not
        /// carried over.
        /// </summary>
        public static TELLEZAStaVec Multiply(TELLEZAStaVec vecBase, double dScal)
        {
            return new TELLEZAStaVec(vecBase.GetHdis() * dScal, vecBase.GetDdis() * dScal);
        }

        /// <summary>
        /// TELLEZAStaVec is a class, so vecBase itself is scaled, and the same instance is
        /// returned.
        /// </summary>
        public static TELLEZAStaVec MultiplyEqual(TELLEZAStaVec vecBase, double dScal)
        {
            TELLEZAStaVec tellezaStaVec = vecBase;
            tellezaStaVec.SetHdis(vecBase.GetHdis() * dScal);
            tellezaStaVec.SetDdis(vecBase.GetDdis() * dScal);
            return tellezaStaVec;
        }

        /// <summary>
        /// Dividing by zero follows double rules and gives infinity or NaN rather than throwing.
        /// </summary>
        public static TELLEZAStaVec Divide(TELLEZAStaVec vecBase, double dScal)
        {
            return new TELLEZAStaVec(vecBase.GetHdis() / dScal, vecBase.GetDdis() / dScal);
        }

        /// <summary>
        /// Like MultiplyEqual, this changes vecBase itself and returns that instance.
        /// </summary>
        public static TELLEZAStaVec DivideEqual(TELLEZAStaVec vecBase, double dScal)
        {
            TELLEZAStaVec tellezaStaVec = vecBase;
            tellezaStaVec.SetHdis(vecBase.GetHdis() / dScal);
            tellezaStaVec.SetDdis(vecBase.GetDdis() / dScal);
            return tellezaStaVec;
        }

        /// <summary>
        /// Negates H, D, the three temperatures, RH, Pv, Ps, Ds and Den in a struct taken from
        /// vecBase, then wraps it; Sv, name and description are left as they were.
        /// </summary>
        public static TELLEZAStaVec Minus(TELLEZAStaVec vecBase)
        {
            StuHDStaPnt disStruct = vecBase.GetDisStruct();
            disStruct.m_dH = -disStruct.m_dH;
            disStruct.m_dD = -disStruct.m_dD;
            disStruct.m_dTdb = -disStruct.m_dTdb;
            disStruct.m_dTwb = -disStruct.m_dTwb;
            disStruct.m_dTdp = -disStruct.m_dTdp;
            disStruct.m_dRH = -disStruct.m_dRH;
            disStruct.m_dPv = -disStruct.m_dPv;
            disStruct.m_dPs = -disStruct.m_dPs;
            disStruct.m_dDs = -disStruct.m_dDs;
            disStruct.m_dDen = -disStruct.m_dDen;
            return new TELLEZAStaVec(disStruct);
        }
    }
}

/*
 * Holds a chosen unit for each quantity, together with per-quantity lists of precision settings.
 * Either constructor sets the eight unit fields and then calls InitPrecisions, which rebuilds the
 * eight lists. Unlike the Stu* structs, this is a class, so assigning it shares the same object
 * and its lists, and a change made through one reference is seen by every holder.
 */
using System.Collections.Generic;

namespace WelviVio.HVAC.CaleData
{
    public class StuHDUnit
    {
        public _EnUnit_H m_eUnitH;
        public _EnUnit_P m_eUnitP;
        public _EnUnit_Q m_eUnitQ;
        public _EnUnit_Fw m_eUnitFw;
        public _EnUnit_W m_eUnitW;
        public _EnUnit_T m_eUnitT;
        public _EnUnit_D m_eUnitD;
        public _EnUnit_Den m_eUnitDen;
        /// <summary>
        /// Field initializers create these lists before either constructor body runs, so
        /// InitPrecisions always finds non-null lists to clear.
        /// </summary>
        public List<_EnPrecision> m_arPrecisionH = new List<_EnPrecision>();
        public List<_EnPrecision> m_arPrecisionP = new List<_EnPrecision>();
        public List<_EnPrecision> m_arPrecisionQ = new List<_EnPrecision>();
        public List<_EnPrecision> m_arPrecisionFw = new List<_EnPrecision>();
        public List<_EnPrecision> m_arPrecisionW = new List<_EnPrecision>();
        public List<_EnPrecision> m_arPrecisionT = new List<_EnPrecision>();
        public List<_EnPrecision> m_arPrecisionD = new List<_EnPrecision>();
        public List<_EnPrecision> m_arPrecisionDen = new List<_EnPrecision>();

        public StuHDUnit()
        {
            this.m_eUnitH = _EnUnit_H.ekJkg_H;
            this.m_eUnitP = _EnUnit_P.ePa_P;
            this.m_eUnitQ = _EnUnit_Q.ekW_Q;
            this.m_eUnitFw = _EnUnit_Fw.em3h_Fw;
            this.m_eUnitW = _EnUnit_W.ekgh_W;
            this.m_eUnitT = _EnUnit_T.eOc_T;
            this.m_eUnitD = _EnUnit_D.egkgdry_D;
            this.m_eUnitDen = _EnUnit_Den.ekgm3_Den;
            this.InitPrecisions();
        }

        /// <summary>
        /// Five units are required; the last three default to the same values the parameterless
        /// constructor uses. So StuHDUnit(h, p, q, fw, w) differs from StuHDUnit() only in those
        /// five.
        /// </summary>
        public StuHDUnit(
          _EnUnit_H eUnitH,
          _EnUnit_P eUnitP,
          _EnUnit_Q eUnitQ,
          _EnUnit_Fw eUnitFw,
          _EnUnit_W eUnitW,
          _EnUnit_T eUnitT = _EnUnit_T.eOc_T,
          _EnUnit_D eUnitD = _EnUnit_D.egkgdry_D,
          _EnUnit_Den eUnitDen = _EnUnit_Den.ekgm3_Den)
        {
            this.m_eUnitH = eUnitH;
            this.m_eUnitP = eUnitP;
            this.m_eUnitQ = eUnitQ;
            this.m_eUnitFw = eUnitFw;
            this.m_eUnitW = eUnitW;
            this.m_eUnitT = eUnitT;
            this.m_eUnitD = eUnitD;
            this.m_eUnitDen = eUnitDen;
            this.InitPrecisions();
        }

        /// <summary>
        /// Clears before adding, so calling it again resets each list to the values below rather
        /// than appending a second copy. The lists have different lengths: H 7, P 10, Q 9, Fw 4, W
        /// 4, and one each for T, D and Den. Code reading them by index must stay within those
        /// counts; for example m_arPrecisionH[1] is ePre_001 while every other H entry is ePre0.
        /// </summary>
        private void InitPrecisions()
        {
            this.m_arPrecisionH.Clear();
            this.m_arPrecisionH.AddRange(new _EnPrecision[]
            {
                _EnPrecision.ePre0, _EnPrecision.ePre_001, _EnPrecision.ePre0, _EnPrecision.ePre0,
                _EnPrecision.ePre0, _EnPrecision.ePre0, _EnPrecision.ePre0
            });

            this.m_arPrecisionP.Clear();
            this.m_arPrecisionP.AddRange(new _EnPrecision[]
            {
                _EnPrecision.ePre0, _EnPrecision.ePre0, _EnPrecision.ePre0, _EnPrecision.ePre0, _EnPrecision.ePre0,
                _EnPrecision.ePre0, _EnPrecision.ePre0, _EnPrecision.ePre0, _EnPrecision.ePre0, _EnPrecision.ePre0
            });

            this.m_arPrecisionQ.Clear();
            this.m_arPrecisionQ.AddRange(new _EnPrecision[]
            {
                _EnPrecision.ePre0, _EnPrecision.ePre_001, _EnPrecision.ePre0, _EnPrecision.ePre0, _EnPrecision.ePre0,
                _EnPrecision.ePre0, _EnPrecision.ePre0, _EnPrecision.ePre0, _EnPrecision.ePre0
            });

            this.m_arPrecisionFw.Clear();
            this.m_arPrecisionFw.AddRange(new _EnPrecision[]
            {
                _EnPrecision.ePre_001, _EnPrecision.ePre0, _EnPrecision.ePre0, _EnPrecision.ePre0
            });

            this.m_arPrecisionW.Clear();
            this.m_arPrecisionW.AddRange(new _EnPrecision[]
            {
                _EnPrecision.ePre0, _EnPrecision.ePre0, _EnPrecision.ePre0, _EnPrecision.ePre_001
            });

            this.m_arPrecisionT.Clear();
            this.m_arPrecisionT.Add(_EnPrecision.ePre_1);

            this.m_arPrecisionD.Clear();
            this.m_arPrecisionD.Add(_EnPrecision.ePre_001);

            this.m_arPrecisionDen.Clear();
            this.m_arPrecisionDen.Add(_EnPrecision.ePre_001);
        }
    }
}

/*
 * Checks TELLEZAUnitConvert, TELLEZARange and the vector arithmetic between state points. Unit
 * conversions change a value in place through a ref argument, from one enum unit to another. The
 * converter also keeps a current unit set, from which it gives labels, display precisions and
 * standard-to-current conversions, and it can write that set to a string key and read it back.
 * Range tests tighten the limits one at a time on a single range. Vector tests take the difference
 * of two points and add scaled vectors back.
 */
using System.Collections.Generic;
using Xunit;
using WelviVio.HVAC.CaleData;
using static WelviVio.HVAC.Tests.StatePointTests;

namespace WelviVio.HVAC.Tests
{
    // 单位换算；范围；状态点向量
    public class UnitAndRangeTests
    {
        [Fact]
        public void Conversions_Labels_Precisions()
        {
            TELLEZAUnitConvert u = new TELLEZAUnitConvert();
            double v = 1.0;
            // Each call converts v in place, so v is reset before the next one: kW to W multiplies
            // by 1000, and 101325 Pa is one atmosphere.
            u.Q_Trans(ref v, _EnUnit_Q.ekW_Q, _EnUnit_Q.eW_Q);
            Assert.Equal(1000, v, 6);
            v = 101325;
            u.P_Trans(ref v, _EnUnit_P.ePa_P, _EnUnit_P.eatm_P);
            Assert.Equal(1.0, v, 3);
            v = 1.0;
            // 1 kJ/kg is about 0.239 kcal/kg, and the 15 °C calorie gives 4.1855 kJ per kcal.
            u.H_Trans(ref v, _EnUnit_H.ekJkg_H, _EnUnit_H.ekCalkg_H);
            Assert.Equal(0.239, v, 3);
            v = 1.0;
            u.H_Trans(ref v, _EnUnit_H.ekCal15kg_H, _EnUnit_H.ekJkg_H);
            Assert.Equal(4.1855, v, 4);
            v = 1.0;
            // 1 lbf/in² is about 68.95 mbar and 760 mmHg is 1013.25 mbar. 3.6 kg/h is 1 g/s
            // because an hour has 3600 s.
            u.P_Trans(ref v, _EnUnit_P.elbfin2_P, _EnUnit_P.emBar_P);
            Assert.Equal(68.95, v, 2);
            v = 760;
            u.P_Trans(ref v, _EnUnit_P.emmHg_P, _EnUnit_P.emBar_P);
            Assert.Equal(1013.25, v, 2);
            v = 3.6;
            u.W_Trans(ref v, _EnUnit_W.ekgh_W, _EnUnit_W.egs_W);
            Assert.Equal(1.0, v, 6);

            // Labels follow the current unit set, which is kW and kJ/kg here. GetPstr names any
            // pressure unit, and GetPstrArr fills the 10 pressure labels.
            Assert.Equal("kW", u.GetCurQstr());
            Assert.Equal("kj/kg.DryAir", u.GetCurHstr());
            Assert.Equal("kgf/cm2", u.GetPstr(_EnUnit_P.ekgfcm2_P));
            List<string> arr = new List<string>();
            u.GetPstrArr(ref arr);
            Assert.Equal(10, arr.Count);
            // Precisions are the number of decimal places used for display.
            Assert.Equal(3, u.GetCurHPreci());                  // kJ/kg: 0.001
            Assert.Equal(1, u.GetCurTPreci());                  // °C: 0.1
            // Each non-empty name adds its property letter, a colon and the current label. The
            // empty middle argument adds nothing.
            Assert.Equal("H:kj/kg.DryAirQ:kW", u.OutPutUnitString("H", "", "Q"));

            double h = 50.0;
            // Writing the field changes the current enthalpy unit directly. The standard unit is
            // kJ/kg, so 50 becomes 50000 J/kg and converting back restores 50.
            u.m_stuUnit.m_eUnitH = _EnUnit_H.eJkg_H;
            u.H_StdtoCur(ref h);
            Assert.Equal(50000, h, 6);
            u.H_CurtoStd(ref h);
            Assert.Equal(50, h, 6);
        }

        [Fact]
        public void UnitSetKey_ReadsBack()
        {
            TELLEZAUnitConvert u = new TELLEZAUnitConvert();
            StuHDUnit set = new StuHDUnit(_EnUnit_H.eBtulb_H, _EnUnit_P.ekPa_P, _EnUnit_Q.eBTUh_Q, _EnUnit_Fw.ekgs_Fw, _EnUnit_W.egs_W);
            // The five units are packed into a string key, and reading the key rebuilds the same
            // five enum values.
            string key = u.WriteUnitSet(ref set);
            Assert.Equal("41833", key);
            StuHDUnit back = u.ReadUNitSet(key);
            Assert.Equal(_EnUnit_H.eBtulb_H, back.m_eUnitH);
            Assert.Equal(_EnUnit_P.ekPa_P, back.m_eUnitP);
            Assert.Equal(_EnUnit_Q.eBTUh_Q, back.m_eUnitQ);
            Assert.Equal(_EnUnit_Fw.ekgs_Fw, back.m_eUnitFw);
            Assert.Equal(_EnUnit_W.egs_W, back.m_eUnitW);
        }

        [Fact]
        public void Range_ChecksTemperatureAndMoisture()
        {
            TELLEZARange r = new TELLEZARange();
            // The default range accepts 25 °C at 50 %, and a maximum of 20 °C rejects it.
            Assert.True(r.IsInRange(Pnt(25, 0.5)));
            r.SetMaxT(20);
            Assert.False(r.IsInRange(Pnt(25, 0.5)));
            r.SetMaxT(50);
            // The point's moisture of about 9.9 g/kg exceeds the limit of 5. A minimum of 30 °C
            // then rejects a 25 °C point even at low humidity.
            r.SetMaxD(5);
            Assert.False(r.IsInRange(Pnt(25, 0.5)));
            r.SetMinT(30);
            Assert.False(r.IsInRange(Pnt(25, 0.1)));
            StuHDRange saved = r.GetRangeStu();
            r.SetMinT(-20);
            Assert.Equal(30, saved.m_dMinTdb);                  // a saved range is a copy
        }

        [Fact]
        public void Vectors_BetweenPoints()
        {
            TELLEZAStatuePoint a = Pnt(25, 0.5), b = Pnt(35, 0.6);
            // Vectors hold enthalpy and moisture differences, and their temperature difference
            // reads 10 K for 35 − 25.
            TELLEZAStaVec vec = TELLEZAStatuePoint.VecMinusValue(b, a);     // b − a
            Assert.Equal(b.GetH() - a.GetH(), vec.GetHdis(), 6);
            Assert.Equal(10, vec.GetTdis(), 3);
            // Adding half of b − a to a gives the midpoint moisture. Subtracting a zero vector
            // leaves a point equal in value.
            TELLEZAStatuePoint half = TELLEZAStatuePoint.AddVecValue(a, TELLEZAStaVec.Multiply(vec, 0.5));
            Assert.Equal((a.GetD() + b.GetD()) / 2, half.GetD(), 6);
            Assert.True(TELLEZAStatuePoint.EqualValue(b, TELLEZAStatuePoint.MinusVecValue(b, new TELLEZAStaVec(0, 0))));
            Assert.Equal(-vec.GetDdis(), TELLEZAStaVec.Minus(vec).GetDdis(), 6);
            // The constructor takes H then D. Normal scales to unit length, and (3, 4) has length
            // 5.
            TELLEZAStaVec unit = new TELLEZAStaVec(3, 4).Normal();
            Assert.Equal(0.6, unit.GetHdis(), 6);
            Assert.Equal(0.8, unit.GetDdis(), 6);
            // (1, 5) is longer than (2, 0) yet counts as less, so the ordering is not by length.
            Assert.True(TELLEZAStaVec.LessThan(new TELLEZAStaVec(1, 5), new TELLEZAStaVec(2, 0)));
        }
    }
}

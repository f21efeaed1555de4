/*
 * Checks TELLEZAStatuePoint against textbook moist-air properties at standard atmospheric
 * pressure, and shares the Pnt helper and pressure B with the other test classes. A point is built
 * from a pair of known properties through one SetBy_ method. That method returns false and leaves
 * an error text in sErrorString when the pair is impossible; otherwise the other properties are
 * read through Get methods. The tests check one reference point, check that every supported pair
 * rebuilds it, and check that impossible pairs are refused with their error text.
 */
using System;
using Xunit;
using WelviVio.HVAC.CaleData;

namespace WelviVio.HVAC.Tests
{
    // 状态点：与教科书湿空气参数对照（101325 Pa）
    public class StatePointTests
    {
        /// <summary>
        /// Total pressure in Pa, the standard atmosphere, is passed to every point and utility.
        /// </summary>
        internal const double B = 101325.0;

        /// <summary>
        /// Builds a point from dry bulb in °C and RH as a fraction (0.5 = 50 %). A refused pair
        /// fails the calling test, with the point's error text as the message.
        /// </summary>
        internal static TELLEZAStatuePoint Pnt(double t, double rh)
        {
            TELLEZAStatuePoint p = new TELLEZAStatuePoint(B);
            Assert.True(p.SetBy_TdbandRH(t, rh), p.sErrorString);
            return p;
        }

        [Fact]
        public void TdbAndRH_GiveTextbookProperties()
        {
            TELLEZAStatuePoint p = Pnt(25, 0.5);
            // At 25 °C and 50 % RH: moisture about 9.88 g/kg dry air, enthalpy about 50.4 kJ/kg,
            // dew point near 13.9 °C, wet bulb near 17.9 °C, specific volume near 0.86 m³/kg and
            // saturation pressure near 3.17 kPa.
            Assert.Equal(9.88, p.GetD(), 1);
            Assert.Equal(50.4, p.GetH(), 1);
            Assert.InRange(p.GetTdp(), 13.7, 14.1);
            Assert.InRange(p.GetTwb(), 17.6, 18.2);
            Assert.InRange(p.GetSv(), 0.85, 0.87);
            Assert.InRange(p.GetPs(), 3150, 3180);
        }

        [Fact]
        public void EveryPairOfProperties_GivesTheSamePoint()
        {
            TELLEZAStatuePoint r = Pnt(25, 0.5);
            // Each of the 23 entries rebuilds the point from two properties of the reference
            // point, read back through its getters.
            var pairs = new (string, Func<TELLEZAStatuePoint, bool>)[]
            {
                ("HandD", p => p.SetBy_HandD(r.GetH(), r.GetD())),
                ("HandTdb", p => p.SetBy_HandTdb(r.GetH(), r.GetTdb())),
                ("HandRH", p => p.SetBy_HandRH(r.GetH(), r.GetRH())),
                ("HandSv", p => p.SetBy_HandSv(r.GetH(), r.GetSv())),
                ("HandPv", p => p.SetBy_HandPv(r.GetH(), r.GetPv())),
                ("HandTdp", p => p.SetBy_HandTdp(r.GetH(), r.GetTdp())),
                ("DandTdb", p => p.SetBy_DandTdb(r.GetD(), r.GetTdb())),
                ("DandTwb", p => p.SetBy_DandTwb(r.GetD(), r.GetTwb())),
                ("DandRH", p => p.SetBy_DandRH(r.GetD(), r.GetRH())),
                ("DandSv", p => p.SetBy_DandSv(r.GetD(), r.GetSv())),
                ("TdbandSv", p => p.SetBy_TdbandSv(r.GetTdb(), r.GetSv())),
                ("TdbandPv", p => p.SetBy_TdbandPv(r.GetTdb(), r.GetPv())),
                ("TdbandTwb", p => p.SetBy_TdbandTwb(r.GetTdb(), r.GetTwb())),
                ("TdbandTdp", p => p.SetBy_TdbandTdp(r.GetTdb(), r.GetTdp())),
                ("RHandSv", p => p.SetBy_RHandSv(r.GetRH(), r.GetSv())),
                ("RHandPv", p => p.SetBy_RHandPv(r.GetRH(), r.GetPv())),
                ("RHandTwb", p => p.SetBy_RHandTwb(r.GetRH(), r.GetTwb())),
                ("RHandTdp", p => p.SetBy_RHandTdp(r.GetRH(), r.GetTdp())),
                ("SvandPv", p => p.SetBy_SvandPv(r.GetSv(), r.GetPv())),
                ("SvandTwb", p => p.SetBy_SvandTwb(r.GetSv(), r.GetTwb())),
                ("SvandTdp", p => p.SetBy_SvandTdp(r.GetSv(), r.GetTdp())),
                ("TwbandPv", p => p.SetBy_TwbandPv(r.GetTwb(), r.GetPv())),
                ("TwbandTdp", p => p.SetBy_TwbandTdp(r.GetTwb(), r.GetTdp())),
            };
            string bad = "";
            // Each pair gets its own point. A pair passes only if its setter returns true and
            // lands within 0.2 K and 0.05 g/kg of the reference. Failures are collected with the
            // values reached, so one assertion lists them all.
            foreach (var (name, set) in pairs)
            {
                TELLEZAStatuePoint p = new TELLEZAStatuePoint(B);
                if (!set(p) || Math.Abs(p.GetTdb() - 25) > 0.2 || Math.Abs(p.GetD() - r.GetD()) > 0.05)
                    bad += string.Format(" {0}(t={1:F2},d={2:F3})", name, p.GetTdb(), p.GetD());
            }
            Assert.Equal("", bad);

            // Below freezing, the enthalpy and specific volume pair must still resolve to −20 °C
            // to one decimal place.
            TELLEZAStatuePoint cold = Pnt(-20, 0.5), byHSv = new TELLEZAStatuePoint(B);
            Assert.True(byHSv.SetBy_HandSv(cold.GetH(), cold.GetSv()));
            Assert.Equal(-20, byHSv.GetTdb(), 1);
        }

        [Fact]
        public void ImpossiblePairs_AreRefusedWithTheirErrorText()
        {
            TELLEZAStatuePoint p = new TELLEZAStatuePoint(B);
            // RH 1.5 is above saturation, so the setter returns false and sets the error text for
            // the enthalpy step.
            Assert.False(p.SetBy_TdbandRH(25, 1.5));
            Assert.Equal("干球温度和相对湿度计算焓值时", p.sErrorString);
            // A wet bulb above the dry bulb is refused both by the point and by the utility, which
            // returns eDBandWBError.
            Assert.False(p.SetBy_TdbandTwb(20, 25));
            Assert.Equal(_ErrorStatus.eDBandWBError, new TELLEZACalUtility(B).Cal_RH_TdbandTwb(20, 25, out double rh));
            // ErrorString maps each status code to a fixed text.
            Assert.Equal("相对湿度超出范围", ErrorString.GetErrorString(_ErrorStatus.eOutRH));
            Assert.Equal("湿球温度高于干球温度", ErrorString.GetErrorString(_ErrorStatus.eDBandWBError));
        }
    }
}

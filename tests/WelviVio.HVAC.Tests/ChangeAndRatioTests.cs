/*
 * Exercises a state point and the heat-moisture ratio through their public API, with points built
 * at the shared pressure B by Pnt from StatePointTests. The change tests move a point to a new
 * value of one property while the _EnSameValue argument names the property held fixed, and they
 * expect false for a target that cannot be reached. The ratio tests build HSTHDAS from heat and
 * moisture, from two points or from a point difference, then check its infinite kinds, ordering
 * and text. The line tests intersect a ratio line with lines of constant h, d, t and RH, and slide
 * a point along it.
 */
using System.Collections.Generic;
using Xunit;
using WelviVio.HVAC.CaleData;
using static WelviVio.HVAC.Tests.StatePointTests;

namespace WelviVio.HVAC.Tests
{
    // 沿等值线改变一个参数；热湿比
    public class ChangeAndRatioTests
    {
        [Fact]
        public void ChangingOneProperty_KeepsTheNamedOne()
        {
            TELLEZAStatuePoint p = Pnt(25, 0.5);
            // Heating at constant d keeps the start moisture of 9.88 g/kg from the 25 °C, 50 %
            // point, so only t and RH change.
            Assert.True(p.TchangeTo(30, _EnSameValue.eSameD));
            Assert.Equal(30, p.GetTdb(), 1);
            Assert.Equal(9.88, p.GetD(), 1);
            Assert.InRange(p.GetRH(), 0.35, 0.38);          // 30 °C, d 9.88: RH ≈ 36.5 %

            p = Pnt(25, 0.5);
            // Held at 25 °C, raising RH to 80 % raises d from 9.88 to about 16.0 g/kg.
            Assert.True(p.RHchangeTo(0.8, _EnSameValue.eSameT));
            Assert.Equal(25, p.GetTdb(), 1);
            Assert.Equal(16.0, p.GetD(), 1);                // 25 °C, 80 %: d ≈ 16.0 g/kg

            p = Pnt(25, 0.5);
            // The start enthalpy of 50.42 kJ/kg is kept, so moving to d 12 has to lower t below 25
            // °C.
            Assert.True(p.DchangeTo(12, _EnSameValue.eSameH));
            Assert.Equal(50.42, p.GetH(), 1);
            Assert.InRange(p.GetTdb(), 19.6, 19.9);         // h 50.4, d 12: t ≈ 19.8 °C

            p = Pnt(25, 0.5);
            // Raising h to 60 with RH fixed at 50 % moves the point up its RH curve, so t rises
            // from 25.
            Assert.True(p.HchangeTo(60, _EnSameValue.eSameRH));
            Assert.Equal(0.5, p.GetRH(), 2);
            Assert.InRange(p.GetTdb(), 28.5, 29.2);         // 50 %, h 60: t ≈ 28.8 °C

            p = Pnt(25, 0.5);
            // An RH of 1.5 (150 %) cannot be reached, so the call returns false.
            Assert.False(p.RHchangeTo(1.5, _EnSameValue.eSameT));
        }

        [Fact]
        public void Ratio_FromHeatAndMoisture_AndFromTwoPoints()
        {
            HSTHDAS eps = new HSTHDAS(10.0, 0.001);         // 10 kW, 1 g/s: ε = 10000 kJ/kg
            Assert.True(eps.IsValue());
            Assert.Equal(10000, eps.GetValue(), 6);
            Assert.Equal("ε=10000", eps.OutputString(0));
            Assert.Equal("ε=10000.0", eps.OutputString());

            TELLEZAStatuePoint a = Pnt(25, 0.5);
            TELLEZAStatuePoint b = new TELLEZAStatuePoint(B);
            // b lies 10 kJ/kg and 1 g/kg from a, so ε = 10 / (1 / 1000) = 10000, the same figure
            // as the heat-and-moisture form above, reached here three ways.
            Assert.True(b.SetBy_HandD(a.GetH() + 10, a.GetD() + 1));
            Assert.Equal(10000, new HSTHDAS(a, b).GetValue(), 3);
            Assert.Equal(10000, a.GetASRatio(b).GetValue(), 3);
            Assert.Equal(10000, TELLEZAStatuePoint.VecMinusValue(a, b).GetASRatio().GetValue(), 3);
        }

        [Fact]
        public void Ratio_ZeroDivisorIsInfinite_AndCompares()
        {
            // A zero moisture divisor gives an infinite ratio whose sign follows the heat: +5
            // gives eMax and −5 gives eMin.
            HSTHDAS max = new HSTHDAS(5, 0);
            HSTHDAS min = new HSTHDAS(-5, 0);
            HSTHDAS val = new HSTHDAS(2500.0);
            Assert.Equal(HSTHDAS._EnHDASType.eMax, max.GetType());
            Assert.Equal(HSTHDAS._EnHDASType.eMin, min.GetType());
            Assert.Equal("ε=+∞", max.OutputString());
            Assert.Equal("ε=-∞", min.OutputString());
            // The infinities order around every finite value: eMin < 2500 < eMax.
            Assert.True(min.LessThan(val) && val.LessThan(max) && min.LessThan(max));
            Assert.True(max.MoreThan(val));
            // 2500 and 2500.0004 compare equal, so EqualValue allows a small tolerance; a finite
            // value is not equal to an infinite one.
            Assert.True(val.EqualValue(new HSTHDAS(2500.0004)));
            Assert.False(val.EqualValue(max));
            // Negating eMax gives eMin, and dividing the finite 2500 by zero gives eMax, just as
            // the constructor does for a zero divisor.
            Assert.Equal(HSTHDAS._EnHDASType.eMin, max.Minus().GetType());
            Assert.Equal(HSTHDAS._EnHDASType.eMax, val.Divide(0).GetType());
            Assert.Equal(-2500, val.Minus().GetValue());
            Assert.Equal(2500, val.GetValue());             // Minus() gives a new value, the ratio stays
        }

        [Fact]
        public void RatioLine_IntersectsEachConstantLine()
        {
            TELLEZAStatuePoint n = Pnt(25, 0.5);
            HSTHDASRefLine line = new HSTHDASRefLine(n, 10.0, 0.001);   // h - hN = 10 (d - dN)
            List<TELLEZAStatuePoint> pts = new List<TELLEZAStatuePoint>();

            // Each constant line fixes one property, and the intersection takes the other one from
            // the line equation, e.g. d = dN + (60 − hN) / 10 on the h = 60 line.
            Assert.True(line.IntersectWith(new HSTHDSameHRefLine(60), ref pts));
            Assert.Equal(60, pts[0].GetH(), 3);
            Assert.Equal(n.GetD() + (60 - n.GetH()) / 10, pts[0].GetD(), 3);

            pts = new List<TELLEZAStatuePoint>();
            Assert.True(line.IntersectWith(new HSTHDSameDRefLine(12), ref pts));
            Assert.Equal(n.GetH() + 10 * (12 - n.GetD()), pts[0].GetH(), 3);

            pts = new List<TELLEZAStatuePoint>();
            // For the t and RH lines the found point is checked against the ratio line with
            // IsOnCurve rather than with a formula.
            Assert.True(line.IntersectWith(new HSTHDSameTRefLine(20), ref pts));
            Assert.Equal(20, pts[0].GetTdb(), 3);
            Assert.True(line.IsOnCurve(pts[0]));

            pts = new List<TELLEZAStatuePoint>();
            Assert.True(line.IntersectWith(new HSTHDSameRHRefLine(0.9), ref pts));
            Assert.Equal(0.9, pts[0].GetRH(), 2);
            Assert.True(line.IsOnCurve(pts[0]));

            // a chord of the 50 % curve, one end on a step of the scan (d 0.01 … 100 in 50 steps): both ends found
            TELLEZAStatuePoint a = new TELLEZAStatuePoint(B), b = new TELLEZAStatuePoint(B);
            // a sits at d = 0.01 + 4 × 1.9998 = 8.0092 g/kg, exactly the fifth scan value, and b
            // sits at 15 g/kg, both at 50 %.
            Assert.True(a.SetBy_DandRH(0.01 + 4 * (100 - 0.01) / 50, 0.5) && b.SetBy_DandRH(15, 0.5));
            pts = new List<TELLEZAStatuePoint>();
            Assert.True(new HSTHDASRefLine(a, b).IntersectWith(new HSTHDSameRHRefLine(0.5), ref pts));
            // Both chord ends lie on the 50 % curve, so two points come back, here in order of
            // rising d.
            Assert.Equal(2, pts.Count);
            Assert.Equal(a.GetD(), pts[0].GetD(), 3);
            Assert.Equal(15, pts[1].GetD(), 3);
        }

        [Fact]
        public void RatioLine_MovesThePointAlongIt()
        {
            TELLEZAStatuePoint n = Pnt(25, 0.5);
            HSTHDASRefLine line = new HSTHDASRefLine(n, 10.0, 0.001);
            TELLEZAStatuePoint p = Pnt(25, 0.5);
            // Moving by −8 K along the line takes the passed point from 25 to 17 °C and keeps it
            // on the line.
            Assert.True(line.MovePnt_Tdis(p, -8));
            Assert.Equal(17, p.GetTdb(), 2);
            Assert.True(line.IsOnCurve(p));
            Assert.Equal(25, n.GetTdb(), 6);                // the line's own point stays

            p = Pnt(25, 0.5);
            // RH distances add: 0.5 + 0.3 gives 0.8.
            Assert.True(line.MovePnt_RHdis(p, 0.3));
            Assert.Equal(0.8, p.GetRH(), 2);
            Assert.True(line.IsOnCurve(p));

            p = Pnt(25, 0.5);
            // An h step of −10 on ε 10000 lowers d by 10 / 10 = 1 g/kg.
            Assert.True(line.MovePnt_Hdis(p, -10));
            Assert.Equal(n.GetD() - 1, p.GetD(), 3);

            Assert.False(line.MovePnt_Tdis(Pnt(30, 0.2), 1)); // not on the line

            p = Pnt(55, 0.8);                               // d 88.4: saturated along ε 2600 only past d 100
            // A move that cannot finish returns false and leaves p as it was, still at 80 %.
            Assert.False(new HSTHDASRefLine(Pnt(55, 0.8), 2.6, 0.001).MovePnt_RHdis(p, 0.2));
            Assert.Equal(0.8, p.GetRH(), 3);
        }
    }
}

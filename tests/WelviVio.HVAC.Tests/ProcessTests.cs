/*
 * Checks the air-process calculations of TELLEZAFunction on points built by the shared Pnt helper
 * at standard pressure. It covers mixing two airstreams, sizing supply air from a load, simple
 * load formulas, finding where a mixing line crosses saturation, and heat recovery between two
 * streams. Process methods report through an _ErrorStatus or a bool and write their results into
 * ref points. Each test therefore builds fresh output points and checks both the status and the
 * resulting properties against balances worked by hand.
 */
using Xunit;
using WelviVio.HVAC.CaleData;
using static WelviVio.HVAC.Tests.StatePointTests;

namespace WelviVio.HVAC.Tests
{
    // 空气处理过程
    public class ProcessTests
    {
        /// <summary>
        /// xUnit builds a new test-class instance for each test, so each test gets its own
        /// instance.
        /// </summary>
        private readonly TELLEZAFunction f = new TELLEZAFunction();

        [Fact]
        public void Mixing_ByRatioAndByFlows()
        {
            TELLEZAStatuePoint w = Pnt(35, 0.6), n = Pnt(25, 0.5);
            TELLEZAStatuePoint m = new TELLEZAStatuePoint(B);
            // Mixing 1 part at 35 °C with 3 parts at 25 °C weights enthalpy and moisture by flow,
            // so the temperature lands near (35 + 3 × 25) / 4 = 27.5 °C.
            Assert.Equal(_ErrorStatus.eNormal, f.MixFw(w, n, 1.0, 3.0, ref m));   // 1 part outdoor, 3 parts return
            Assert.Equal((w.GetH() + 3 * n.GetH()) / 4, m.GetH(), 3);
            Assert.Equal((w.GetD() + 3 * n.GetD()) / 4, m.GetD(), 3);
            Assert.InRange(m.GetTdb(), 27.4, 27.6);

            // With no outdoor flow the result is the return point object itself, not a copy, so m
            // now refers to n and changing m would change n.
            Assert.Equal(_ErrorStatus.eNormal, f.MixFw(w, n, 0.0, 3.0, ref m));
            Assert.Same(n, m);
            // The three-argument overload takes a single ratio, and a negative ratio is refused
            // with eNegFw.
            Assert.Equal(_ErrorStatus.eNegFw, f.MixFw(w, n, -1.0, ref m));
        }

        [Fact]
        public void SupplyAir_ByTemperatureDifferenceAndByFlow()
        {
            TELLEZAStatuePoint n = Pnt(25, 0.5);
            TELLEZAStatuePoint o = new TELLEZAStatuePoint(B);
            double fw = 0;
            // 10 kW, 1 g/s moisture, 8 K supply temperature difference
            Assert.Equal(_ErrorStatus.eNormal, f.CalFw_byTdis(10.0, 0.001, n, 8.0, ref fw, ref o));
            // The supply point sits the temperature difference below the room, 25 − 8 = 17 °C, and
            // the room point passed in is left unchanged.
            Assert.Equal(17, o.GetTdb(), 2);
            Assert.Equal(25, n.GetTdb(), 6);
            // The flow follows from the heat balance fw = Q / (hn − ho). D is in g/kg, hence the
            // division by 1000 in the moisture check.
            Assert.Equal(10.0, fw * (n.GetH() - o.GetH()), 3);       // heat balance, kg/s × kJ/kg = kW
            Assert.Equal(0.001, fw * (n.GetD() - o.GetD()) / 1000, 6); // moisture balance
            Assert.InRange(fw, 0.89, 0.93);                          // Δh ≈ 8.1 sensible + 2.8 latent kJ/kg

            double dt = 0;
            TELLEZAStatuePoint o2 = new TELLEZAStatuePoint(B);
            // The inverse call takes that flow back to the same 8 K difference, and a zero flow is
            // refused as eInValidData.
            Assert.Equal(_ErrorStatus.eNormal, f.CalTdis_byFw(10.0, 0.001, n, fw, ref dt, ref o2));
            Assert.Equal(8, dt, 2);
            Assert.Equal(_ErrorStatus.eInValidData, f.CalTdis_byFw(10.0, 0.001, n, 0, ref dt, ref o2));
        }

        [Fact]
        public void Loads()
        {
            Assert.Equal(10.056, f.CalSH_byTdis(1.0, 10.0), 6);      // 1 kg/s, 10 K
            Assert.Equal(2.4775, f.CalLH_byD(0.001, 10.0), 6);       // 1 g/s at 10 °C
            // Total load is flow × enthalpy difference, 2 × 10 = 20. Moisture load is flow × g/kg
            // ÷ 1000, 1 × 5 / 1000 = 0.005.
            Assert.Equal(20.0, f.CalTH_byH(2.0, 10.0), 6);
            Assert.Equal(0.005, f.CalDLoad_byD(1.0, 5.0), 6);
            // 3600 m³/h is 1 m³/s, so the 1.2 kg/s result implies an air density of 1.2 kg/m³.
            Assert.Equal(1.2, f.FwTrans_m3hTokgs(3600.0), 3);
            Assert.Equal(1000.0, f.QTrans_KwTow(1.0), 6);
        }

        [Fact]
        public void DewCheck_DewPoints_AndPreheat()
        {
            TELLEZAStatuePoint cold = Pnt(-10, 0.8), warm = Pnt(24, 0.9);
            // A straight line from cold humid outdoor air to a nearly saturated warm point crosses
            // the saturation curve.
            Assert.True(f.IsTwoPntDew(cold, warm));
            TELLEZAStatuePoint i1 = new TELLEZAStatuePoint(B), i2 = new TELLEZAStatuePoint(B);
            // Both crossing points lie on the saturation curve (RH 1.0) at distinct enthalpies.
            Assert.True(f.TwoPntDewPt(cold, warm, ref i1, ref i2));
            Assert.Equal(1.0, i1.GetRH(), 2);
            Assert.Equal(1.0, i2.GetRH(), 2);
            Assert.NotEqual(i1.GetH(), i2.GetH(), 1);

            // The preheat is a dry-bulb rise. Heating the cold point at constant moisture by that
            // amount plus a 0.5 K margin must clear the crossing.
            double dt = f.GetPreHeatByDew(cold, warm);
            Assert.InRange(dt, 1, 34);
            TELLEZAStatuePoint heated = new TELLEZAStatuePoint(B);
            Assert.True(heated.SetBy_DandTdb(cold.GetD(), cold.GetTdb() + dt + 0.5));
            Assert.False(f.IsTwoPntDew(heated, warm));

            // Points whose line stays below saturation give no crossing and a zero preheat.
            Assert.False(f.IsTwoPntDew(Pnt(20, 0.5), Pnt(30, 0.5)));
            Assert.Equal(0, f.GetPreHeatByDew(Pnt(20, 0.5), Pnt(30, 0.5)));
        }

        [Fact]
        public void HeatRecovery()
        {
            TELLEZAStatuePoint fresh = Pnt(35, 0.6), exhaust = Pnt(25, 0.5);
            // The outputs start null, so the method creates the result points itself.
            TELLEZAStatuePoint f2 = null, e2 = null;
            // The fifth argument applies to enthalpy and the sixth to temperature. Fresh air moves
            // 0.7 of the 10 K gap toward exhaust, and exhaust moves the same 7 K toward fresh, 25
            // + 7 = 32.
            Assert.True(f.CalRecoverState(fresh, 1.0, exhaust, 1.0, 0.6, 0.7, ref f2, ref e2));
            Assert.Equal(28, f2.GetTdb(), 3);                           // 35 + 0.7 × (25 − 35)
            Assert.Equal(fresh.GetH() + 0.6 * (exhaust.GetH() - fresh.GetH()), f2.GetH(), 3);
            Assert.Equal(32, e2.GetTdb(), 3);
            Assert.Equal(35, fresh.GetTdb(), 6);                         // the inputs stay
            // A zero flow is refused with false.
            Assert.False(f.CalRecoverState(fresh, 0, exhaust, 1.0, 0.6, 0.7, ref f2, ref e2));

            // Doubling the fresh flow halves the fresh-air change, while the exhaust still gets
            // the full 7 K.
            Assert.True(f.CalRecoverState(fresh, 2.0, exhaust, 1.0, 0.6, 0.7, ref f2, ref e2));
            Assert.Equal(31.5, f2.GetTdb(), 3);                         // 35 + 0.7 × 1/2 × (25 − 35): the larger flow changes less
            Assert.Equal(32, e2.GetTdb(), 3);
        }
    }
}

/*
 * Console example that builds moist-air state points at a fixed pressure of 101325 Pa from
 * dry-bulb temperature and relative humidity. It prints each point's properties and, when given
 * two points, also prints their 1:1 mix. Main checks the argument count and calls MakePoint for
 * each pair; MakePoint returns null when the point is rejected. Print formats every value with the
 * invariant culture.
 */
using System;
using System.Globalization;
using WelviVio.HVAC.CaleData;

// 例：由干球温度和相对湿度求状态点，并求两点等量混合后的状态点
// 用法: TELLEZAExample.exe t1(℃) rh1(%) [t2(℃) rh2(%)]
class Program
{
    const double Press = 101325.0;

    static int Main(string[] args)
    {
        // Exit code 2 means a wrong argument count, 1 means an invalid point and 0 means success.
        if (args.Length != 2 && args.Length != 4)
        {
            Console.WriteLine("usage: TELLEZAExample t1 rh1 [t2 rh2]   (temperature in °C, relative humidity in %)");
            return 2;
        }
        TELLEZAStatuePoint pnt1 = MakePoint(args[0], args[1]);
        if (pnt1 == null) return 1;
        Print("point 1", pnt1);
        if (args.Length == 4)
        {
            TELLEZAStatuePoint pnt2 = MakePoint(args[2], args[3]);
            if (pnt2 == null) return 1;
            Print("point 2", pnt2);
            TELLEZAStatuePoint mix = new TELLEZAStatuePoint(Press);
            // Both weights are 1.0, so the two points count equally. The result is written through
            // ref into a point created at the same pressure.
            new TELLEZAFunction().MixFw(pnt1, pnt2, 1.0, 1.0, ref mix);
            Print("mix 1:1", mix);
        }
        return 0;
    }

    static TELLEZAStatuePoint MakePoint(string sT, string sRH)
    {
        TELLEZAStatuePoint pnt = new TELLEZAStatuePoint(Press);
        // RH arrives in percent but is passed as a fraction, so 60 becomes 0.6. Malformed numbers
        // make double.Parse throw instead of returning null.
        if (!pnt.SetBy_TdbandRH(double.Parse(sT, CultureInfo.InvariantCulture), double.Parse(sRH, CultureInfo.InvariantCulture) / 100.0))
        {
            Console.WriteLine("invalid point (" + sT + " °C, " + sRH + " %): " + pnt.sErrorString);
            return null;
        }
        return pnt;
    }

    static void Print(string name, TELLEZAStatuePoint p)
    {
        Console.WriteLine(string.Format(CultureInfo.InvariantCulture,
            "{0}: t={1:F1} °C  RH={2:F1} %  d={3:F2} g/kg  h={4:F2} kJ/kg  twb={5:F1} °C  tdp={6:F1} °C  v={7:F3} m3/kg",
            name, p.GetTdb(), p.GetRH() * 100, p.GetD(), p.GetH(), p.GetTwb(), p.GetTdp(), p.GetSv()));
    }
}

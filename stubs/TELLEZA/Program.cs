// Stand-in for the separate chart program Sequence/TELLEZA.exe (started by CommandTELLEZA as "TELLEZA.exe TELLEZA hi").
// It computes a chart with the project's own TELLEZACalUtility from the user's saved drawing settings
// (TELLEZADrawSetting) and writes it to the temp chart file in the form DataManipulation reads. Like the real window,
// it runs until it is ended, and writes the file again whenever it is gone (the user sending the chart again).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Xml;
using WelviVio.HVAC;
using WelviVio.HVAC.CaleData;

static class Program
{
    const double CmPerGram = 2.0;      // x: 2 cm per g/kg of moisture content
    const double CmPerDegree = 1.0;    // y: 1 cm per °C

    static readonly Dictionary<string, string> Colors = new Dictionary<string, string>
    {   // colour name → "BBGGRR", as DataManipulation's ColorManage reads it
        { "黑色", "000000" }, { "白色", "FFFFFF" }, { "红色", "0000FF" }, { "绿色", "00FF00" }, { "蓝色", "FF0000" },
        { "黄色", "00FFFF" }, { "青色", "FFFF00" }, { "品红色", "FF00FF" }, { "紫色", "800080" }, { "灰色", "808080" },
    };

    static int Main(string[] args)
    {
        string file = Path.Combine(Environment.ExpandEnvironmentVariables(StringTable.Get(224)), StringTable.Get(84), StringTable.Get(1038));
        Directory.CreateDirectory(Path.GetDirectoryName(file));
        while (true)
        {
            if (!File.Exists(file))
            {
                WriteChart(file, new TELLEZADrawSetting());
            }
            Thread.Sleep(100);
        }
    }

    static string Color(string name) => name != null && Colors.ContainsKey(name) ? Colors[name] : "000000";
    static string F(double v) => v.ToString("0.###", CultureInfo.InvariantCulture);

    static void WriteChart(string file, TELLEZADrawSetting setting)
    {
        TELLEZADrawRange range = setting.tellezaDrawRange;
        TELLEZADrawStyle style = setting.tellezaDrawStyle;
        TELLEZADrawData data = setting.TELLEZADrawData;
        TELLEZACalUtility cal = new TELLEZACalUtility(data.BarometricPressure);
        double minT = range.MinTemperature, maxT = range.MaxTemperature, minD = range.MinMoistureContent, maxD = range.MaxMoistureContent;
        Func<double, double> X = d => (d - minD) * CmPerGram;
        Func<double, double> Y = t => (t - minT) * CmPerDegree;
        Func<double, double, double> DAt = (t, rh) => { double d; cal.Cal_D_TdbandRH(t, rh, out d); return d; };

        var texts = new List<string[]>();
        var lines = new List<string[]>();
        var polylines = new List<KeyValuePair<string, List<double[]>>>();
        Action<double, double, double, double, string> line = (x1, y1, x2, y2, c) => lines.Add(new[] { F(x1), F(y1), F(x2), F(y2), c });
        Action<double, double, string, string> text = (x, y, s, c) => texts.Add(new[] { F(x), F(y), "35", "0", c, s });

        // frame
        double w = X(maxD), h = Y(maxT);
        line(0, 0, w, 0, "000000"); line(w, 0, w, h, "000000"); line(w, h, 0, h, "000000"); line(0, h, 0, 0, "000000");

        if (data.DrawIsotherm && data.TemperatureInterval > 0)
        {
            for (double t = Math.Ceiling(minT / data.TemperatureInterval) * data.TemperatureInterval; t <= maxT; t += data.TemperatureInterval)
            {
                double dEnd = Math.Min(DAt(t, 1.0), maxD);
                if (dEnd <= minD) continue;
                line(0, Y(t), X(dEnd), Y(t), Color(style.IsothermColor));
                text(-3, Y(t), t + "℃", Color(style.IsothermColor));
            }
        }
        if (data.DrawMoistureContentLine && data.MoistureContentInterval > 0)
        {
            for (double d = minD + data.MoistureContentInterval; d < maxD; d += data.MoistureContentInterval)
            {
                double pv, tdp;
                cal.Cal_Pv_D(d, out pv);
                cal.Cal_Tdp_Pv_1(pv, out tdp);
                if (tdp >= maxT) continue;
                line(X(d), Y(Math.Max(tdp, minT)), X(d), h, Color(style.IsohygroscopicLineColor));
                text(X(d), -2, d + "g/kg", Color(style.IsohygroscopicLineColor));
            }
        }
        if (data.DrawEnthalpyLine && data.EnthalpyInterval > 0)
        {
            for (int hv = 0; hv <= 400; hv += data.EnthalpyInterval)
            {
                double tStart, tSat, dSat;
                cal.Cal_Tdb_HandD(hv, minD, out tStart);
                TELLEZAStatuePoint sat = new TELLEZAStatuePoint(data.BarometricPressure);
                if (!sat.SetBy_HandRH(hv, 1.0)) continue;
                tSat = sat.GetTdb(); dSat = sat.GetD();
                if (tStart > maxT || tSat < minT || dSat > maxD) continue;
                line(0, Y(tStart), X(dSat), Y(tSat), Color(style.SuchAsEnthalpyLineColor));
            }
        }
        if (data.DrawRelativeHumidityLine && data.RelativeHumidityInterval > 0)
        {
            for (int rh = data.RelativeHumidityInterval; rh <= 100; rh += data.RelativeHumidityInterval)
            {
                var points = new List<double[]>();
                for (double t = minT; t <= maxT; t += 1.0)
                {
                    double d = DAt(t, rh / 100.0);
                    if (d > maxD) break;
                    points.Add(new[] { X(d), Y(t) });
                }
                if (points.Count < 2) continue;
                polylines.Add(new KeyValuePair<string, List<double[]>>(Color(style.IsoRelativeHumidityLineColor), points));
                double[] last = points[points.Count - 1];
                text(last[0], last[1] + 1, rh + "%", Color(style.IsoRelativeHumidityLineColor));
            }
        }

        var arcs = new List<string[]>();
        if (data.DrawHeatHumidityScale)
        {   // heat-moisture ratio scale: an arc in the upper left of the chart
            double cx = w * 0.15, cy = h * 0.85, r = h * 0.1;
            arcs.Add(new[] { F(cx), F(cy), F(cx + r), F(cy), F(cx), F(cy + r), Color(style.HotWetThanLineColor) });
            text(cx, cy + r + 1, "ε", Color(style.HotWetThanLineColor));
        }

        // the indoor design point
        var ellipses = new List<string[]>();
        double td = data.SummerOrWinterWorkCondition ? data.InDryBulbTemp : data.InDryBulbTempWinter;
        double rd = data.SummerOrWinterWorkCondition ? data.InRelativeHumidity : data.InRelativeHumidityWinter;
        double dN = DAt(td, rd / 100.0);
        ellipses.Add(new[] { F(X(dN)), F(Y(td)), F(style.StatePointSize / 10.0), F(style.StatePointSize / 10.0), Color(style.StatePointColor), "1" });   // size in mm, the file in cm
        text(X(dN) + 1, Y(td) + 1, "N", Color(style.StatePointColor));
        if (data.TitleInfo)
        {
            text(0, h + 3, "焓湿图 B=" + data.BarometricPressure + "Pa", "000000");
        }

        string tmp = file + ".tmp";
        using (XmlWriter x = XmlWriter.Create(tmp, new XmlWriterSettings { Indent = true }))
        {
            x.WriteStartDocument();
            x.WriteStartElement("TELLEZA");
            Write(x, StringTable.Get(1080), "TextItem", texts, 1162, 1188, 1214, 1230, 1244, 1258);
            Write(x, StringTable.Get(1094), "LineItem", lines, 1162, 1188, 1270, 1292, 1244);
            Write(x, StringTable.Get(1108), "ArcItem", arcs, 1314, 1342, 1162, 1188, 1270, 1292, 1244);
            x.WriteStartElement(StringTable.Get(1120));
            foreach (var pl in polylines)
            {
                x.WriteStartElement("PolyLine");
                x.WriteAttributeString(StringTable.Get(1244), pl.Key);
                x.WriteStartElement("Points");
                foreach (double[] p in pl.Value)
                {
                    x.WriteStartElement("Point");
                    x.WriteAttributeString(StringTable.Get(1370), F(p[0]));
                    x.WriteAttributeString(StringTable.Get(1386), F(p[1]));
                    x.WriteEndElement();
                }
                x.WriteEndElement();
                x.WriteEndElement();
            }
            x.WriteEndElement();
            Write(x, StringTable.Get(1142), "EllipseItem", ellipses, 1314, 1342, 1402, 1214, 1244, 1416);
            x.WriteEndElement();
            x.WriteEndDocument();
        }
        File.Move(tmp, file);
    }

    static void Write(XmlWriter x, string group, string item, List<string[]> rows, params int[] names)
    {
        x.WriteStartElement(group);
        foreach (string[] row in rows)
        {
            x.WriteStartElement(item);
            for (int i = 0; i < names.Length; i++)
                x.WriteAttributeString(StringTable.Get(names[i]), row[i]);
            x.WriteEndElement();
        }
        x.WriteEndElement();
    }
}

// Stand-in for Autodesk Revit (a CAD host program): geometry types of Autodesk.Revit.DB that the add-in calls.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public class XYZ
    {
        public XYZ(double x, double y, double z) { X = x; Y = y; Z = z; }
        public double X { get; }
        public double Y { get; }
        public double Z { get; }
        public static XYZ BasisX => new XYZ(1, 0, 0);
        public static XYZ BasisY => new XYZ(0, 1, 0);
        public static XYZ BasisZ => new XYZ(0, 0, 1);
        public XYZ Add(XYZ o) => new XYZ(X + o.X, Y + o.Y, Z + o.Z);
        public double DistanceTo(XYZ o) => Math.Sqrt((X - o.X) * (X - o.X) + (Y - o.Y) * (Y - o.Y) + (Z - o.Z) * (Z - o.Z));
        public static XYZ operator -(XYZ a, XYZ b) => new XYZ(a.X - b.X, a.Y - b.Y, a.Z - b.Z);
        public static XYZ operator *(double k, XYZ a) => new XYZ(k * a.X, k * a.Y, k * a.Z);
        public static XYZ operator *(XYZ a, double k) => k * a;
        public override string ToString() => string.Format(CultureInfo.InvariantCulture, "({0:0.###}, {1:0.###}, {2:0.###})", X, Y, Z);
    }

    public class Color
    {
        public Color(byte red, byte green, byte blue) { Red = red; Green = green; Blue = blue; }
        public byte Red { get; }
        public byte Green { get; }
        public byte Blue { get; }
        public override string ToString() => string.Format("RGB({0},{1},{2})", Red, Green, Blue);
    }

    public abstract class Curve
    {
        public abstract XYZ GetEndPoint(int index);
        public override string ToString() => GetEndPoint(0) + "-" + GetEndPoint(1);
    }

    public class Line : Curve
    {
        private XYZ m_start, m_end;
        public static Line CreateBound(XYZ start, XYZ end)
        {
            // Revit rejects a line shorter than Application.ShortCurveTolerance, a far larger
            // limit than this 1e-9 check, so lines that Revit refuses pass here.
            if (start.DistanceTo(end) < 1e-9) throw new Exceptions.ArgumentsInconsistentException("Curve length is too small.");
            return new Line { m_start = start, m_end = end };
        }
        public override XYZ GetEndPoint(int index) => index == 0 ? m_start : m_end;
    }

    public class Arc : Curve
    {
        public XYZ Center { get; private set; }
        public double Radius { get; private set; }
        public double StartAngle { get; private set; }
        public double EndAngle { get; private set; }
        private XYZ m_x, m_y;
        public static Arc Create(XYZ center, double radius, double startAngle, double endAngle, XYZ xAxis, XYZ yAxis)
        {
            // Revit also requires xAxis and yAxis to be unit length and perpendicular, but this
            // stub checks neither and builds end points from whatever axes it is given.
            if (radius <= 1e-9 || endAngle <= startAngle) throw new Exceptions.ArgumentsInconsistentException("Invalid arc.");
            return new Arc { Center = center, Radius = radius, StartAngle = startAngle, EndAngle = endAngle, m_x = xAxis, m_y = yAxis };
        }
        public override XYZ GetEndPoint(int index)
        {
            double a = index == 0 ? StartAngle : EndAngle;
            return Center.Add(Radius * Math.Cos(a) * m_x).Add(Radius * Math.Sin(a) * m_y);
        }
        public override string ToString() => "center " + Center + " r=" + Radius.ToString("0.###", CultureInfo.InvariantCulture) + " " + GetEndPoint(0) + "-" + GetEndPoint(1);
    }

    public class NurbSpline : Curve
    {
        public IList<XYZ> CtrlPoints { get; private set; }
        public IList<double> Weights { get; private set; }
        public static NurbSpline CreateCurve(IList<XYZ> controlPoints, IList<double> weights)
        {
            if (controlPoints.Count < 2 || controlPoints.Count != weights.Count) throw new Exceptions.ArgumentException("Control points and weights do not match.");
            return new NurbSpline { CtrlPoints = controlPoints.ToList(), Weights = weights.ToList() };
        }
        public override XYZ GetEndPoint(int index) => index == 0 ? CtrlPoints[0] : CtrlPoints[CtrlPoints.Count - 1];
        public override string ToString() => CtrlPoints.Count + " points " + base.ToString();
    }

    public class CurveLoop : IEnumerable<Curve>
    {
        private readonly List<Curve> m_curves = new List<Curve>();
        public static CurveLoop Create(IList<Curve> curves)
        {
            for (int i = 0; i < curves.Count; i++)
            {
                // The modulo compares the last curve's end with the first curve's start, so an
                // open chain throws here, whereas Revit's CurveLoop.Create accepts a contiguous
                // open chain.
                if (curves[i].GetEndPoint(1).DistanceTo(curves[(i + 1) % curves.Count].GetEndPoint(0)) > 1e-6)
                    throw new Exceptions.ArgumentException("The curves do not form a closed contiguous loop.");
            }
            CurveLoop loop = new CurveLoop();
            loop.m_curves.AddRange(curves);
            return loop;
        }
        public IEnumerator<Curve> GetEnumerator() => m_curves.GetEnumerator();
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => m_curves.GetEnumerator();
    }
}

namespace Autodesk.Revit.Exceptions
{
    public class ApplicationException : System.Exception { public ApplicationException(string message) : base(message) { } }
    public class ArgumentException : ApplicationException { public ArgumentException(string message) : base(message) { } }
    public class ArgumentsInconsistentException : ArgumentException { public ArgumentsInconsistentException(string message) : base(message) { } }
    public class InvalidOperationException : ApplicationException { public InvalidOperationException(string message) : base(message) { } }
    public class OperationCanceledException : ApplicationException { public OperationCanceledException(string message) : base(message) { } }
}

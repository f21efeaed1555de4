/*
 * Reads a drawing description from an XML file at a per-user path and turns it into lists of text,
 * line, arc, polyline and ellipse objects whose points are Revit XYZ values. DataManipulation
 * builds the file path when constructed. GetAllInfo loads the file and hands each group element
 * under the root to a reader for that shape kind. Each reader passes raw attribute strings to a
 * shape constructor, which divides coordinates by 30.48 and converts colours through
 * ColorManage.TransformColor. Every shape keeps an optional TranformVector that its point
 * properties add on each read, and a parse failure in a shape constructor is caught there, leaving
 * the remaining fields at their defaults.
 */
using Autodesk.Revit.DB;
using System;
using System.IO;
using System.Collections.Generic;
using System.Globalization;
using WelviVio.LIB;
using System.Xml;
using Color = System.Drawing.Color;

namespace WelviVio.HVAC
{
    /// <summary>
    /// Holds the parsed shapes in five public lists that callers read after GetAllInfo has filled
    /// them.
    /// </summary>
    public class DataManipulation
    {
        /// <summary>
        /// The lists start empty in the constructor and are only appended to, never cleared, so a
        /// second GetAllInfo call on the same instance adds a second copy of every shape.
        /// </summary>
        public List<TELLEZAText> TELLEZATexts;
        public List<TELLEZALine> TELLEZALines;
        public List<TELLEZAArc> TELLEZAArcs;
        public List<TELLEZAPolyLine> TELLEZAPolyLines;
        public List<TELLEZAEllipses> TELLEZAEllipses;

        /// <summary>
        /// Shared by all instances and set once by the static constructor, so every instance
        /// resolves the same base folder.
        /// </summary>
        private static string userEnvironment;
        private string tellezaFilePathName;
        /// <summary>
        /// Keeps the most recently loaded document; it is only read inside GetAllInfo.
        /// </summary>
        private XmlDocument xmlDocument;

        static DataManipulation()
        {
            // Expanded once per application domain, replacing %NAME% tokens with the current
            // environment values.
            userEnvironment = Environment.ExpandEnvironmentVariables(StringTable.Get(224));
        }
        public DataManipulation()
        {
            // The path is fixed for the life of the instance; GetAllInfo and DeleteFileTELLEZA
            // both work on it.
            tellezaFilePathName = Path.Combine(userEnvironment, StringTable.Get(84), StringTable.Get(1038));
            TELLEZATexts = new List<TELLEZAText>();
            TELLEZALines = new List<TELLEZALine>();
            TELLEZAArcs = new List<TELLEZAArc>();
            TELLEZAPolyLines = new List<TELLEZAPolyLine>();
            TELLEZAEllipses = new List<TELLEZAEllipses>();
        }
        /// <summary>
        /// Removes the file so that a later GetAllInfo returns the not-found message; does nothing
        /// when the file is absent.
        /// </summary>
        public void DeleteFileTELLEZA()
        {
            if (File.Exists(tellezaFilePathName))
            {
                File.Delete(tellezaFilePathName);
            }
        }
        /// <summary>
        /// Returns a message from the string table when the file does not exist, and an empty
        /// string once parsing finishes, so callers can treat any non-empty result as "nothing
        /// loaded".
        /// </summary>
        public string GetAllInfo()
        {
            if (!File.Exists(tellezaFilePathName))
            {
                return StringTable.Get(1056);
            }
            xmlDocument = XMLOperating.LoadXml(tellezaFilePathName);
            // Takes the node after the document's first top-level node as the root; with only one
            // top-level node this is null and the ChildNodes access below throws.
            XmlNode firstChild = xmlDocument.FirstChild.NextSibling;
            foreach (XmlNode childNode in (firstChild as XmlElement).ChildNodes)
            {
                string name = childNode.Name;
                // Names are compared exactly and case-sensitively; unmatched groups are skipped,
                // and a group name that appears twice is read twice into the same list.
                if (name == StringTable.Get(1080))
                {
                    GetChildTextInfo(childNode);
                }
                else if (name == StringTable.Get(1094))
                {
                    GetChildLineInfo(childNode);
                }
                else if (name == StringTable.Get(1108))
                {
                    GetChildArcInfo(childNode);
                }
                else if (name == StringTable.Get(1120))
                {
                    GetChildPolyLineInfo(childNode);
                }
                else if (name == StringTable.Get(1142))
                {
                    GetChildEllipsesInfo(childNode);
                }
            }
            return "";
        }

        /// <summary>
        /// Each child of the group is read as one text element; a missing attribute comes back from
        /// GetAttribute as an empty string, which the numeric parse in the constructor rejects.
        /// </summary>
        private void GetChildTextInfo(XmlNode e)
        {
            foreach (XmlNode item in e.ChildNodes)
            {
                XmlElement childElement = item as XmlElement;
                string startPointX = childElement.GetAttribute(StringTable.Get(1162));
                string startPointY = childElement.GetAttribute(StringTable.Get(1188));
                string height = childElement.GetAttribute(StringTable.Get(1214));
                string angle = childElement.GetAttribute(StringTable.Get(1230));
                string color = childElement.GetAttribute(StringTable.Get(1244));
                string textValue = childElement.GetAttribute(StringTable.Get(1258));
                // Strings are passed unparsed; conversion and scaling happen inside the
                // constructor.
                TELLEZAText tellezaText = new TELLEZAText(startPointX, startPointY, height, angle, color, textValue);
                TELLEZATexts.Add(tellezaText);
            }
        }
        private void GetChildLineInfo(XmlNode e)
        {
            foreach (XmlNode item in e.ChildNodes)
            {
                XmlElement childElement = item as XmlElement;
                string startPointX = childElement.GetAttribute(StringTable.Get(1162));
                string startPointY = childElement.GetAttribute(StringTable.Get(1188));
                string endPointX = childElement.GetAttribute(StringTable.Get(1270));
                string endPointY = childElement.GetAttribute(StringTable.Get(1292));
                string color = childElement.GetAttribute(StringTable.Get(1244));
                TELLEZALine tellezaLine = new TELLEZALine(startPointX, startPointY, endPointX, endPointY, color);
                TELLEZALines.Add(tellezaLine);
            }
        }
        private void GetChildArcInfo(XmlNode e)
        {
            foreach (XmlNode item in e.ChildNodes)
            {
                XmlElement childElement = item as XmlElement;
                string centerPointX = childElement.GetAttribute(StringTable.Get(1314));
                string centerPointY = childElement.GetAttribute(StringTable.Get(1342));
                string startPointX = childElement.GetAttribute(StringTable.Get(1162));
                string startPointY = childElement.GetAttribute(StringTable.Get(1188));
                string endPointX = childElement.GetAttribute(StringTable.Get(1270));
                string endPointY = childElement.GetAttribute(StringTable.Get(1292));
                string color = childElement.GetAttribute(StringTable.Get(1244));
                // Arguments go in centre, start, end order, matching the constructor rather than
                // the order the attributes were read.
                TELLEZAArc tellezaArc = new TELLEZAArc(centerPointX, centerPointY, startPointX, startPointY, endPointX, endPointY, color);
                TELLEZAArcs.Add(tellezaArc);
            }
        }
        /// <summary>
        /// Each polyline element carries its colour as an attribute and its points two levels down,
        /// inside intermediate container elements.
        /// </summary>
        private void GetChildPolyLineInfo(XmlNode e)
        {
            foreach (XmlNode item in e.ChildNodes)
            {
                XmlElement childElement = item as XmlElement;
                // Only the colour is read from the polyline element itself.
                TELLEZAPolyLine tellezaPolyLine = new TELLEZAPolyLine(childElement.GetAttribute(StringTable.Get(1244)));
                List<TELLEZAPoint> points = new List<TELLEZAPoint>();
                // Points from every container are joined in document order, for example containers
                // holding 3 and 2 point elements give a 5-point list.
                foreach (XmlNode childNode in childElement.ChildNodes)
                {
                    foreach (XmlNode pointNode in childNode.ChildNodes)
                    {
                        XmlElement xmlElement = pointNode as XmlElement;
                        string x = xmlElement.GetAttribute(StringTable.Get(1370));
                        string y = xmlElement.GetAttribute(StringTable.Get(1386));
                        TELLEZAPoint point = new TELLEZAPoint(x, y);
                        points.Add(point);
                    }
                }
                // Assigned even when no points were found, so Points is an empty list rather than
                // null for polylines built here.
                tellezaPolyLine.Points = points;
                TELLEZAPolyLines.Add(tellezaPolyLine);
            }
        }
        private void GetChildEllipsesInfo(XmlNode e)
        {
            foreach (XmlNode item in e.ChildNodes)
            {
                XmlElement childElement = item as XmlElement;
                string centerPointX = childElement.GetAttribute(StringTable.Get(1314));
                string centerPointY = childElement.GetAttribute(StringTable.Get(1342));
                string height = childElement.GetAttribute(StringTable.Get(1214));
                // Width is read after height but passed before it, because the constructor takes
                // width first.
                string width = childElement.GetAttribute(StringTable.Get(1402));
                string color = childElement.GetAttribute(StringTable.Get(1244));
                string filled = childElement.GetAttribute(StringTable.Get(1416));
                TELLEZAEllipses ellipses = new TELLEZAEllipses(centerPointX, centerPointY, width, height, color, filled);
                TELLEZAEllipses.Add(ellipses);
            }
        }
    }
    /// <summary>
    /// Text placement, height, angle, colour and string parsed from attribute strings.
    /// </summary>
    public class TELLEZAText
    {
        private double startPointX;
        private double startPointY;

        private double textHeight;
        private double textAngle;
        private Color textColor;
        private string textValue;
        /// <summary>
        /// Null until a caller sets it; once set, StartPoint shifts by this vector on every read.
        /// </summary>
        private XYZ tranformVector;
        public TELLEZAText()
        {
        }
        public TELLEZAText(string startPointX, string startPointY, string height, string angle, string color, string textValue)
        {
            try
            {
                this.startPointX = Convert.ToDouble(startPointX) / 30.48;
                this.startPointY = Convert.ToDouble(startPointY) / 30.48;
                // Height and angle are kept unscaled, unlike the coordinates above.
                textHeight = Convert.ToDouble(height);
                textAngle = Convert.ToDouble(angle);
                textColor = ColorManage.TransformColor(color);
                this.textValue = textValue;
            }
            catch (Exception)
            {
            }
        }
        public XYZ TranformVector
        {
            get
            {
                return tranformVector;
            }
            set
            {
                tranformVector = value;
            }
        }
        public XYZ StartPoint
        {
            get
            {
                // Z is always 0 before the offset is added, and a new XYZ is built on each read,
                // so changing TranformVector affects later reads.
                XYZ xYZ = new XYZ(startPointX, startPointY, 0.0);
                if (TranformVector != null)
                {
                    return xYZ.Add(TranformVector);
                }
                return xYZ;
            }
        }
        public double TextHeight => textHeight;
        public double TextAngle => textAngle;
        public Color TextColor => textColor;
        public string TextValue => textValue;
    }
    /// <summary>
    /// Arc given by centre, start and end points in the plane, plus a colour.
    /// </summary>
    public class TELLEZAArc
    {
        private XYZ tranformVector;
        private double startPointX;
        private double startPointY;
        private double endPointX;
        private double endPointY;
        private double centerPointX;
        private double centerPointY;
        private Color arcColor;
        public TELLEZAArc()
        {
        }
        public TELLEZAArc(string centerPointX, string centerPointY, string startPointX, string startPointY, string endPointX, string endPointY, string color)
        {
            try
            {
                this.startPointX = Convert.ToDouble(startPointX) / 30.48;
                this.startPointY = Convert.ToDouble(startPointY) / 30.48;
                // End Y is parsed before end X; if end Y throws, end X, the centre and the colour
                // all stay at their defaults.
                this.endPointY = Convert.ToDouble(endPointY) / 30.48;
                this.endPointX = Convert.ToDouble(endPointX) / 30.48;
                this.centerPointX = Convert.ToDouble(centerPointX) / 30.48;
                this.centerPointY = Convert.ToDouble(centerPointY) / 30.48;
                arcColor = ColorManage.TransformColor(color);
            }
            catch (Exception)
            {
            }
        }
        public XYZ TranformVector
        {
            get
            {
                return tranformVector;
            }
            set
            {
                tranformVector = value;
            }
        }
        public XYZ CenterPoint
        {
            get
            {
                // Same offset rule as StartPoint: a null TranformVector leaves the point as
                // parsed.
                XYZ xYZ = new XYZ(centerPointX, centerPointY, 0.0);
                if (TranformVector != null)
                {
                    return xYZ.Add(TranformVector);
                }
                return xYZ;
            }
        }
        public XYZ StartPoint
        {
            get
            {
                XYZ xYZ = new XYZ(startPointX, startPointY, 0.0);
                if (TranformVector != null)
                {
                    return xYZ.Add(TranformVector);
                }
                return xYZ;
            }
        }
        public XYZ EndPoint
        {
            get
            {
                XYZ xYZ = new XYZ(endPointX, endPointY, 0.0);
                if (TranformVector != null)
                {
                    return xYZ.Add(TranformVector);
                }
                return xYZ;
            }
        }
        public Color ArcColor => arcColor;
    }
    /// <summary>
    /// Straight segment between two scaled points, with a colour.
    /// </summary>
    public class TELLEZALine
    {
        private XYZ tranformVector;
        private Color lineColor;
        private double startPointX;
        private double startPointY;
        private double endPointX;
        private double endPointY;
        public TELLEZALine()
        {
        }
        public TELLEZALine(string startPointX, string startPointY, string endPointX, string endPointY, string color)
        {
            try
            {
                this.startPointX = Convert.ToDouble(startPointX) / 30.48;
                this.startPointY = Convert.ToDouble(startPointY) / 30.48;
                // As in the arc, a failure on end Y leaves end X and the colour unset.
                this.endPointY = Convert.ToDouble(endPointY) / 30.48;
                this.endPointX = Convert.ToDouble(endPointX) / 30.48;
                lineColor = ColorManage.TransformColor(color);
            }
            catch (Exception)
            {
            }
        }
        public XYZ TranformVector
        {
            get
            {
                return tranformVector;
            }
            set
            {
                tranformVector = value;
            }
        }
        public XYZ StartPoint
        {
            get
            {
                XYZ xYZ = new XYZ(startPointX, startPointY, 0.0);
                if (TranformVector != null)
                {
                    return xYZ.Add(TranformVector);
                }
                return xYZ;
            }
        }
        public XYZ EndPoint
        {
            get
            {
                XYZ xYZ = new XYZ(endPointX, endPointY, 0.0);
                if (TranformVector != null)
                {
                    return xYZ.Add(TranformVector);
                }
                return xYZ;
            }
        }
        public Color LineColor => lineColor;
    }
    /// <summary>
    /// Single polyline vertex with its own optional offset.
    /// </summary>
    public class TELLEZAPoint
    {
        private double startPointX;
        private double startPointY;
        private XYZ tranformVector;
        public TELLEZAPoint()
        {
        }
        public TELLEZAPoint(string startPointX, string startPointY)
        {
            try
            {
                // Same 30.48 scaling as the other shapes; a bad X leaves both coordinates at 0.
                this.startPointX = Convert.ToDouble(startPointX) / 30.48;
                this.startPointY = Convert.ToDouble(startPointY) / 30.48;
            }
            catch (Exception)
            {
            }
        }
        public XYZ TranformVector
        {
            get
            {
                return tranformVector;
            }
            set
            {
                tranformVector = value;
            }
        }
        public XYZ StartPoint
        {
            get
            {
                XYZ xYZ = new XYZ(startPointX, startPointY, 0.0);
                if (TranformVector != null)
                {
                    return xYZ.Add(TranformVector);
                }
                return xYZ;
            }
        }
    }
    /// <summary>
    /// Colour plus an ordered vertex list for a polyline.
    /// </summary>
    public class TELLEZAPolyLine
    {
        private Color polyLineColor;
        private List<TELLEZAPoint> points;
        /// <summary>
        /// This class never applies its own TranformVector to Points; an offset on the vertices has
        /// to be set on each TELLEZAPoint.
        /// </summary>
        private XYZ tranformVector;
        public TELLEZAPolyLine()
        {
        }
        public TELLEZAPolyLine(string color)
        {
            try
            {
                polyLineColor = ColorManage.TransformColor(color);
            }
            catch (Exception)
            {
            }
        }
        public XYZ TranformVector
        {
            get
            {
                return tranformVector;
            }
            set
            {
                tranformVector = value;
            }
        }
        public Color PolyLineColor => polyLineColor;
        /// <summary>
        /// Null when the parameterless constructor is used and nothing assigns it.
        /// </summary>
        public List<TELLEZAPoint> Points
        {
            get
            {
                return points;
            }
            set
            {
                points = value;
            }
        }
    }
    /// <summary>
    /// Ellipse given by centre, full width and height, colour and an integer fill flag.
    /// </summary>
    public class TELLEZAEllipses
    {
        private double centerPointX;
        private double centerPointY;
        private double ellipsesWidth;
        private double ellipsesHeight;
        private Color ellipsesColor;
        private int filledNum;
        private XYZ tranformVector;
        public TELLEZAEllipses()
        {
        }
        public TELLEZAEllipses(string centerPointX, string centerPointY, string width, string height, string color, string filled)
        {
            try
            {
                this.centerPointX = Convert.ToDouble(centerPointX) / 30.48;
                this.centerPointY = Convert.ToDouble(centerPointY) / 30.48;
                ellipsesColor = ColorManage.TransformColor(color);
                // Parsed as an integer, so "1.5" throws here and width and height, which come
                // after, stay 0.
                filledNum = Convert.ToInt32(filled);
                // Scaled and then doubled, so an attribute of "30.48" gives a width of 2.0; the
                // attribute is treated as half the extent.
                ellipsesWidth = Convert.ToDouble(width) / 30.48 * 2.0;
                ellipsesHeight = Convert.ToDouble(height) / 30.48 * 2.0;
            }
            catch (Exception)
            {
            }
        }
        public XYZ TranformVector
        {
            get
            {
                return tranformVector;
            }
            set
            {
                tranformVector = value;
            }
        }
        public XYZ CenterPoint
        {
            get
            {
                XYZ xYZ = new XYZ(centerPointX, centerPointY, 0.0);
                if (TranformVector != null)
                {
                    return xYZ.Add(TranformVector);
                }
                return xYZ;
            }
        }
        public double EllipsesWidth => ellipsesWidth;
        public double EllipsesHeight => ellipsesHeight;
        public Color EllipsesColor => ellipsesColor;
        public int FilledNum => filledNum;
    }
    /// <summary>
    /// Turns a six-hex-digit colour string into a System.Drawing.Color.
    /// </summary>
    public class ColorManage
    {
        /// <summary>
        /// Returns Black whenever the string cannot be parsed, so callers never see an exception
        /// from it.
        /// </summary>
        public static Color TransformColor(string colorStr)
        {
            Color result = Color.Black;
            try
            {
                HYDebugView.WriteDebugInfo(StringTable.Get(1432), StringTable.Get(44));
                // Digits are read in blue, green, red order: "FF8000" gives red 0x00, green 0x80,
                // blue 0xFF. Characters past the sixth are ignored, and two hex digits always fit
                // the 0 to 255 range.
                result = Color.FromArgb(short.Parse(colorStr.Substring(4, 2), NumberStyles.AllowHexSpecifier), short.Parse(colorStr.Substring(2, 2), NumberStyles.AllowHexSpecifier), short.Parse(colorStr.Substring(0, 2), NumberStyles.AllowHexSpecifier));
            }
            catch (Exception ex)
            {
                // Reached for null input, fewer than six characters or non-hex digits; the message
                // is logged and result stays Black.
                string message = ex.Message;
                HYDebugView.WriteDebugInfo(StringTable.Get(1462) + message, StringTable.Get(44));
            }
            return result;
        }
    }
}

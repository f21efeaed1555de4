/*
 * Holds how an H-D chart curve and its label are drawn: Revit line and text colours, a line-type
 * name, a width, a text height and a text angle. Each property reads and writes its field
 * directly, with no checks.
 */
using Autodesk.Revit.DB;


namespace WelviVio.HVAC.CaleData
{
    /// <summary>
    /// H-D曲线样式
    /// </summary>
    public class TELLEZALineStyle
    {
        private Autodesk.Revit.DB.Color lineColor;
        private string lineStyleType;
        private int lineWidth;
        private Autodesk.Revit.DB.Color textColor;
        private double textHeight;
        private double textAngle;

        public Color LineColor
        {
            get { return lineColor; }
            set { lineColor = value; }
        }
        public string LineType
        {
            get { return lineStyleType; }
            set { lineStyleType = value; }
        }
        public int LineWidth
        {
            get { return lineWidth; }
            set { lineWidth = value; }
        }
        public Color TextColor
        {
            get { return textColor; }
            set { textColor = value; }
        }
        public double TextHeight
        {
            get { return textHeight; }
            set { textHeight = value; }
        }
        public double TextAngle
        {
            get { return textAngle; }
            set { textAngle = value; }
        }

        /// <summary>
        /// Sets nothing, so both colours and the line-type name start null and the numeric fields
        /// start at zero until assigned.
        /// </summary>
        public TELLEZALineStyle()
        {
        }
    }
}

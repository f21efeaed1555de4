/*
 * Sequences frame output: DrawFrame first runs the insertion-point step from PickOriginalPnt when
 * BeDrawTile is set, then returns what DrawFrameLines reports. BeDrawTile and PickOriginalPnt
 * should therefore be set before calling DrawFrame.
 */
using Autodesk.Revit.DB;

namespace WelviVio.HVAC.CaleData
{
    public class TELLEZAChartFrame
    {
        private bool m_bDrawTile;
        private XYZ m_pickOriginalPnt;

        public bool DrawFrame()
        {
            if (this.m_bDrawTile)
                this.CalculateInsertionPnt(this.PickOriginalPnt);
            return this.DrawFrameLines();
        }

        public XYZ CalculateInsertionPnt(XYZ originalPnt) => null;

        public bool DrawFrameLines() => true;

        public bool BeDrawTile
        {
            get => this.m_bDrawTile;
            set => this.m_bDrawTile = value;
        }

        public XYZ PickOriginalPnt
        {
            get => this.m_pickOriginalPnt;
            set => this.m_pickOriginalPnt = value;
        }
    }
}

/*
 * Button whose rightmost 16 pixels act as a drop-down arrow once SplitMenuStrip is set. A left
 * press there shows the menu in place of the normal press, and OnPaint draws a separator and a
 * triangle in that strip. PartitionLoad is a user control with a single border.
 */
using System.Drawing;
using System.Windows.Forms;

namespace WelviVio.HVAC
{
    /// <summary>
    /// 带下拉箭头的按钮：点箭头弹出 SplitMenuStrip
    /// </summary>
    public class SplitButton : Button
    {
        private const int ArrowWidth = 16;

        public ContextMenuStrip SplitMenuStrip { get; set; }

        private bool OnArrow(Point location) => location.X >= Width - ArrowWidth;

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (SplitMenuStrip != null && e.Button == MouseButtons.Left && OnArrow(e.Location))
            {
                // Point(0, Height) places the menu's top-left corner at the button's bottom-left
                // corner.
                SplitMenuStrip.Show(this, new Point(0, Height));
                return;
            }
            base.OnMouseDown(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (SplitMenuStrip == null)
            {
                return;
            }
            int x = Width - ArrowWidth, y = Height / 2;
            e.Graphics.DrawLine(SystemPens.ButtonShadow, x, 4, x, Height - 4);
            // Draws a downward triangle 8 px wide and 4 px tall, centred on Height/2 inside the
            // arrow strip.
            e.Graphics.FillPolygon(Brushes.Black, new[] { new Point(x + 4, y - 2), new Point(x + 12, y - 2), new Point(x + 8, y + 2) });
        }
    }

    /// <summary>
    /// 分区负荷选项区
    /// </summary>
    public class PartitionLoad : UserControl
    {
        public PartitionLoad()
        {
            BorderStyle = BorderStyle.FixedSingle;
        }
    }
}

/*
 * Group box painted entirely by hand. It clears to BackColor, draws a black frame starting half
 * the caption height down, blanks the caption area so the frame line does not cross the text, and
 * draws the caption at x=8.
 */
using System.Drawing;
using System.Windows.Forms;

namespace WelviVio.LIB.HYControls
{
    /// <summary>
    /// 黑色边框的分组框
    /// </summary>
    public class HYGroupBoxBlackSide : GroupBox
    {
        protected override void OnPaint(PaintEventArgs e)
        {
            SizeF title = e.Graphics.MeasureString(Text, Font);
            int top = (int)(title.Height / 2);
            e.Graphics.Clear(BackColor);
            // Width-1 and Height-top-1 keep the 1-pixel pen inside the control.
            e.Graphics.DrawRectangle(Pens.Black, 0, top, Width - 1, Height - top - 1);
            using (Brush back = new SolidBrush(BackColor))
            {
                e.Graphics.FillRectangle(back, 8, 0, title.Width, title.Height);
            }
            e.Graphics.DrawString(Text, Font, Brushes.Black, 8, 0);
        }
    }
}

/*
 * Base form that gives derived windows a 9-point Microsoft YaHei font, a screen-centred start and
 * no taskbar button.
 */
using System.Drawing;
using System.Windows.Forms;

namespace WelviVio.Controls
{
    /// <summary>
    /// 产品窗口的基类：统一字体、居中显示
    /// </summary>
    public class HYBaseForm : Form
    {
        public HYBaseForm()
        {
            Font = new Font("Microsoft YaHei", 9F);
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
        }
    }
}

/*
 * Windows Forms dialog laid out entirely by InitializeComponent: outdoor and indoor groups whose
 * split buttons share one context menu, temperature fields, a multiline result box and buttons,
 * with no event handlers attached.
 */
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using WelviVio.LIB;
using WelviVio.Controls;
using Autodesk.Revit.DB;
using CA = Autodesk.Revit.ApplicationServices;

namespace WelviVio.HVAC
{
    /// <summary>
    /// 焓湿图统计窗口
    /// </summary>
    public partial class FormMixedAirProcess : Controls.HYBaseForm
    {
        #region 变量

        #endregion

        #region 属性

        #endregion

        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public FormMixedAirProcess()
        {
            // Control fields stay null until this runs.
            InitializeComponent();
        }

        #endregion

        #region 线程方法

        #endregion

        #region 自定义方法


        #endregion

    }
}

/*
 * Small result dialog with a multiline text box and two buttons. The designer wires Load and both
 * Click events to the handlers below. OK is the AcceptButton and Cancel is the CancelButton, so
 * Enter and Escape raise those same Click handlers.
 */
using System;
using System.Drawing.Drawing2D;
using System.Windows.Forms;


using WelviVio.LIB;
using WelviVio.Controls;
using Autodesk.Revit.DB;

using CA = Autodesk.Revit.ApplicationServices;

namespace WelviVio.HVAC
{
    /// <summary>
    /// 计算结果显示窗口
    /// </summary>
    public partial class FormResultShow : WelviVio.Controls.HYBaseForm
    {
        #region 变量

        #endregion

        #region 属性

        #endregion

        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public FormResultShow()
        {
            InitializeComponent();
        }

        #endregion

        #region 线程方法

        #endregion

        #region 自定义方法

        #endregion

        #region
        private void FormResultShow_Load(object sender, EventArgs e)
        {

        }

        private void BtnCreateDocking_Click(object sender, EventArgs e)
        {

        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // Under ShowDialog the caller receives DialogResult.Cancel, which the designer sets on
            // this button.
            this.Close();
        }
        #endregion
    }
}

/*
 * Keeps a list of air state point entries and switches eight constraint check boxes, each paired
 * with a text box, on and off in step with one another. The left group's buttons append the text
 * of tb_Add to lb_AirStateList, clear the list, or remove the selected entry. The Enter key and
 * btn_Image both run msBtn_Ok_Click, which calls GetData and then closes with OK. The Escape key
 * and btn_computing close with Cancel. Every check box's CheckedChanged goes to cbAll_CheckLimit.
 * It counts the ticked boxes, resets everything with SetAllUIEnable or SetAllUIUnable, and then
 * re-sets individual Enabled flags.
 */
using WelviVio.Controls;
using System;
using System.Windows.Forms;

namespace WelviVio.HVAC
{
    /// <summary>
    /// 空气状态参数对话框
    /// </summary>
    public partial class FormAirStateParam : HYBaseForm
    {
        public FormAirStateParam()
        {
            ControlToolBox.LoadLanguage();
            InitializeComponent();
        }

        private void Run(object sender, EventArgs e)
        {
        }

        private void msBtn_Airconditioning_Click(object sender, EventArgs e)
        {
            // The text is added as it stands, so empty text and repeated values each become their
            // own list entry.
            this.lb_AirStateList.Items.Add(this.tb_Add.Text);
        }

        private void msBtn_Normalization_Click(object sender, EventArgs e)
        {
        }

        private void msBtn_Clear_Click(object sender, EventArgs e)
        {
            this.lb_AirStateList.Items.Clear();
        }

        private void msBtn_Del_Click(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, and RemoveAt(-1) would throw; this
            // handler is wired to btn_Del in the right-hand group.
            if (this.lb_AirStateList.SelectedIndex >= 0)
                this.lb_AirStateList.Items.RemoveAt(this.lb_AirStateList.SelectedIndex);
        }

        private void msBtn_Add_Click(object sender, EventArgs e)
        {
        }

        private void btn_Reset_Click(object sender, EventArgs e)
        {
        }

        private void btn_Analysis_Click(object sender, EventArgs e)
        {
        }

        private void btn_Image_Click(object sender, EventArgs e)
        {
        }

        private void msBtn_Ok_Click(object sender, EventArgs e)
        {
            // GetData runs before the result is set, so anything it reads from the controls is
            // taken while the form is still open.
            this.GetData();
            base.DialogResult = DialogResult.OK;
            base.Close();
        }

        private void GetData()
        {
        }

        private void btn_computing_Click(object sender, EventArgs e)
        {
            // btn_computing also carries DialogResult.Cancel and is the form's CancelButton, so
            // Escape ends here too.
            base.DialogResult = DialogResult.Cancel;
            base.Close();
        }

        private void cbAll_CheckLimit(object sender, EventArgs e)
        {
            // Every tick or untick recomputes the whole state from all eight boxes, so the outcome
            // does not depend on which box raised the event.
            int checkedCount = 0;
            if (this.cb_T.Checked)
            {
                checkedCount++;
            }
            if (this.cb_H.Checked)
            {
                checkedCount++;
            }
            if (this.cb_I.Checked)
            {
                checkedCount++;
            }
            if (this.cb_XT.Checked)
            {
                checkedCount++;
            }
            if (this.cb_XE.Checked)
            {
                checkedCount++;
            }
            if (this.cb_WHH.Checked)
            {
                checkedCount++;
            }
            if (this.cb_WXX.Checked)
            {
                checkedCount++;
            }
            if (this.cb_V.Checked)
            {
                checkedCount++;
            }
            // With one box ticked, all controls are enabled first and then the partners that
            // conflict with it are disabled. For example, ticking cb_I alone disables cb_XT,
            // cb_WHH and their text boxes, while cb_T, cb_XE or cb_WXX alone disable nothing.
            if (checkedCount == 1)
            {
                this.SetAllUIEnable();
                if (this.cb_H.Checked)
                {
                    this.cb_V.Enabled = false;
                    this.tb_Hch.Enabled = false;
                }
                if (this.cb_I.Checked)
                {
                    this.cb_XT.Enabled = false;
                    this.tbTemper_Color.Enabled = false;
                    this.cb_WHH.Enabled = false;
                    this.tbEnthal_Color.Enabled = false;
                }
                if (this.cb_V.Checked)
                {
                    this.cb_H.Enabled = false;
                    this.tb_checkDivideH.Enabled = false;
                }
                if (this.cb_XT.Checked)
                {
                    this.cb_I.Enabled = false;
                    this.tbWty.Enabled = false;
                    this.cb_WHH.Enabled = false;
                    this.tbEnthal_Color.Enabled = false;
                }
                if (this.cb_WHH.Checked)
                {
                    this.cb_I.Enabled = false;
                    this.tbWty.Enabled = false;
                    this.cb_XT.Enabled = false;
                    this.tbTemper_Color.Enabled = false;
                    return;
                }
            }
            else if (checkedCount == 2)
            {
                // With two boxes ticked, everything is disabled and only the two ticked boxes and
                // their paired text boxes come back. For example, cb_I plus cb_T leaves only cb_I,
                // tbWty, cb_T and tb_checkDivideT usable, so the user can untick but cannot add a
                // third.
                this.SetAllUIUnable();
                if (this.cb_T.Checked)
                {
                    this.cb_T.Enabled = true;
                    this.tb_checkDivideT.Enabled = true;
                }
                if (this.cb_H.Checked)
                {
                    this.cb_H.Enabled = true;
                    this.tb_checkDivideH.Enabled = true;
                }
                if (this.cb_XT.Checked)
                {
                    this.cb_XT.Enabled = true;
                    this.tbTemper_Color.Enabled = true;
                }
                if (this.cb_I.Checked)
                {
                    this.cb_I.Enabled = true;
                    this.tbWty.Enabled = true;
                }
                if (this.cb_WHH.Checked)
                {
                    this.cb_WHH.Enabled = true;
                    this.tbEnthal_Color.Enabled = true;
                }
                if (this.cb_XE.Checked)
                {
                    this.cb_XE.Enabled = true;
                    this.tbHum_Color.Enabled = true;
                }
                if (this.cb_WXX.Checked)
                {
                    this.cb_WXX.Enabled = true;
                    this.tbTemper_Font.Enabled = true;
                }
                if (this.cb_V.Checked)
                {
                    this.cb_V.Enabled = true;
                    this.tb_Hch.Enabled = true;
                    return;
                }
            }
            else
            {
                // Reached when no box is ticked, and also when three or more are ticked (for
                // example if Checked is set from code), so every pair becomes usable again.
                this.SetAllUIEnable();
            }
        }

        private void SetAllUIEnable()
        {
            this.cb_T.Enabled = true;
            this.tb_checkDivideT.Enabled = true;
            this.cb_H.Enabled = true;
            this.tb_checkDivideH.Enabled = true;
            this.cb_XT.Enabled = true;
            this.tbTemper_Color.Enabled = true;
            this.cb_I.Enabled = true;
            this.tbWty.Enabled = true;
            this.cb_WHH.Enabled = true;
            this.tbEnthal_Color.Enabled = true;
            this.cb_XE.Enabled = true;
            this.tbHum_Color.Enabled = true;
            this.cb_WXX.Enabled = true;
            this.tbTemper_Font.Enabled = true;
            this.cb_V.Enabled = true;
            this.tb_Hch.Enabled = true;
        }

        /// <summary>
        /// Uses the same sixteen controls as SetAllUIEnable; tbDistMin, tbDistMax,
        /// tbTemper_FontSize and tb_PointFont are not touched by either method.
        /// </summary>
        private void SetAllUIUnable()
        {
            this.cb_T.Enabled = false;
            this.tb_checkDivideT.Enabled = false;
            this.cb_H.Enabled = false;
            this.tb_checkDivideH.Enabled = false;
            this.cb_XT.Enabled = false;
            this.tbTemper_Color.Enabled = false;
            this.cb_I.Enabled = false;
            this.tbWty.Enabled = false;
            this.cb_WHH.Enabled = false;
            this.tbEnthal_Color.Enabled = false;
            this.cb_XE.Enabled = false;
            this.tbHum_Color.Enabled = false;
            this.cb_WXX.Enabled = false;
            this.tbTemper_Font.Enabled = false;
            this.cb_V.Enabled = false;
            this.tb_Hch.Enabled = false;
        }
    }
}

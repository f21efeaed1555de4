using System.ComponentModel;
using System.Windows.Forms;
using WelviVio.LIB.HYControls;
using WelviVio.Controls;

namespace WelviVio.HVAC
{
    partial class FormTwoPointDiffCal
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.hyGroupBoxBlackSide1 = new WelviVio.LIB.HYControls.HYGroupBoxBlackSide();
            this.btnOutput = new WelviVio.HVAC.SplitButton();
            this.btnRoom = new WelviVio.HVAC.SplitButton();
            this.lblOutput = new System.Windows.Forms.Label();
            this.lblRoom = new System.Windows.Forms.Label();
            this.cntMenuSplitButton = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.hyGroupBoxBlackSide2 = new WelviVio.LIB.HYControls.HYGroupBoxBlackSide();
            this.lblDiff = new System.Windows.Forms.Label();
            this.diffTemperature = new WelviVio.Controls.HYTextBox();
            this.hyGroupBoxBlackSide3 = new WelviVio.LIB.HYControls.HYGroupBoxBlackSide();
            this.dataNote = new WelviVio.Controls.HYTextBox();
            this.btnCalculate = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.hyGroupBoxBlackSide1.SuspendLayout();
            this.hyGroupBoxBlackSide2.SuspendLayout();
            this.hyGroupBoxBlackSide3.SuspendLayout();
            this.SuspendLayout();
            // 
            // hyGroupBoxBlackSide1
            // 
            this.hyGroupBoxBlackSide1.Controls.Add(this.btnOutput);
            this.hyGroupBoxBlackSide1.Controls.Add(this.btnRoom);
            this.hyGroupBoxBlackSide1.Controls.Add(this.lblOutput);
            this.hyGroupBoxBlackSide1.Controls.Add(this.lblRoom);
            this.hyGroupBoxBlackSide1.Location = new System.Drawing.Point(12, 12);
            this.hyGroupBoxBlackSide1.Name = "hyGroupBoxBlackSide1";
            this.hyGroupBoxBlackSide1.Size = new System.Drawing.Size(310, 88);
            this.hyGroupBoxBlackSide1.TabIndex = 1;
            this.hyGroupBoxBlackSide1.TabStop = false;
            this.hyGroupBoxBlackSide1.Text = "電算関係所室";
            // 
            // btnOutput
            // 
            this.btnOutput.ContextMenuStrip = this.cntMenuSplitButton;
            this.btnOutput.Location = new System.Drawing.Point(45, 53);
            this.btnOutput.Name = "btnOutput";
            this.btnOutput.Size = new System.Drawing.Size(250, 23);
            this.btnOutput.SplitMenuStrip = this.cntMenuSplitButton;
            this.btnOutput.TabIndex = 3;
            this.btnOutput.Text = "手入力";
            this.btnOutput.UseVisualStyleBackColor = true;
            // 
            // btnRoom
            // 
            this.btnRoom.ContextMenuStrip = this.cntMenuSplitButton;
            this.btnRoom.Location = new System.Drawing.Point(45, 25);
            this.btnRoom.Name = "btnRoom";
            this.btnRoom.Size = new System.Drawing.Size(250, 23);
            this.btnRoom.SplitMenuStrip = this.cntMenuSplitButton;
            this.btnRoom.TabIndex = 2;
            this.btnRoom.Text = "手入力";
            this.btnRoom.UseVisualStyleBackColor = true;
            // 
            // lblOutput
            // 
            this.lblOutput.AutoSize = true;
            this.lblOutput.Location = new System.Drawing.Point(22, 58);
            this.lblOutput.Name = "lblOutput";
            this.lblOutput.Size = new System.Drawing.Size(17, 12);
            this.lblOutput.TabIndex = 1;
            this.lblOutput.Text = "内";
            // 
            // lblRoom
            // 
            this.lblRoom.AutoSize = true;
            this.lblRoom.Location = new System.Drawing.Point(22, 30);
            this.lblRoom.Name = "lblRoom";
            this.lblRoom.Size = new System.Drawing.Size(17, 12);
            this.lblRoom.TabIndex = 0;
            this.lblRoom.Text = "外";
            // 
            // cntMenuSplitButton
            // 
            this.cntMenuSplitButton.Name = "cntMenuSplitButton";
            this.cntMenuSplitButton.Size = new System.Drawing.Size(61, 4);
            // 
            // hyGroupBoxBlackSide2
            // 
            this.hyGroupBoxBlackSide2.Controls.Add(this.diffTemperature);
            this.hyGroupBoxBlackSide2.Controls.Add(this.lblDiff);
            this.hyGroupBoxBlackSide2.Location = new System.Drawing.Point(12, 106);
            this.hyGroupBoxBlackSide2.Name = "hyGroupBoxBlackSide2";
            this.hyGroupBoxBlackSide2.Size = new System.Drawing.Size(310, 62);
            this.hyGroupBoxBlackSide2.TabIndex = 3;
            this.hyGroupBoxBlackSide2.TabStop = false;
            this.hyGroupBoxBlackSide2.Text = "外・内温度差計算結果";
            // 
            // lblDiff
            // 
            this.lblDiff.AutoSize = true;
            this.lblDiff.Location = new System.Drawing.Point(22, 29);
            this.lblDiff.Name = "lblDiff";
            this.lblDiff.Size = new System.Drawing.Size(107, 12);
            this.lblDiff.TabIndex = 0;
            this.lblDiff.Text = "外・内温度差計算値";
            // 
            // diffTemperature
            // 
            this.diffTemperature.DecimalPlaces = -1;
            this.diffTemperature.Efficacious = -1;
            this.diffTemperature.IsEmpty = true;
            this.diffTemperature.IsInputMinus = true;
            this.diffTemperature.IsInputPlus = false;
            this.diffTemperature.IsInt = WelviVio.Controls.NumberType.Float;
            this.diffTemperature.IsNumber = WelviVio.Controls.InputSelection.Yes;
            this.diffTemperature.IsPositive = WelviVio.Controls.SymbolSelect.Positive;
            this.diffTemperature.IsRecord = false;
            this.diffTemperature.IsRemoveZero = false;
            this.diffTemperature.Location = new System.Drawing.Point(135, 26);
            this.diffTemperature.MostValue = new WelviVio.Controls.MostValue(0D, 0D);
            this.diffTemperature.Name = "diffTemperature";
            this.diffTemperature.Prefix = null;
            this.diffTemperature.Size = new System.Drawing.Size(160, 21);
            this.diffTemperature.TabIndex = 1;
            // 
            // hyGroupBoxBlackSide3
            // 
            this.hyGroupBoxBlackSide3.Controls.Add(this.dataNote);
            this.hyGroupBoxBlackSide3.Location = new System.Drawing.Point(12, 174);
            this.hyGroupBoxBlackSide3.Name = "hyGroupBoxBlackSide3";
            this.hyGroupBoxBlackSide3.Size = new System.Drawing.Size(310, 150);
            this.hyGroupBoxBlackSide3.TabIndex = 4;
            this.hyGroupBoxBlackSide3.TabStop = false;
            this.hyGroupBoxBlackSide3.Text = "更正内容（仕様等の変更時に贴り付けてください）";
            // 
            // dataNote
            // 
            this.dataNote.DecimalPlaces = -1;
            this.dataNote.Efficacious = -1;
            this.dataNote.IsEmpty = true;
            this.dataNote.IsInputMinus = true;
            this.dataNote.IsInputPlus = false;
            this.dataNote.IsInt = WelviVio.Controls.NumberType.Float;
            this.dataNote.IsNumber = WelviVio.Controls.InputSelection.Yes;
            this.dataNote.IsPositive = WelviVio.Controls.SymbolSelect.Positive;
            this.dataNote.IsRecord = false;
            this.dataNote.IsRemoveZero = false;
            this.dataNote.Location = new System.Drawing.Point(6, 20);
            this.dataNote.MostValue = new WelviVio.Controls.MostValue(0D, 0D);
            this.dataNote.Multiline = true;
            this.dataNote.Name = "dataNote";
            this.dataNote.Prefix = null;
            this.dataNote.Size = new System.Drawing.Size(298, 124);
            this.dataNote.TabIndex = 0;
            // 
            // btnCalculate
            // 
            this.btnCalculate.Location = new System.Drawing.Point(12, 330);
            this.btnCalculate.Name = "btnCalculate";
            this.btnCalculate.Size = new System.Drawing.Size(85, 23);
            this.btnCalculate.TabIndex = 5;
            this.btnCalculate.Text = "計算";
            this.btnCalculate.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(257, 330);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(65, 23);
            this.btnSave.TabIndex = 6;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(186, 330);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(65, 23);
            this.btnClose.TabIndex = 7;
            this.btnClose.Text = "終了";
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // FormTwoPointDiffCal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(332, 361);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCalculate);
            this.Controls.Add(this.hyGroupBoxBlackSide3);
            this.Controls.Add(this.hyGroupBoxBlackSide2);
            this.Controls.Add(this.hyGroupBoxBlackSide1);
            this.Name = "FormTwoPointDiffCal";
            this.Text = "2点間の温度差";
            this.hyGroupBoxBlackSide1.ResumeLayout(false);
            this.hyGroupBoxBlackSide1.PerformLayout();
            this.hyGroupBoxBlackSide2.ResumeLayout(false);
            this.hyGroupBoxBlackSide2.PerformLayout();
            this.hyGroupBoxBlackSide3.ResumeLayout(false);
            this.hyGroupBoxBlackSide3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private WelviVio.LIB.HYControls.HYGroupBoxBlackSide hyGroupBoxBlackSide1;
        private SplitButton btnOutput;
        private SplitButton btnRoom;
        private System.Windows.Forms.Label lblOutput;
        private System.Windows.Forms.Label lblRoom;
        private System.Windows.Forms.ContextMenuStrip cntMenuSplitButton;
        private WelviVio.LIB.HYControls.HYGroupBoxBlackSide hyGroupBoxBlackSide2;
        private System.Windows.Forms.Label lblDiff;
        private WelviVio.Controls.HYTextBox diffTemperature;
        private WelviVio.LIB.HYControls.HYGroupBoxBlackSide hyGroupBoxBlackSide3;
        private WelviVio.Controls.HYTextBox dataNote;
        private System.Windows.Forms.Button btnCalculate;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
    }
}

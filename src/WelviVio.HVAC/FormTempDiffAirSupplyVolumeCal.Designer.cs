using System.ComponentModel;
using System.Windows.Forms;
using WelviVio.LIB.HYControls;
using WelviVio.Controls;

namespace WelviVio.HVAC
{
    partial class FormTempDiffAirSupplyVolumeCal
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.hyGroupBoxBlackSide1 = new WelviVio.LIB.HYControls.HYGroupBoxBlackSide();
            this.btnThreeD = new WelviVio.HVAC.SplitButton();
            this.cFresetLoadRType = new WelviVio.HVAC.PartitionLoad();
            this.hyGroupBoxBlackSide2 = new WelviVio.LIB.HYControls.HYGroupBoxBlackSide();
            this.tValue = new WelviVio.Controls.HYTextBox();
            this.differenceValue = new WelviVio.Controls.HYTextBox();
            this.rTemperatureValue = new System.Windows.Forms.RadioButton();
            this.rDifferenceValue = new System.Windows.Forms.RadioButton();
            this.btnCalculate = new System.Windows.Forms.Button();
            this.btnSetting = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.cntMenuSplitButton = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.hyGroupBoxBlackSide1.SuspendLayout();
            this.hyGroupBoxBlackSide2.SuspendLayout();
            this.SuspendLayout();
            // 
            // hyGroupBoxBlackSide1
            // 
            this.hyGroupBoxBlackSide1.Controls.Add(this.btnThreeD);
            this.hyGroupBoxBlackSide1.Controls.Add(this.cFresetLoadRType);
            this.hyGroupBoxBlackSide1.Location = new System.Drawing.Point(12, 12);
            this.hyGroupBoxBlackSide1.Name = "hyGroupBoxBlackSide1";
            this.hyGroupBoxBlackSide1.Size = new System.Drawing.Size(308, 118);
            this.hyGroupBoxBlackSide1.TabIndex = 1;
            this.hyGroupBoxBlackSide1.TabStop = false;
            this.hyGroupBoxBlackSide1.Text = "三维";
            // 
            // btnThreeD
            // 
            this.btnThreeD.ContextMenuStrip = this.cntMenuSplitButton;
            this.btnThreeD.Location = new System.Drawing.Point(15, 25);
            this.btnThreeD.Name = "btnThreeD";
            this.btnThreeD.Size = new System.Drawing.Size(278, 23);
            this.btnThreeD.SplitMenuStrip = this.cntMenuSplitButton;
            this.btnThreeD.TabIndex = 1;
            this.btnThreeD.Text = "三维";
            this.btnThreeD.UseVisualStyleBackColor = true;
            // 
            // cFresetLoadRType
            // 
            this.cFresetLoadRType.Location = new System.Drawing.Point(21, 54);
            this.cFresetLoadRType.Name = "cFresetLoadRType";
            this.cFresetLoadRType.Size = new System.Drawing.Size(269, 54);
            this.cFresetLoadRType.TabIndex = 0;
            // 
            // hyGroupBoxBlackSide2
            // 
            this.hyGroupBoxBlackSide2.Controls.Add(this.tValue);
            this.hyGroupBoxBlackSide2.Controls.Add(this.differenceValue);
            this.hyGroupBoxBlackSide2.Controls.Add(this.rTemperatureValue);
            this.hyGroupBoxBlackSide2.Controls.Add(this.rDifferenceValue);
            this.hyGroupBoxBlackSide2.Location = new System.Drawing.Point(12, 136);
            this.hyGroupBoxBlackSide2.Name = "hyGroupBoxBlackSide2";
            this.hyGroupBoxBlackSide2.Size = new System.Drawing.Size(308, 85);
            this.hyGroupBoxBlackSide2.TabIndex = 2;
            this.hyGroupBoxBlackSide2.TabStop = false;
            this.hyGroupBoxBlackSide2.Text = "送風量機能";
            // 
            // tValue
            // 
            this.tValue.DecimalPlaces = -1;
            this.tValue.Efficacious = -1;
            this.tValue.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.tValue.IsEmpty = true;
            this.tValue.IsInputMinus = true;
            this.tValue.IsInputPlus = false;
            this.tValue.IsInt = WelviVio.Controls.NumberType.Float;
            this.tValue.IsNumber = WelviVio.Controls.InputSelection.Yes;
            this.tValue.IsPositive = WelviVio.Controls.SymbolSelect.Positive;
            this.tValue.IsRecord = false;
            this.tValue.IsRemoveZero = false;
            this.tValue.Location = new System.Drawing.Point(129, 53);
            this.tValue.MostValue = new WelviVio.Controls.MostValue(0D, 0D);
            this.tValue.Name = "tValue";
            this.tValue.Prefix = null;
            this.tValue.Size = new System.Drawing.Size(164, 21);
            this.tValue.TabIndex = 3;
            // 
            // differenceValue
            // 
            this.differenceValue.DecimalPlaces = -1;
            this.differenceValue.Efficacious = -1;
            this.differenceValue.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.differenceValue.IsEmpty = true;
            this.differenceValue.IsInputMinus = true;
            this.differenceValue.IsInputPlus = false;
            this.differenceValue.IsInt = WelviVio.Controls.NumberType.Float;
            this.differenceValue.IsNumber = WelviVio.Controls.InputSelection.Yes;
            this.differenceValue.IsPositive = WelviVio.Controls.SymbolSelect.Positive;
            this.differenceValue.IsRecord = false;
            this.differenceValue.IsRemoveZero = false;
            this.differenceValue.Location = new System.Drawing.Point(129, 26);
            this.differenceValue.MostValue = new WelviVio.Controls.MostValue(0D, 0D);
            this.differenceValue.Name = "differenceValue";
            this.differenceValue.Prefix = null;
            this.differenceValue.Size = new System.Drawing.Size(164, 21);
            this.differenceValue.TabIndex = 2;
            // 
            // rTemperatureValue
            // 
            this.rTemperatureValue.AutoSize = true;
            this.rTemperatureValue.Location = new System.Drawing.Point(16, 54);
            this.rTemperatureValue.Name = "rTemperatureValue";
            this.rTemperatureValue.Size = new System.Drawing.Size(101, 16);
            this.rTemperatureValue.TabIndex = 1;
            this.rTemperatureValue.TabStop = true;
            this.rTemperatureValue.Text = "吹出／室內溫度";
            this.rTemperatureValue.UseVisualStyleBackColor = true;
            // 
            // rDifferenceValue
            // 
            this.rDifferenceValue.AutoSize = true;
            this.rDifferenceValue.Location = new System.Drawing.Point(16, 27);
            this.rDifferenceValue.Name = "rDifferenceValue";
            this.rDifferenceValue.Size = new System.Drawing.Size(107, 16);
            this.rDifferenceValue.TabIndex = 0;
            this.rDifferenceValue.TabStop = true;
            this.rDifferenceValue.Text = "室內／吹出溫度差";
            this.rDifferenceValue.UseVisualStyleBackColor = true;
            // 
            // btnCalculate
            // 
            this.btnCalculate.Location = new System.Drawing.Point(12, 227);
            this.btnCalculate.Name = "btnCalculate";
            this.btnCalculate.Size = new System.Drawing.Size(85, 23);
            this.btnCalculate.TabIndex = 3;
            this.btnCalculate.Text = "計算";
            this.btnCalculate.UseVisualStyleBackColor = true;
            // 
            // btnSetting
            // 
            this.btnSetting.Location = new System.Drawing.Point(103, 227);
            this.btnSetting.Name = "btnSetting";
            this.btnSetting.Size = new System.Drawing.Size(60, 23);
            this.btnSetting.TabIndex = 4;
            this.btnSetting.Text = "設定";
            this.btnSetting.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(169, 227);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(85, 23);
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "寫入記録";
            this.btnSave.UseVisualStyleBackColor = true;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(260, 227);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(60, 23);
            this.btnClose.TabIndex = 6;
            this.btnClose.Text = "終了";
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // cntMenuSplitButton
            // 
            this.cntMenuSplitButton.Name = "cntMenuSplitButton";
            this.cntMenuSplitButton.Size = new System.Drawing.Size(61, 4);
            // 
            // FormTempDiffAirSupplyVolumeCal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(331, 259);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnSetting);
            this.Controls.Add(this.btnCalculate);
            this.Controls.Add(this.hyGroupBoxBlackSide2);
            this.Controls.Add(this.hyGroupBoxBlackSide1);
            this.Name = "FormTempDiffAirSupplyVolumeCal";
            this.Text = "温差空调送风量计算";
            this.hyGroupBoxBlackSide1.ResumeLayout(false);
            this.hyGroupBoxBlackSide2.ResumeLayout(false);
            this.hyGroupBoxBlackSide2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private WelviVio.LIB.HYControls.HYGroupBoxBlackSide hyGroupBoxBlackSide1;
        private SplitButton btnThreeD;
        private PartitionLoad cFresetLoadRType;
        private WelviVio.LIB.HYControls.HYGroupBoxBlackSide hyGroupBoxBlackSide2;
        private WelviVio.Controls.HYTextBox tValue;
        private WelviVio.Controls.HYTextBox differenceValue;
        private System.Windows.Forms.RadioButton rTemperatureValue;
        private System.Windows.Forms.RadioButton rDifferenceValue;
        private System.Windows.Forms.Button btnCalculate;
        private System.Windows.Forms.Button btnSetting;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.ContextMenuStrip cntMenuSplitButton;
    }
}

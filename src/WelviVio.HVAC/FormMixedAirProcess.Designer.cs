namespace WelviVio.HVAC
{
    partial class FormMixedAirProcess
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

        #region 窗体设计器生成的代码

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.hyGroupBoxBlackSide1 = new WelviVio.LIB.HYControls.HYGroupBoxBlackSide();
            this.btnOutdoorPointSelect = new SplitButton();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.txtNewTemperature = new WelviVio.Controls.HYTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.hyGroupBoxBlackSide2 = new WelviVio.LIB.HYControls.HYGroupBoxBlackSide();
            this.btnIndoorPointSelect = new SplitButton();
            this.txtRoomTemperature = new WelviVio.Controls.HYTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.hyGroupBoxBlackSide3 = new WelviVio.LIB.HYControls.HYGroupBoxBlackSide();
            this.txtFreshRatio = new WelviVio.Controls.HYTextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btn_Update = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.btn_Close = new System.Windows.Forms.Button();
            this.btn_Mark = new System.Windows.Forms.Button();
            this.btnPrevStep = new System.Windows.Forms.Button();
            this.txtAirVolumeValue = new WelviVio.Controls.HYTextBox();
            this.chkHighValueSelected = new System.Windows.Forms.CheckBox();
            this.hyGroupBoxBlackSide1.SuspendLayout();
            this.hyGroupBoxBlackSide2.SuspendLayout();
            this.hyGroupBoxBlackSide3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // hyGroupBoxBlackSide1
            // 
            this.hyGroupBoxBlackSide1.Controls.Add(this.btnOutdoorPointSelect);
            this.hyGroupBoxBlackSide1.Controls.Add(this.txtNewTemperature);
            this.hyGroupBoxBlackSide1.Controls.Add(this.label1);
            this.hyGroupBoxBlackSide1.Location = new System.Drawing.Point(13, 13);
            this.hyGroupBoxBlackSide1.Name = "hyGroupBoxBlackSide1";
            this.hyGroupBoxBlackSide1.Size = new System.Drawing.Size(250, 80);
            this.hyGroupBoxBlackSide1.TabIndex = 0;
            this.hyGroupBoxBlackSide1.TabStop = false;
            this.hyGroupBoxBlackSide1.Text = "室外点参数（W）";
            // 
            // btnOutdoorPointSelect
            // 
            this.btnOutdoorPointSelect.ContextMenuStrip = this.contextMenuStrip1;
            this.btnOutdoorPointSelect.Location = new System.Drawing.Point(19, 21);
            this.btnOutdoorPointSelect.Name = "btnOutdoorPointSelect";
            this.btnOutdoorPointSelect.Size = new System.Drawing.Size(214, 23);
            this.btnOutdoorPointSelect.SplitMenuStrip = this.contextMenuStrip1;
            this.btnOutdoorPointSelect.TabIndex = 2;
            this.btnOutdoorPointSelect.Text = "btnOutdoorPointSelect";
            this.btnOutdoorPointSelect.UseVisualStyleBackColor = true;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // txtNewTemperature
            // 
            this.txtNewTemperature.DecimalPlaces = -1;
            this.txtNewTemperature.Efficacious = -1;
            this.txtNewTemperature.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtNewTemperature.IsEmpty = true;
            this.txtNewTemperature.IsInputMinus = true;
            this.txtNewTemperature.IsInputPlus = false;
            this.txtNewTemperature.IsInt = WelviVio.Controls.NumberType.IsDouble;
            this.txtNewTemperature.IsNumber = WelviVio.Controls.InputSelection.All;
            this.txtNewTemperature.IsPositive = WelviVio.Controls.SymbolSelect.All;
            this.txtNewTemperature.IsRecord = false;
            this.txtNewTemperature.IsRemoveZero = false;
            this.txtNewTemperature.Location = new System.Drawing.Point(113, 50);
            this.txtNewTemperature.Name = "txtNewTemperature";
            this.txtNewTemperature.Prefix = null;
            this.txtNewTemperature.Size = new System.Drawing.Size(120, 21);
            this.txtNewTemperature.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(30, 53);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "温度（°C）：";
            // 
            // hyGroupBoxBlackSide2
            // 
            this.hyGroupBoxBlackSide2.Controls.Add(this.btnIndoorPointSelect);
            this.hyGroupBoxBlackSide2.Controls.Add(this.txtRoomTemperature);
            this.hyGroupBoxBlackSide2.Controls.Add(this.label2);
            this.hyGroupBoxBlackSide2.Location = new System.Drawing.Point(13, 99);
            this.hyGroupBoxBlackSide2.Name = "hyGroupBoxBlackSide2";
            this.hyGroupBoxBlackSide2.Size = new System.Drawing.Size(249, 80);
            this.hyGroupBoxBlackSide2.TabIndex = 1;
            this.hyGroupBoxBlackSide2.TabStop = false;
            this.hyGroupBoxBlackSide2.Text = "室内点参数（N）";
            // 
            // btnIndoorPointSelect
            // 
            this.btnIndoorPointSelect.ContextMenuStrip = this.contextMenuStrip1;
            this.btnIndoorPointSelect.Location = new System.Drawing.Point(19, 20);
            this.btnIndoorPointSelect.Name = "btnIndoorPointSelect";
            this.btnIndoorPointSelect.Size = new System.Drawing.Size(214, 23);
            this.btnIndoorPointSelect.SplitMenuStrip = this.contextMenuStrip1;
            this.btnIndoorPointSelect.TabIndex = 4;
            this.btnIndoorPointSelect.Text = "btnIndoorPointSelect";
            this.btnIndoorPointSelect.UseVisualStyleBackColor = true;
            // 
            // txtRoomTemperature
            // 
            this.txtRoomTemperature.DecimalPlaces = -1;
            this.txtRoomTemperature.Efficacious = -1;
            this.txtRoomTemperature.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtRoomTemperature.IsEmpty = true;
            this.txtRoomTemperature.IsInputMinus = true;
            this.txtRoomTemperature.IsInputPlus = false;
            this.txtRoomTemperature.IsInt = WelviVio.Controls.NumberType.IsDouble;
            this.txtRoomTemperature.IsNumber = WelviVio.Controls.InputSelection.All;
            this.txtRoomTemperature.IsPositive = WelviVio.Controls.SymbolSelect.All;
            this.txtRoomTemperature.IsRecord = false;
            this.txtRoomTemperature.IsRemoveZero = false;
            this.txtRoomTemperature.Location = new System.Drawing.Point(113, 49);
            this.txtRoomTemperature.Name = "txtRoomTemperature";
            this.txtRoomTemperature.Prefix = null;
            this.txtRoomTemperature.Size = new System.Drawing.Size(120, 21);
            this.txtRoomTemperature.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(30, 52);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "温度（°C）：";
            // 
            // hyGroupBoxBlackSide3
            // 
            this.hyGroupBoxBlackSide3.Controls.Add(this.txtFreshRatio);
            this.hyGroupBoxBlackSide3.Location = new System.Drawing.Point(13, 185);
            this.hyGroupBoxBlackSide3.Name = "hyGroupBoxBlackSide3";
            this.hyGroupBoxBlackSide3.Size = new System.Drawing.Size(466, 164);
            this.hyGroupBoxBlackSide3.TabIndex = 2;
            this.hyGroupBoxBlackSide3.TabStop = false;
            this.hyGroupBoxBlackSide3.Text = "焓值结果（KJ/Kg）";
            // 
            // txtFreshRatio
            // 
            this.txtFreshRatio.DecimalPlaces = -1;
            this.txtFreshRatio.Efficacious = -1;
            this.txtFreshRatio.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtFreshRatio.IsEmpty = true;
            this.txtFreshRatio.IsInputMinus = true;
            this.txtFreshRatio.IsInputPlus = false;
            this.txtFreshRatio.IsInt = WelviVio.Controls.NumberType.IsDouble;
            this.txtFreshRatio.IsNumber = WelviVio.Controls.InputSelection.All;
            this.txtFreshRatio.IsPositive = WelviVio.Controls.SymbolSelect.All;
            this.txtFreshRatio.IsRecord = false;
            this.txtFreshRatio.IsRemoveZero = false;
            this.txtFreshRatio.Location = new System.Drawing.Point(6, 20);
            this.txtFreshRatio.Multiline = true;
            this.txtFreshRatio.Name = "txtFreshRatio";
            this.txtFreshRatio.Prefix = null;
            this.txtFreshRatio.Size = new System.Drawing.Size(454, 138);
            this.txtFreshRatio.TabIndex = 4;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(269, 21);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(210, 125);
            this.pictureBox1.TabIndex = 3;
            this.pictureBox1.TabStop = false;
            // 
            // btn_Update
            // 
            this.btn_Update.Location = new System.Drawing.Point(13, 355);
            this.btn_Update.Name = "btn_Update";
            this.btn_Update.Size = new System.Drawing.Size(85, 23);
            this.btn_Update.TabIndex = 4;
            this.btn_Update.Text = "  自  动  ";
            this.btn_Update.UseVisualStyleBackColor = true;
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(414, 355);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(65, 23);
            this.btn_Cancel.TabIndex = 5;
            this.btn_Cancel.Text = "关  闭";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            // 
            // btn_Close
            // 
            this.btn_Close.Location = new System.Drawing.Point(333, 355);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Size = new System.Drawing.Size(75, 23);
            this.btn_Close.TabIndex = 6;
            this.btn_Close.Text = "退  桌  面";
            this.btn_Close.UseVisualStyleBackColor = true;
            // 
            // btn_Mark
            // 
            this.btn_Mark.Location = new System.Drawing.Point(232, 355);
            this.btn_Mark.Name = "btn_Mark";
            this.btn_Mark.Size = new System.Drawing.Size(95, 23);
            this.btn_Mark.TabIndex = 7;
            this.btn_Mark.Text = "确定选点标记";
            this.btn_Mark.UseVisualStyleBackColor = true;
            // 
            // btnPrevStep
            // 
            this.btnPrevStep.Location = new System.Drawing.Point(161, 355);
            this.btnPrevStep.Name = "btnPrevStep";
            this.btnPrevStep.Size = new System.Drawing.Size(65, 23);
            this.btnPrevStep.TabIndex = 8;
            this.btnPrevStep.Text = "上一步";
            this.btnPrevStep.UseVisualStyleBackColor = true;
            // 
            // txtAirVolumeValue
            // 
            this.txtAirVolumeValue.DecimalPlaces = -1;
            this.txtAirVolumeValue.Efficacious = -1;
            this.txtAirVolumeValue.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtAirVolumeValue.IsEmpty = true;
            this.txtAirVolumeValue.IsInputMinus = true;
            this.txtAirVolumeValue.IsInputPlus = false;
            this.txtAirVolumeValue.IsInt = WelviVio.Controls.NumberType.IsDouble;
            this.txtAirVolumeValue.IsNumber = WelviVio.Controls.InputSelection.All;
            this.txtAirVolumeValue.IsPositive = WelviVio.Controls.SymbolSelect.All;
            this.txtAirVolumeValue.IsRecord = false;
            this.txtAirVolumeValue.IsRemoveZero = false;
            this.txtAirVolumeValue.Location = new System.Drawing.Point(359, 158);
            this.txtAirVolumeValue.Name = "txtAirVolumeValue";
            this.txtAirVolumeValue.Prefix = null;
            this.txtAirVolumeValue.Size = new System.Drawing.Size(120, 21);
            this.txtAirVolumeValue.TabIndex = 9;
            // 
            // chkHighValueSelected
            // 
            this.chkHighValueSelected.AutoSize = true;
            this.chkHighValueSelected.Location = new System.Drawing.Point(275, 160);
            this.chkHighValueSelected.Name = "chkHighValueSelected";
            this.chkHighValueSelected.Size = new System.Drawing.Size(78, 16);
            this.chkHighValueSelected.TabIndex = 10;
            this.chkHighValueSelected.Text = "高值优先";
            this.chkHighValueSelected.UseVisualStyleBackColor = true;
            // 
            // FormMixedAirProcess
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(492, 386);
            this.Controls.Add(this.chkHighValueSelected);
            this.Controls.Add(this.txtAirVolumeValue);
            this.Controls.Add(this.btnPrevStep);
            this.Controls.Add(this.btn_Mark);
            this.Controls.Add(this.btn_Close);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_Update);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.hyGroupBoxBlackSide3);
            this.Controls.Add(this.hyGroupBoxBlackSide2);
            this.Controls.Add(this.hyGroupBoxBlackSide1);
            this.Name = "FormMixedAirProcess";
            this.Text = "焓湿查询";
            this.hyGroupBoxBlackSide1.ResumeLayout(false);
            this.hyGroupBoxBlackSide1.PerformLayout();
            this.hyGroupBoxBlackSide2.ResumeLayout(false);
            this.hyGroupBoxBlackSide2.PerformLayout();
            this.hyGroupBoxBlackSide3.ResumeLayout(false);
            this.hyGroupBoxBlackSide3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private LIB.HYControls.HYGroupBoxBlackSide hyGroupBoxBlackSide1;
        private Controls.HYTextBox txtNewTemperature;
        private System.Windows.Forms.Label label1;
        private LIB.HYControls.HYGroupBoxBlackSide hyGroupBoxBlackSide2;
        private Controls.HYTextBox txtRoomTemperature;
        private System.Windows.Forms.Label label2;
        private LIB.HYControls.HYGroupBoxBlackSide hyGroupBoxBlackSide3;
        private Controls.HYTextBox txtFreshRatio;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button btn_Update;
        private System.Windows.Forms.Button btn_Cancel;
        private System.Windows.Forms.Button btn_Close;
        private System.Windows.Forms.Button btn_Mark;
        private System.Windows.Forms.Button btnPrevStep;
        private Controls.HYTextBox txtAirVolumeValue;
        private System.Windows.Forms.CheckBox chkHighValueSelected;
        private SplitButton btnOutdoorPointSelect;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private SplitButton btnIndoorPointSelect;
    }

}

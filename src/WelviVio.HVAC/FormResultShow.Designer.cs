namespace WelviVio.HVAC
{
    partial class FormResultShow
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
            this.txt_Result = new WelviVio.Controls.HYTextBox();
            this.btn_OK = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txt_Result
            // 
            this.txt_Result.DecimalPlaces = -1;
            this.txt_Result.Efficacious = -1;
            this.txt_Result.IsEmpty = true;
            this.txt_Result.IsInputMinus = true;
            this.txt_Result.IsInputPlus = false;
            this.txt_Result.IsInt = WelviVio.Controls.NumberType.IsDouble;
            this.txt_Result.IsNumber = WelviVio.Controls.InputSelection.All;
            this.txt_Result.IsPositive = WelviVio.Controls.SymbolSelect.All;
            this.txt_Result.IsRecord = false;
            this.txt_Result.IsRemoveZero = false;
            this.txt_Result.Location = new System.Drawing.Point(13, 13);
            this.txt_Result.MostValue = new WelviVio.Controls.MostValue(0D, 0D);
            this.txt_Result.Multiline = true;
            this.txt_Result.Name = "txt_Result";
            this.txt_Result.Prefix = null;
            this.txt_Result.Size = new System.Drawing.Size(200, 240);
            this.txt_Result.TabIndex = 0;
            // 
            // btn_OK
            // 
            this.btn_OK.Location = new System.Drawing.Point(77, 259);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(65, 23);
            this.btn_OK.TabIndex = 1;
            this.btn_OK.Text = "计  算";
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Click += new System.EventHandler(this.BtnCreateDocking_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Location = new System.Drawing.Point(148, 259);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(65, 23);
            this.btn_Cancel.TabIndex = 2;
            this.btn_Cancel.Text = "关  闭";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // FormResultShow
            // 
            this.AcceptButton = this.btn_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(225, 289);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.txt_Result);
            this.Name = "FormResultShow";
            this.Text = "输出结果";
            this.Load += new System.EventHandler(this.FormResultShow_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private WelviVio.Controls.HYTextBox txt_Result;
        private System.Windows.Forms.Button btn_OK;
        private System.Windows.Forms.Button btn_Cancel;

    }

}

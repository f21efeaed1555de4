namespace WelviVio.HVAC
{
    partial class FormMeteorologicalParamManage
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grpStandard = new WelviVio.LIB.HYControls.HYGroupBoxBlackSide();
            this.raGB = new System.Windows.Forms.RadioButton();
            this.raZZ = new System.Windows.Forms.RadioButton();
            this.raOS = new System.Windows.Forms.RadioButton();
            this.grpArea = new WelviVio.LIB.HYControls.HYGroupBoxBlackSide();
            this.btnAddArea = new System.Windows.Forms.Button();
            this.btnModify = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnCopy = new System.Windows.Forms.Button();
            this.tvMeteorologicalParam = new System.Windows.Forms.TreeView();
            this.grpParam = new WelviVio.LIB.HYControls.HYGroupBoxBlackSide();
            this.propertyGrid = new System.Windows.Forms.PropertyGrid();
            this.lblTip = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.grpStandard.SuspendLayout();
            this.grpArea.SuspendLayout();
            this.grpParam.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpStandard
            // 
            this.grpStandard.Controls.Add(this.raGB);
            this.grpStandard.Controls.Add(this.raZZ);
            this.grpStandard.Controls.Add(this.raOS);
            this.grpStandard.Location = new System.Drawing.Point(13, 13);
            this.grpStandard.Name = "grpStandard";
            this.grpStandard.Size = new System.Drawing.Size(272, 90);
            this.grpStandard.TabIndex = 0;
            this.grpStandard.TabStop = false;
            this.grpStandard.Text = "气象标准";
            // 
            // raGB
            // 
            this.raGB.AutoSize = true;
            this.raGB.Location = new System.Drawing.Point(7, 65);
            this.raGB.Name = "raGB";
            this.raGB.Size = new System.Drawing.Size(203, 16);
            this.raGB.TabIndex = 2;
            this.raGB.TabStop = true;
            this.raGB.Text = "GB50016-2014";
            this.raGB.UseVisualStyleBackColor = true;
            this.raGB.CheckedChanged += new System.EventHandler(this.raGB_CheckedChanged);
            // 
            // raZZ
            // 
            this.raZZ.AutoSize = true;
            this.raZZ.Location = new System.Drawing.Point(7, 43);
            this.raZZ.Name = "raZZ";
            this.raZZ.Size = new System.Drawing.Size(203, 16);
            this.raZZ.TabIndex = 1;
            this.raZZ.TabStop = true;
            this.raZZ.Text = "ZZ-2015";
            this.raZZ.UseVisualStyleBackColor = true;
            this.raZZ.CheckedChanged += new System.EventHandler(this.raGB_CheckedChanged);
            // 
            // raOS
            // 
            this.raOS.AutoSize = true;
            this.raOS.Location = new System.Drawing.Point(7, 21);
            this.raOS.Name = "raOS";
            this.raOS.Size = new System.Drawing.Size(203, 16);
            this.raOS.TabIndex = 0;
            this.raOS.TabStop = true;
            this.raOS.Text = "其他标准";
            this.raOS.UseVisualStyleBackColor = true;
            this.raOS.CheckedChanged += new System.EventHandler(this.raGB_CheckedChanged);
            // 
            // grpArea
            // 
            this.grpArea.Controls.Add(this.btnAddArea);
            this.grpArea.Controls.Add(this.btnModify);
            this.grpArea.Controls.Add(this.btnDelete);
            this.grpArea.Controls.Add(this.btnCopy);
            this.grpArea.Controls.Add(this.tvMeteorologicalParam);
            this.grpArea.Location = new System.Drawing.Point(13, 110);
            this.grpArea.Name = "grpArea";
            this.grpArea.Size = new System.Drawing.Size(272, 383);
            this.grpArea.TabIndex = 1;
            this.grpArea.TabStop = false;
            this.grpArea.Text = "地区";
            // 
            // btnAddArea
            // 
            this.btnAddArea.Location = new System.Drawing.Point(146, 350);
            this.btnAddArea.Name = "btnAddArea";
            this.btnAddArea.Size = new System.Drawing.Size(30, 30);
            this.btnAddArea.TabIndex = 4;
            this.toolTip.SetToolTip(this.btnAddArea, "新增");
            this.btnAddArea.UseVisualStyleBackColor = true;
            this.btnAddArea.Click += new System.EventHandler(this.btnAddArea_Click);
            // 
            // btnModify
            // 
            this.btnModify.Location = new System.Drawing.Point(176, 350);
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new System.Drawing.Size(30, 30);
            this.btnModify.TabIndex = 3;
            this.toolTip.SetToolTip(this.btnModify, "修改");
            this.btnModify.UseVisualStyleBackColor = true;
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(206, 350);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(30, 30);
            this.btnDelete.TabIndex = 2;
            this.toolTip.SetToolTip(this.btnDelete, "删除");
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelet_Click);
            // 
            // btnCopy
            // 
            this.btnCopy.Location = new System.Drawing.Point(236, 350);
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(30, 30);
            this.btnCopy.TabIndex = 1;
            this.toolTip.SetToolTip(this.btnCopy, "复制");
            this.btnCopy.UseVisualStyleBackColor = true;
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // tvMeteorologicalParam
            // 
            this.tvMeteorologicalParam.Location = new System.Drawing.Point(7, 21);
            this.tvMeteorologicalParam.Name = "tvMeteorologicalParam";
            this.tvMeteorologicalParam.Size = new System.Drawing.Size(259, 327);
            this.tvMeteorologicalParam.TabIndex = 0;
            this.tvMeteorologicalParam.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvMeteorologicalParam_AfterSelect);
            // 
            // grpParam
            // 
            this.grpParam.Controls.Add(this.propertyGrid);
            this.grpParam.Location = new System.Drawing.Point(291, 13);
            this.grpParam.Name = "grpParam";
            this.grpParam.Size = new System.Drawing.Size(290, 480);
            this.grpParam.TabIndex = 2;
            this.grpParam.TabStop = false;
            this.grpParam.Text = "气象参数";
            // 
            // propertyGrid
            // 
            this.propertyGrid.HelpVisible = false;
            this.propertyGrid.Location = new System.Drawing.Point(6, 20);
            this.propertyGrid.Name = "propertyGrid";
            this.propertyGrid.PropertySort = System.Windows.Forms.PropertySort.Categorized;
            this.propertyGrid.Size = new System.Drawing.Size(278, 454);
            this.propertyGrid.TabIndex = 0;
            this.propertyGrid.ToolbarVisible = false;
            this.propertyGrid.UseCompatibleTextRendering = true;
            this.propertyGrid.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(this.propertyGrid_PropertyValueChanged);
            // 
            // lblTip
            // 
            this.lblTip.AutoSize = true;
            this.lblTip.ForeColor = System.Drawing.Color.Red;
            this.lblTip.Location = new System.Drawing.Point(13, 500);
            this.lblTip.Name = "lblTip";
            this.lblTip.Size = new System.Drawing.Size(395, 36);
            this.lblTip.TabIndex = 3;
            this.lblTip.Text = "";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(506, 509);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(425, 509);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // FormMeteorologicalParamManage
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(592, 546);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.lblTip);
            this.Controls.Add(this.grpParam);
            this.Controls.Add(this.grpArea);
            this.Controls.Add(this.grpStandard);
            this.Name = "FormMeteorologicalParamManage";
            this.Text = "气象参数管理";
            this.Load += new System.EventHandler(this.MeteorologicalParamManage_Load);
            this.grpStandard.ResumeLayout(false);
            this.grpStandard.PerformLayout();
            this.grpArea.ResumeLayout(false);
            this.grpParam.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private WelviVio.LIB.HYControls.HYGroupBoxBlackSide grpStandard;
        private System.Windows.Forms.RadioButton raGB;
        private System.Windows.Forms.RadioButton raZZ;
        private System.Windows.Forms.RadioButton raOS;
        private WelviVio.LIB.HYControls.HYGroupBoxBlackSide grpArea;
        private System.Windows.Forms.TreeView tvMeteorologicalParam;
        private WelviVio.LIB.HYControls.HYGroupBoxBlackSide grpParam;
        private System.Windows.Forms.PropertyGrid propertyGrid;
        private System.Windows.Forms.Label lblTip;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnAddArea;
        private System.Windows.Forms.Button btnModify;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnCopy;
        private System.Windows.Forms.ToolTip toolTip;
    }
}

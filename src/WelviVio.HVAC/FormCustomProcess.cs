/*
 * Builds a fixed Windows Forms dialog in code: the constructor calls InitializeComponent, which
 * creates each control, sets its position, size and text, and nests most of them in four group
 * boxes above a bottom row of buttons. The components container holds only the context menu, so
 * Dispose releases it.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Autodesk.Revit.DB;
using WelviVio.LIB.HYControls;
using WelviVio.Controls;
using WelviVio;

namespace WelviVio.HVAC
{
    public class FormCustomProcess : WelviVio.Controls.HYBaseForm
    {
        private System.ComponentModel.IContainer components;

        public FormCustomProcess()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // disposing is false on the finalizer path, where other managed objects must not be
            // touched.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended while children and sizes are set, then resumed once at the end, so
        /// the form does not lay itself out again after every property change.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.HYGBSGuanjian = new WelviVio.LIB.HYControls.HYGroupBoxBlackSide();
            this.btnGuanjianJia = new System.Windows.Forms.Button();
            this.btnGuanjianRemove = new System.Windows.Forms.Button();
            this.btnGuanjianClear = new System.Windows.Forms.Button();
            this.txtRange = new WelviVio.Controls.HYTextBox();
            this.labelRange = new System.Windows.Forms.Label();
            this.JSMCLBox = new System.Windows.Forms.ListBox();
            this.HYGBFormula = new WelviVio.LIB.HYControls.HYGroupBoxBlackSide();
            this.cbxBoudLangYingModes = new SplitButton();
            this.contextMenuStripGJZ = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cbxCalculateModes = new SplitButton();
            this.labelFormula = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.HYGBSpecialSetting = new WelviVio.LIB.HYControls.HYGroupBoxBlackSide();
            this.btnDeleteTypeName = new System.Windows.Forms.Button();
            this.labelTuJianName = new System.Windows.Forms.Label();
            this.btnSelectThisTuJian = new System.Windows.Forms.Button();
            this.txtTuJianName = new WelviVio.Controls.HYTextBox();
            this.labelTitle = new System.Windows.Forms.Label();
            this.cbxTuJianName = new SplitButton();
            this.HYGBCustomFormula = new WelviVio.LIB.HYControls.HYGroupBoxBlackSide();
            this.txtExpress = new WelviVio.Controls.HYTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtNoteLabel = new WelviVio.Controls.HYTextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnReset = new System.Windows.Forms.Button();
            this.btnQuitIMProcess = new System.Windows.Forms.Button();
            this.btnInputProcess = new System.Windows.Forms.Button();
            this.btnOutputProcess = new System.Windows.Forms.Button();
            this.btnExportExcel = new System.Windows.Forms.Button();
            this.radioButtonAbove = new System.Windows.Forms.RadioButton();
            this.radioButtonSingleLine = new System.Windows.Forms.RadioButton();
            this.HYGBSGuanjian.SuspendLayout();
            this.HYGBFormula.SuspendLayout();
            this.HYGBSpecialSetting.SuspendLayout();
            this.HYGBCustomFormula.SuspendLayout();
            this.SuspendLayout();
            // 
            // HYGBSGuanjian
            // 
            this.HYGBSGuanjian.Controls.Add(this.btnGuanjianJia);
            this.HYGBSGuanjian.Controls.Add(this.btnGuanjianRemove);
            this.HYGBSGuanjian.Controls.Add(this.btnGuanjianClear);
            this.HYGBSGuanjian.Controls.Add(this.txtRange);
            this.HYGBSGuanjian.Controls.Add(this.labelRange);
            this.HYGBSGuanjian.Controls.Add(this.JSMCLBox);
            this.HYGBSGuanjian.Location = new System.Drawing.Point(13, 13);
            this.HYGBSGuanjian.Name = "HYGBSGuanjian";
            this.HYGBSGuanjian.Size = new System.Drawing.Size(238, 275);
            this.HYGBSGuanjian.TabIndex = 0;
            this.HYGBSGuanjian.TabStop = false;
            this.HYGBSGuanjian.Text = "关键字列表";
            // 
            // btnGuanjianJia
            // 
            this.btnGuanjianJia.Location = new System.Drawing.Point(6, 248);
            this.btnGuanjianJia.Name = "btnGuanjianJia";
            this.btnGuanjianJia.Size = new System.Drawing.Size(65, 23);
            this.btnGuanjianJia.TabIndex = 5;
            this.btnGuanjianJia.Text = "新增";
            this.btnGuanjianJia.UseVisualStyleBackColor = true;
            // 
            // btnGuanjianRemove
            // 
            this.btnGuanjianRemove.Location = new System.Drawing.Point(85, 248);
            this.btnGuanjianRemove.Name = "btnGuanjianRemove";
            this.btnGuanjianRemove.Size = new System.Drawing.Size(65, 23);
            this.btnGuanjianRemove.TabIndex = 4;
            this.btnGuanjianRemove.Text = "删除";
            this.btnGuanjianRemove.UseVisualStyleBackColor = true;
            // 
            // btnGuanjianClear
            // 
            this.btnGuanjianClear.Location = new System.Drawing.Point(164, 248);
            this.btnGuanjianClear.Name = "btnGuanjianClear";
            this.btnGuanjianClear.Size = new System.Drawing.Size(65, 23);
            this.btnGuanjianClear.TabIndex = 3;
            this.btnGuanjianClear.Text = "清空";
            this.btnGuanjianClear.UseVisualStyleBackColor = true;
            // 
            // txtRange
            // 
            this.txtRange.DecimalPlaces = -1;
            this.txtRange.Efficacious = -1;
            this.txtRange.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtRange.IsEmpty = true;
            this.txtRange.IsInputMinus = true;
            this.txtRange.IsInputPlus = false;
            this.txtRange.IsInt = WelviVio.Controls.NumberType.Int;
            this.txtRange.IsNumber = WelviVio.Controls.InputSelection.All;
            this.txtRange.IsPositive = WelviVio.Controls.SymbolSelect.None;
            this.txtRange.IsRecord = false;
            this.txtRange.IsRemoveZero = false;
            this.txtRange.Location = new System.Drawing.Point(90, 221);
            this.txtRange.MostValue = new WelviVio.Controls.MostValue(0D, 0D);
            this.txtRange.Name = "txtRange";
            this.txtRange.Prefix = null;
            this.txtRange.Size = new System.Drawing.Size(139, 21);
            this.txtRange.TabIndex = 2;
            // 
            // labelRange
            // 
            this.labelRange.AutoSize = true;
            this.labelRange.Location = new System.Drawing.Point(7, 224);
            this.labelRange.Name = "labelRange";
            this.labelRange.Size = new System.Drawing.Size(77, 12);
            this.labelRange.TabIndex = 1;
            this.labelRange.Text = "查找表的范围";
            // 
            // JSMCLBox
            // 
            this.JSMCLBox.FormattingEnabled = true;
            this.JSMCLBox.ItemHeight = 12;
            this.JSMCLBox.Location = new System.Drawing.Point(7, 21);
            this.JSMCLBox.Name = "JSMCLBox";
            this.JSMCLBox.Size = new System.Drawing.Size(222, 196);
            this.JSMCLBox.TabIndex = 0;
            // 
            // HYGBFormula
            // 
            this.HYGBFormula.Controls.Add(this.cbxBoudLangYingModes);
            this.HYGBFormula.Controls.Add(this.cbxCalculateModes);
            this.HYGBFormula.Controls.Add(this.labelFormula);
            this.HYGBFormula.Controls.Add(this.label1);
            this.HYGBFormula.Location = new System.Drawing.Point(257, 13);
            this.HYGBFormula.Name = "HYGBFormula";
            this.HYGBFormula.Size = new System.Drawing.Size(282, 99);
            this.HYGBFormula.TabIndex = 1;
            this.HYGBFormula.TabStop = false;
            // 
            // cbxBoudLangYingModes
            // 
            this.cbxBoudLangYingModes.ContextMenuStrip = this.contextMenuStripGJZ;
            this.cbxBoudLangYingModes.Location = new System.Drawing.Point(41, 60);
            this.cbxBoudLangYingModes.Name = "cbxBoudLangYingModes";
            this.cbxBoudLangYingModes.Size = new System.Drawing.Size(231, 23);
            this.cbxBoudLangYingModes.SplitMenuStrip = this.contextMenuStripGJZ;
            this.cbxBoudLangYingModes.TabIndex = 3;
            this.cbxBoudLangYingModes.Text = "cbxBoudLangYingModes";
            this.cbxBoudLangYingModes.UseVisualStyleBackColor = true;
            // 
            // contextMenuStripGJZ
            // 
            this.contextMenuStripGJZ.Name = "contextMenuStripGJZ";
            this.contextMenuStripGJZ.Size = new System.Drawing.Size(61, 4);
            // 
            // cbxCalculateModes
            // 
            this.cbxCalculateModes.ContextMenuStrip = this.contextMenuStripGJZ;
            this.cbxCalculateModes.Location = new System.Drawing.Point(41, 28);
            this.cbxCalculateModes.Name = "cbxCalculateModes";
            this.cbxCalculateModes.Size = new System.Drawing.Size(231, 23);
            this.cbxCalculateModes.SplitMenuStrip = this.contextMenuStripGJZ;
            this.cbxCalculateModes.TabIndex = 2;
            this.cbxCalculateModes.Text = "cbxCalculateModes";
            this.cbxCalculateModes.UseVisualStyleBackColor = true;
            // 
            // labelFormula
            // 
            this.labelFormula.AutoSize = true;
            this.labelFormula.Location = new System.Drawing.Point(18, 65);
            this.labelFormula.Name = "labelFormula";
            this.labelFormula.Size = new System.Drawing.Size(17, 12);
            this.labelFormula.TabIndex = 1;
            this.labelFormula.Text = "绑";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(18, 33);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(17, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "计";
            // 
            // HYGBSpecialSetting
            // 
            this.HYGBSpecialSetting.Controls.Add(this.btnDeleteTypeName);
            this.HYGBSpecialSetting.Controls.Add(this.labelTuJianName);
            this.HYGBSpecialSetting.Controls.Add(this.btnSelectThisTuJian);
            this.HYGBSpecialSetting.Controls.Add(this.txtTuJianName);
            this.HYGBSpecialSetting.Controls.Add(this.labelTitle);
            this.HYGBSpecialSetting.Controls.Add(this.cbxTuJianName);
            this.HYGBSpecialSetting.Location = new System.Drawing.Point(257, 118);
            this.HYGBSpecialSetting.Name = "HYGBSpecialSetting";
            this.HYGBSpecialSetting.Size = new System.Drawing.Size(282, 131);
            this.HYGBSpecialSetting.TabIndex = 2;
            this.HYGBSpecialSetting.TabStop = false;
            // 
            // btnDeleteTypeName
            // 
            this.btnDeleteTypeName.Location = new System.Drawing.Point(113, 95);
            this.btnDeleteTypeName.Name = "btnDeleteTypeName";
            this.btnDeleteTypeName.Size = new System.Drawing.Size(159, 23);
            this.btnDeleteTypeName.TabIndex = 14;
            this.btnDeleteTypeName.Text = "删除此自定义图集名";
            this.btnDeleteTypeName.UseVisualStyleBackColor = true;
            // 
            // labelTuJianName
            // 
            this.labelTuJianName.AutoSize = true;
            this.labelTuJianName.Location = new System.Drawing.Point(60, 100);
            this.labelTuJianName.Name = "labelTuJianName";
            this.labelTuJianName.Size = new System.Drawing.Size(47, 12);
            this.labelTuJianName.TabIndex = 13;
            this.labelTuJianName.Text = "新图集:";
            // 
            // btnSelectThisTuJian
            // 
            this.btnSelectThisTuJian.Location = new System.Drawing.Point(232, 61);
            this.btnSelectThisTuJian.Name = "btnSelectThisTuJian";
            this.btnSelectThisTuJian.Size = new System.Drawing.Size(40, 23);
            this.btnSelectThisTuJian.TabIndex = 12;
            this.btnSelectThisTuJian.Text = "保存";
            this.btnSelectThisTuJian.UseVisualStyleBackColor = true;
            // 
            // txtTuJianName
            // 
            this.txtTuJianName.DecimalPlaces = -1;
            this.txtTuJianName.Efficacious = -1;
            this.txtTuJianName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtTuJianName.IsEmpty = true;
            this.txtTuJianName.IsInputMinus = true;
            this.txtTuJianName.IsInputPlus = false;
            this.txtTuJianName.IsInt = WelviVio.Controls.NumberType.Int;
            this.txtTuJianName.IsNumber = WelviVio.Controls.InputSelection.All;
            this.txtTuJianName.IsPositive = WelviVio.Controls.SymbolSelect.None;
            this.txtTuJianName.IsRecord = false;
            this.txtTuJianName.IsRemoveZero = false;
            this.txtTuJianName.Location = new System.Drawing.Point(113, 62);
            this.txtTuJianName.MostValue = new WelviVio.Controls.MostValue(0D, 0D);
            this.txtTuJianName.Name = "txtTuJianName";
            this.txtTuJianName.Prefix = null;
            this.txtTuJianName.Size = new System.Drawing.Size(113, 21);
            this.txtTuJianName.TabIndex = 6;
            // 
            // labelTitle
            // 
            this.labelTitle.AutoSize = true;
            this.labelTitle.Location = new System.Drawing.Point(18, 66);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(89, 12);
            this.labelTitle.TabIndex = 5;
            this.labelTitle.Text = "自定义图集名：";
            // 
            // cbxTuJianName
            // 
            this.cbxTuJianName.ContextMenuStrip = this.contextMenuStripGJZ;
            this.cbxTuJianName.Location = new System.Drawing.Point(13, 27);
            this.cbxTuJianName.Name = "cbxTuJianName";
            this.cbxTuJianName.Size = new System.Drawing.Size(259, 23);
            this.cbxTuJianName.SplitMenuStrip = this.contextMenuStripGJZ;
            this.cbxTuJianName.TabIndex = 4;
            this.cbxTuJianName.Text = "cbxTuJianName";
            this.cbxTuJianName.UseVisualStyleBackColor = true;
            // 
            // HYGBCustomFormula
            // 
            this.HYGBCustomFormula.Controls.Add(this.txtExpress);
            this.HYGBCustomFormula.Location = new System.Drawing.Point(13, 294);
            this.HYGBCustomFormula.Name = "HYGBCustomFormula";
            this.HYGBCustomFormula.Size = new System.Drawing.Size(526, 171);
            this.HYGBCustomFormula.TabIndex = 3;
            this.HYGBCustomFormula.TabStop = false;
            this.HYGBCustomFormula.Text = "自定义查找计算公式";
            // 
            // txtExpress
            // 
            this.txtExpress.DecimalPlaces = -1;
            this.txtExpress.Efficacious = -1;
            this.txtExpress.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtExpress.IsEmpty = true;
            this.txtExpress.IsInputMinus = true;
            this.txtExpress.IsInputPlus = false;
            this.txtExpress.IsInt = WelviVio.Controls.NumberType.Int;
            this.txtExpress.IsNumber = WelviVio.Controls.InputSelection.All;
            this.txtExpress.IsPositive = WelviVio.Controls.SymbolSelect.None;
            this.txtExpress.IsRecord = false;
            this.txtExpress.IsRemoveZero = false;
            this.txtExpress.Location = new System.Drawing.Point(6, 20);
            this.txtExpress.MostValue = new WelviVio.Controls.MostValue(0D, 0D);
            this.txtExpress.Multiline = true;
            this.txtExpress.Name = "txtExpress";
            this.txtExpress.Prefix = null;
            this.txtExpress.Size = new System.Drawing.Size(514, 145);
            this.txtExpress.TabIndex = 6;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(287, 266);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 12);
            this.label2.TabIndex = 4;
            this.label2.Text = "图集名 [备注]";
            // 
            // txtNoteLabel
            // 
            this.txtNoteLabel.DecimalPlaces = -1;
            this.txtNoteLabel.Efficacious = -1;
            this.txtNoteLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtNoteLabel.IsEmpty = true;
            this.txtNoteLabel.IsInputMinus = true;
            this.txtNoteLabel.IsInputPlus = false;
            this.txtNoteLabel.IsInt = WelviVio.Controls.NumberType.Int;
            this.txtNoteLabel.IsNumber = WelviVio.Controls.InputSelection.All;
            this.txtNoteLabel.IsPositive = WelviVio.Controls.SymbolSelect.None;
            this.txtNoteLabel.IsRecord = false;
            this.txtNoteLabel.IsRemoveZero = false;
            this.txtNoteLabel.Location = new System.Drawing.Point(370, 263);
            this.txtNoteLabel.MostValue = new WelviVio.Controls.MostValue(0D, 0D);
            this.txtNoteLabel.Name = "txtNoteLabel";
            this.txtNoteLabel.Prefix = null;
            this.txtNoteLabel.Size = new System.Drawing.Size(159, 21);
            this.txtNoteLabel.TabIndex = 5;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(13, 471);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(85, 23);
            this.btnOK.TabIndex = 6;
            this.btnOK.Text = "保存当前图集";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(109, 471);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(60, 23);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "删除图集";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(175, 471);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(85, 23);
            this.btnReset.TabIndex = 8;
            this.btnReset.Text = "显示原有的图集";
            this.btnReset.UseVisualStyleBackColor = true;
            // 
            // btnQuitIMProcess
            // 
            this.btnQuitIMProcess.Location = new System.Drawing.Point(266, 471);
            this.btnQuitIMProcess.Name = "btnQuitIMProcess";
            this.btnQuitIMProcess.Size = new System.Drawing.Size(75, 23);
            this.btnQuitIMProcess.TabIndex = 9;
            this.btnQuitIMProcess.Text = "导选中的图集";
            this.btnQuitIMProcess.UseVisualStyleBackColor = true;
            // 
            // btnInputProcess
            // 
            this.btnInputProcess.Location = new System.Drawing.Point(347, 471);
            this.btnInputProcess.Name = "btnInputProcess";
            this.btnInputProcess.Size = new System.Drawing.Size(60, 23);
            this.btnInputProcess.TabIndex = 7;
            this.btnInputProcess.Text = "导入图集";
            this.btnInputProcess.UseVisualStyleBackColor = true;
            // 
            // btnOutputProcess
            // 
            this.btnOutputProcess.Location = new System.Drawing.Point(413, 471);
            this.btnOutputProcess.Name = "btnOutputProcess";
            this.btnOutputProcess.Size = new System.Drawing.Size(60, 23);
            this.btnOutputProcess.TabIndex = 10;
            this.btnOutputProcess.Text = "导出图集";
            this.btnOutputProcess.UseVisualStyleBackColor = true;
            // 
            // btnExportExcel
            // 
            this.btnExportExcel.Location = new System.Drawing.Point(479, 471);
            this.btnExportExcel.Name = "btnExportExcel";
            this.btnExportExcel.Size = new System.Drawing.Size(60, 23);
            this.btnExportExcel.TabIndex = 11;
            this.btnExportExcel.Text = "导出excel";
            this.btnExportExcel.UseVisualStyleBackColor = true;
            // 
            // radioButtonAbove
            // 
            this.radioButtonAbove.AutoSize = true;
            this.radioButtonAbove.Location = new System.Drawing.Point(274, 11);
            this.radioButtonAbove.Name = "radioButtonAbove";
            this.radioButtonAbove.Size = new System.Drawing.Size(107, 16);
            this.radioButtonAbove.TabIndex = 12;
            this.radioButtonAbove.TabStop = true;
            this.radioButtonAbove.Text = "当前图集种定制";
            this.radioButtonAbove.UseVisualStyleBackColor = true;
            // 
            // radioButtonSingleLine
            // 
            this.radioButtonSingleLine.AutoSize = true;
            this.radioButtonSingleLine.Location = new System.Drawing.Point(274, 118);
            this.radioButtonSingleLine.Name = "radioButtonSingleLine";
            this.radioButtonSingleLine.Size = new System.Drawing.Size(161, 16);
            this.radioButtonSingleLine.TabIndex = 13;
            this.radioButtonSingleLine.TabStop = true;
            this.radioButtonSingleLine.Text = "排除用绘图比例定制的图集";
            this.radioButtonSingleLine.UseVisualStyleBackColor = true;
            // 
            // FormCustomProcess
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(549, 501);
            this.Controls.Add(this.radioButtonSingleLine);
            this.Controls.Add(this.radioButtonAbove);
            this.Controls.Add(this.btnExportExcel);
            this.Controls.Add(this.btnOutputProcess);
            this.Controls.Add(this.btnInputProcess);
            this.Controls.Add(this.btnQuitIMProcess);
            this.Controls.Add(this.btnReset);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtNoteLabel);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.HYGBCustomFormula);
            this.Controls.Add(this.HYGBSpecialSetting);
            this.Controls.Add(this.HYGBFormula);
            this.Controls.Add(this.HYGBSGuanjian);
            this.Name = "FormCustomProcess";
            this.Text = "自定义计算/查找 公式系统 自动保存";
            this.HYGBSGuanjian.ResumeLayout(false);
            this.HYGBSGuanjian.PerformLayout();
            this.HYGBFormula.ResumeLayout(false);
            this.HYGBFormula.PerformLayout();
            this.HYGBSpecialSetting.ResumeLayout(false);
            this.HYGBSpecialSetting.PerformLayout();
            this.HYGBCustomFormula.ResumeLayout(false);
            this.HYGBCustomFormula.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private HYGroupBoxBlackSide HYGBSGuanjian;
        /// <summary>
        /// 关键字列表
        /// </summary>
        private ListBox JSMCLBox;
        /// <summary>
        /// 关键词公式
        /// </summary>
        private HYGroupBoxBlackSide HYGBFormula;
        /// <summary>
        /// 特殊设置图集编号公式
        /// </summary>
        private HYGroupBoxBlackSide HYGBSpecialSetting;
        /// <summary>
        /// 自定义公式
        /// </summary>
        private HYGroupBoxBlackSide HYGBCustomFormula;
        /// <summary>
        /// 规则特殊备注其他
        /// </summary>
        private HYTextBox txtNoteLabel;
        private Label labelRange;
        private HYTextBox txtRange;
        private Button btnOK;
        private HYTextBox txtExpress;
        private Button btnGuanjianJia;
        private Button btnGuanjianRemove;
        private Button btnGuanjianClear;
        private Label label2;
        private Button btnDeleteTypeName;
        private Label labelTuJianName;
        private Button btnSelectThisTuJian;
        private HYTextBox txtTuJianName;
        private Label labelTitle;
        private SplitButton cbxTuJianName;
        private Button btnCancel;
        private Button btnReset;
        private Button btnQuitIMProcess;
        private Button btnInputProcess;
        private Button btnOutputProcess;
        private Button btnExportExcel;
        private SplitButton cbxBoudLangYingModes;
        private SplitButton cbxCalculateModes;
        private Label labelFormula;
        private Label label1;
        private RadioButton radioButtonAbove;
        private RadioButton radioButtonSingleLine;
        /// <summary>
        /// Set as both ContextMenuStrip and SplitMenuStrip on all three SplitButtons, so items
        /// added to it appear for each of them.
        /// </summary>
        private ContextMenuStrip contextMenuStripGJZ;
    }


}

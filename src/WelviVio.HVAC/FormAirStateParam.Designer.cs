using System;
using System.Windows.Forms;
using WelviVio.LIB.HYControls;
using WelviVio.Controls;

namespace WelviVio.HVAC
{
    /// <summary>
    /// 空气状态参数对话框
    /// </summary>
    public partial class FormAirStateParam : HYBaseForm
    {
        #region 生成的代码

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            sbox_AirConditioning = new HYGroupBoxBlackSide();
            lb_AirStateList = new ListBox();
            tb_Add = new HYTextBox();
            btn_Ok = new Button();
            btn_Clear = new Button();
            btn_Normalization = new Button();
            tbl_Add = new Label();
            sbMaterial = new HYGroupBoxBlackSide();
            linkLabel1 = new LinkLabel();
            btn_Reset = new Button();
            btn_Add = new Button();
            btn_Del = new Button();
            tbDistMin = new HYTextBox();
            tbDistMax = new HYTextBox();
            tbTemper_FontSize = new HYTextBox();
            tbTemper_Font = new HYTextBox();
            tbEnthal_Color = new HYTextBox();
            tbHum_Color = new HYTextBox();
            tbTemper_Color = new HYTextBox();
            tb_Hch = new HYTextBox();
            tbWty = new HYTextBox();
            tb_checkDivideH = new HYTextBox();
            tb_checkDivideT = new HYTextBox();
            tb_PointFont = new HYTextBox();
            cb_WXX = new CheckBox();
            cb_WHH = new CheckBox();
            cb_XE = new CheckBox();
            cb_XT = new CheckBox();
            cb_V = new CheckBox();
            cb_I = new CheckBox();
            cb_H = new CheckBox();
            cb_T = new CheckBox();
            tb_Numer = new Label();
            cb_WetTolerance = new Label();
            cb_Dist = new Label();
            lb_list = new Label();
            btn_Cancel = new Button();
            btn_Analysis = new Button();
            btn_Image = new Button();
            btn_computing = new Button();
            sbox_AirConditioning.SuspendLayout();
            sbMaterial.SuspendLayout();
            SuspendLayout();
            // 
            // sbox_AirConditioning
            // 
            sbox_AirConditioning.Controls.Add(lb_AirStateList);
            sbox_AirConditioning.Controls.Add(tb_Add);
            sbox_AirConditioning.Controls.Add(btn_Ok);
            sbox_AirConditioning.Controls.Add(btn_Clear);
            sbox_AirConditioning.Controls.Add(btn_Normalization);
            sbox_AirConditioning.Controls.Add(tbl_Add);
            sbox_AirConditioning.Location = new System.Drawing.Point(12, 13);
            sbox_AirConditioning.Name = "sbox_AirConditioning";
            sbox_AirConditioning.Size = new System.Drawing.Size(193, 363);
            sbox_AirConditioning.TabIndex = 0;
            sbox_AirConditioning.TabStop = false;
            sbox_AirConditioning.Text = "空气状态点";
            // 
            // lb_AirStateList
            // 
            lb_AirStateList.FormattingEnabled = true;
            lb_AirStateList.ItemHeight = 12;
            lb_AirStateList.Location = new System.Drawing.Point(9, 21);
            lb_AirStateList.Name = "lb_AirStateList";
            lb_AirStateList.Size = new System.Drawing.Size(178, 280);
            lb_AirStateList.TabIndex = 25;
            // 
            // tb_Add
            // 
            tb_Add.DecimalPlaces = -1;
            tb_Add.Efficacious = -1;
            tb_Add.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            tb_Add.IsEmpty = true;
            tb_Add.IsInputMinus = true;
            tb_Add.IsInputPlus = false;
            tb_Add.IsInt = WelviVio.Controls.NumberType.Double;
            tb_Add.IsNumber = WelviVio.Controls.InputSelection.Number;
            tb_Add.IsPositive = WelviVio.Controls.SymbolSelect.None;
            tb_Add.IsRecord = false;
            tb_Add.IsRemoveZero = false;
            tb_Add.Location = new System.Drawing.Point(87, 308);
            tb_Add.MostValue = new WelviVio.Controls.MostValue(0, 0);
            tb_Add.Name = "tb_Add";
            tb_Add.Prefix = null;
            tb_Add.Size = new System.Drawing.Size(100, 21);
            tb_Add.TabIndex = 24;
            // 
            // btn_Ok
            // 
            btn_Ok.Location = new System.Drawing.Point(132, 335);
            btn_Ok.Name = "btn_Ok";
            btn_Ok.Size = new System.Drawing.Size(55, 23);
            btn_Ok.TabIndex = 7;
            btn_Ok.Text = "添加";
            btn_Ok.UseVisualStyleBackColor = true;
            btn_Ok.Click += new System.EventHandler(this.msBtn_Airconditioning_Click);
            // 
            // btn_Clear
            // 
            btn_Clear.Location = new System.Drawing.Point(69, 335);
            btn_Clear.Name = "btn_Clear";
            btn_Clear.Size = new System.Drawing.Size(55, 23);
            btn_Clear.TabIndex = 6;
            btn_Clear.Text = "清除";
            btn_Clear.UseVisualStyleBackColor = true;
            btn_Clear.Click += new System.EventHandler(this.msBtn_Clear_Click);
            // 
            // btn_Normalization
            // 
            btn_Normalization.Location = new System.Drawing.Point(6, 335);
            btn_Normalization.Name = "btn_Normalization";
            btn_Normalization.Size = new System.Drawing.Size(55, 23);
            btn_Normalization.TabIndex = 5;
            btn_Normalization.Text = "归一化";
            btn_Normalization.UseVisualStyleBackColor = true;
            btn_Normalization.Click += new System.EventHandler(this.msBtn_Normalization_Click);
            // 
            // tbl_Add
            // 
            tbl_Add.AutoSize = true;
            tbl_Add.Location = new System.Drawing.Point(7, 311);
            tbl_Add.Name = "tbl_Add";
            tbl_Add.Size = new System.Drawing.Size(71, 12);
            tbl_Add.TabIndex = 4;
            tbl_Add.Text = "添加点位：";
            // 
            // sbMaterial
            // 
            sbMaterial.Controls.Add(linkLabel1);
            sbMaterial.Controls.Add(btn_Reset);
            sbMaterial.Controls.Add(btn_Add);
            sbMaterial.Controls.Add(btn_Del);
            sbMaterial.Controls.Add(tbDistMin);
            sbMaterial.Controls.Add(tbDistMax);
            sbMaterial.Controls.Add(tbTemper_FontSize);
            sbMaterial.Controls.Add(tbTemper_Font);
            sbMaterial.Controls.Add(tbEnthal_Color);
            sbMaterial.Controls.Add(tbHum_Color);
            sbMaterial.Controls.Add(tbTemper_Color);
            sbMaterial.Controls.Add(tb_Hch);
            sbMaterial.Controls.Add(tbWty);
            sbMaterial.Controls.Add(tb_checkDivideH);
            sbMaterial.Controls.Add(tb_checkDivideT);
            sbMaterial.Controls.Add(tb_PointFont);
            sbMaterial.Controls.Add(cb_WXX);
            sbMaterial.Controls.Add(cb_WHH);
            sbMaterial.Controls.Add(cb_XE);
            sbMaterial.Controls.Add(cb_XT);
            sbMaterial.Controls.Add(cb_V);
            sbMaterial.Controls.Add(cb_I);
            sbMaterial.Controls.Add(cb_H);
            sbMaterial.Controls.Add(cb_T);
            sbMaterial.Controls.Add(tb_Numer);
            sbMaterial.Controls.Add(cb_WetTolerance);
            sbMaterial.Controls.Add(cb_Dist);
            sbMaterial.Controls.Add(lb_list);
            sbMaterial.Location = new System.Drawing.Point(212, 13);
            sbMaterial.Name = "sbMaterial";
            sbMaterial.Size = new System.Drawing.Size(261, 363);
            sbMaterial.TabIndex = 1;
            sbMaterial.TabStop = false;
            sbMaterial.Text = "空气状态点参数";
            // 
            // linkLabel1
            // 
            linkLabel1.AutoSize = true;
            linkLabel1.LinkColor = System.Drawing.Color.DarkGray;
            linkLabel1.Location = new System.Drawing.Point(12, 320);
            linkLabel1.Name = "linkLabel1";
            linkLabel1.Size = new System.Drawing.Size(245, 12);
            linkLabel1.TabIndex = 25;
            linkLabel1.TabStop = true;
            linkLabel1.Text = "控制点参数请参考：https://doc.zfcao.cn/park/307";
            // 
            // btn_Reset
            // 
            btn_Reset.Location = new System.Drawing.Point(182, 335);
            btn_Reset.Name = "btn_Reset";
            btn_Reset.Size = new System.Drawing.Size(75, 23);
            btn_Reset.TabIndex = 26;
            btn_Reset.Text = "重置数据";
            btn_Reset.UseVisualStyleBackColor = true;
            btn_Reset.Click += new System.EventHandler(this.btn_Reset_Click);
            // 
            // btn_Add
            // 
            btn_Add.Location = new System.Drawing.Point(98, 335);
            btn_Add.Name = "btn_Add";
            btn_Add.Size = new System.Drawing.Size(75, 23);
            btn_Add.TabIndex = 25;
            btn_Add.Text = "添加到左边";
            btn_Add.UseVisualStyleBackColor = true;
            btn_Add.Click += new System.EventHandler(this.msBtn_Add_Click);
            // 
            // btn_Del
            // 
            btn_Del.Location = new System.Drawing.Point(14, 335);
            btn_Del.Name = "btn_Del";
            btn_Del.Size = new System.Drawing.Size(75, 23);
            btn_Del.TabIndex = 24;
            btn_Del.Text = "从左边删除";
            btn_Del.UseVisualStyleBackColor = true;
            btn_Del.Click += new System.EventHandler(this.msBtn_Del_Click);
            // 
            // tbDistMin
            // 
            tbDistMin.DecimalPlaces = -1;
            tbDistMin.Efficacious = -1;
            tbDistMin.Enabled = false;
            tbDistMin.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            tbDistMin.IsEmpty = true;
            tbDistMin.IsInputMinus = true;
            tbDistMin.IsInputPlus = false;
            tbDistMin.IsInt = WelviVio.Controls.NumberType.Double;
            tbDistMin.IsNumber = WelviVio.Controls.InputSelection.Number;
            tbDistMin.IsPositive = WelviVio.Controls.SymbolSelect.None;
            tbDistMin.IsRecord = false;
            tbDistMin.IsRemoveZero = false;
            tbDistMin.Location = new System.Drawing.Point(174, 298);
            tbDistMin.MostValue = new WelviVio.Controls.MostValue(0, 0);
            tbDistMin.Name = "tbDistMin";
            tbDistMin.Prefix = null;
            tbDistMin.Size = new System.Drawing.Size(80, 21);
            tbDistMin.TabIndex = 23;
            // 
            // tbDistMax
            // 
            tbDistMax.DecimalPlaces = -1;
            tbDistMax.Efficacious = -1;
            tbDistMax.Enabled = false;
            tbDistMax.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            tbDistMax.IsEmpty = true;
            tbDistMax.IsInputMinus = true;
            tbDistMax.IsInputPlus = false;
            tbDistMax.IsInt = WelviVio.Controls.NumberType.Double;
            tbDistMax.IsNumber = WelviVio.Controls.InputSelection.Number;
            tbDistMax.IsPositive = WelviVio.Controls.SymbolSelect.None;
            tbDistMax.IsRecord = false;
            tbDistMax.IsRemoveZero = false;
            tbDistMax.Location = new System.Drawing.Point(174, 273);
            tbDistMax.MostValue = new WelviVio.Controls.MostValue(0, 0);
            tbDistMax.Name = "tbDistMax";
            tbDistMax.Prefix = null;
            tbDistMax.Size = new System.Drawing.Size(80, 21);
            tbDistMax.TabIndex = 22;
            // 
            // tbTemper_FontSize
            // 
            tbTemper_FontSize.DecimalPlaces = -1;
            tbTemper_FontSize.Efficacious = -1;
            tbTemper_FontSize.Enabled = false;
            tbTemper_FontSize.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            tbTemper_FontSize.IsEmpty = true;
            tbTemper_FontSize.IsInputMinus = true;
            tbTemper_FontSize.IsInputPlus = false;
            tbTemper_FontSize.IsInt = WelviVio.Controls.NumberType.Double;
            tbTemper_FontSize.IsNumber = WelviVio.Controls.InputSelection.Number;
            tbTemper_FontSize.IsPositive = WelviVio.Controls.SymbolSelect.None;
            tbTemper_FontSize.IsRecord = false;
            tbTemper_FontSize.IsRemoveZero = false;
            tbTemper_FontSize.Location = new System.Drawing.Point(174, 248);
            tbTemper_FontSize.MostValue = new WelviVio.Controls.MostValue(0, 0);
            tbTemper_FontSize.Name = "tbTemper_FontSize";
            tbTemper_FontSize.Prefix = null;
            tbTemper_FontSize.Size = new System.Drawing.Size(80, 21);
            tbTemper_FontSize.TabIndex = 21;
            // 
            // tbTemper_Font
            // 
            tbTemper_Font.DecimalPlaces = -1;
            tbTemper_Font.Efficacious = -1;
            tbTemper_Font.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            tbTemper_Font.IsEmpty = true;
            tbTemper_Font.IsInputMinus = true;
            tbTemper_Font.IsInputPlus = false;
            tbTemper_Font.IsInt = WelviVio.Controls.NumberType.Double;
            tbTemper_Font.IsNumber = WelviVio.Controls.InputSelection.Number;
            tbTemper_Font.IsPositive = WelviVio.Controls.SymbolSelect.None;
            tbTemper_Font.IsRecord = false;
            tbTemper_Font.IsRemoveZero = false;
            tbTemper_Font.Location = new System.Drawing.Point(174, 223);
            tbTemper_Font.MostValue = new WelviVio.Controls.MostValue(0, 0);
            tbTemper_Font.Name = "tbTemper_Font";
            tbTemper_Font.Prefix = null;
            tbTemper_Font.Size = new System.Drawing.Size(80, 21);
            tbTemper_Font.TabIndex = 20;
            // 
            // tbEnthal_Color
            // 
            tbEnthal_Color.DecimalPlaces = -1;
            tbEnthal_Color.Efficacious = -1;
            tbEnthal_Color.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            tbEnthal_Color.IsEmpty = true;
            tbEnthal_Color.IsInputMinus = true;
            tbEnthal_Color.IsInputPlus = false;
            tbEnthal_Color.IsInt = WelviVio.Controls.NumberType.Double;
            tbEnthal_Color.IsNumber = WelviVio.Controls.InputSelection.Number;
            tbEnthal_Color.IsPositive = WelviVio.Controls.SymbolSelect.None;
            tbEnthal_Color.IsRecord = false;
            tbEnthal_Color.IsRemoveZero = false;
            tbEnthal_Color.Location = new System.Drawing.Point(174, 198);
            tbEnthal_Color.MostValue = new WelviVio.Controls.MostValue(0, 0);
            tbEnthal_Color.Name = "tbEnthal_Color";
            tbEnthal_Color.Prefix = null;
            tbEnthal_Color.Size = new System.Drawing.Size(80, 21);
            tbEnthal_Color.TabIndex = 19;
            // 
            // tbHum_Color
            // 
            tbHum_Color.DecimalPlaces = -1;
            tbHum_Color.Efficacious = -1;
            tbHum_Color.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            tbHum_Color.IsEmpty = true;
            tbHum_Color.IsInputMinus = true;
            tbHum_Color.IsInputPlus = false;
            tbHum_Color.IsInt = WelviVio.Controls.NumberType.Double;
            tbHum_Color.IsNumber = WelviVio.Controls.InputSelection.Number;
            tbHum_Color.IsPositive = WelviVio.Controls.SymbolSelect.None;
            tbHum_Color.IsRecord = false;
            tbHum_Color.IsRemoveZero = false;
            tbHum_Color.Location = new System.Drawing.Point(174, 173);
            tbHum_Color.MostValue = new WelviVio.Controls.MostValue(0, 0);
            tbHum_Color.Name = "tbHum_Color";
            tbHum_Color.Prefix = null;
            tbHum_Color.Size = new System.Drawing.Size(80, 21);
            tbHum_Color.TabIndex = 18;
            // 
            // tbTemper_Color
            // 
            tbTemper_Color.DecimalPlaces = -1;
            tbTemper_Color.Efficacious = -1;
            tbTemper_Color.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            tbTemper_Color.IsEmpty = true;
            tbTemper_Color.IsInputMinus = true;
            tbTemper_Color.IsInputPlus = false;
            tbTemper_Color.IsInt = WelviVio.Controls.NumberType.Double;
            tbTemper_Color.IsNumber = WelviVio.Controls.InputSelection.Number;
            tbTemper_Color.IsPositive = WelviVio.Controls.SymbolSelect.None;
            tbTemper_Color.IsRecord = false;
            tbTemper_Color.IsRemoveZero = false;
            tbTemper_Color.Location = new System.Drawing.Point(174, 148);
            tbTemper_Color.MostValue = new WelviVio.Controls.MostValue(0, 0);
            tbTemper_Color.Name = "tbTemper_Color";
            tbTemper_Color.Prefix = null;
            tbTemper_Color.Size = new System.Drawing.Size(80, 21);
            tbTemper_Color.TabIndex = 17;
            // 
            // tb_Hch
            // 
            tb_Hch.DecimalPlaces = -1;
            tb_Hch.Efficacious = -1;
            tb_Hch.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            tb_Hch.IsEmpty = true;
            tb_Hch.IsInputMinus = true;
            tb_Hch.IsInputPlus = false;
            tb_Hch.IsInt = WelviVio.Controls.NumberType.Double;
            tb_Hch.IsNumber = WelviVio.Controls.InputSelection.Number;
            tb_Hch.IsPositive = WelviVio.Controls.SymbolSelect.None;
            tb_Hch.IsRecord = false;
            tb_Hch.IsRemoveZero = false;
            tb_Hch.Location = new System.Drawing.Point(174, 123);
            tb_Hch.MostValue = new WelviVio.Controls.MostValue(0, 0);
            tb_Hch.Name = "tb_Hch";
            tb_Hch.Prefix = null;
            tb_Hch.Size = new System.Drawing.Size(80, 21);
            tb_Hch.TabIndex = 16;
            // 
            // tbWty
            // 
            tbWty.DecimalPlaces = -1;
            tbWty.Efficacious = -1;
            tbWty.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            tbWty.IsEmpty = true;
            tbWty.IsInputMinus = true;
            tbWty.IsInputPlus = false;
            tbWty.IsInt = WelviVio.Controls.NumberType.Double;
            tbWty.IsNumber = WelviVio.Controls.InputSelection.Number;
            tbWty.IsPositive = WelviVio.Controls.SymbolSelect.None;
            tbWty.IsRecord = false;
            tbWty.IsRemoveZero = false;
            tbWty.Location = new System.Drawing.Point(174, 98);
            tbWty.MostValue = new WelviVio.Controls.MostValue(0, 0);
            tbWty.Name = "tbWty";
            tbWty.Prefix = null;
            tbWty.Size = new System.Drawing.Size(80, 21);
            tbWty.TabIndex = 15;
            // 
            // tb_checkDivideH
            // 
            tb_checkDivideH.DecimalPlaces = -1;
            tb_checkDivideH.Efficacious = -1;
            tb_checkDivideH.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            tb_checkDivideH.IsEmpty = true;
            tb_checkDivideH.IsInputMinus = true;
            tb_checkDivideH.IsInputPlus = false;
            tb_checkDivideH.IsInt = WelviVio.Controls.NumberType.Double;
            tb_checkDivideH.IsNumber = WelviVio.Controls.InputSelection.Number;
            tb_checkDivideH.IsPositive = WelviVio.Controls.SymbolSelect.None;
            tb_checkDivideH.IsRecord = false;
            tb_checkDivideH.IsRemoveZero = false;
            tb_checkDivideH.Location = new System.Drawing.Point(174, 73);
            tb_checkDivideH.MostValue = new WelviVio.Controls.MostValue(0, 0);
            tb_checkDivideH.Name = "tb_checkDivideH";
            tb_checkDivideH.Prefix = null;
            tb_checkDivideH.Size = new System.Drawing.Size(80, 21);
            tb_checkDivideH.TabIndex = 14;
            // 
            // tb_checkDivideT
            // 
            tb_checkDivideT.DecimalPlaces = -1;
            tb_checkDivideT.Efficacious = -1;
            tb_checkDivideT.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            tb_checkDivideT.IsEmpty = true;
            tb_checkDivideT.IsInputMinus = true;
            tb_checkDivideT.IsInputPlus = false;
            tb_checkDivideT.IsInt = WelviVio.Controls.NumberType.Double;
            tb_checkDivideT.IsNumber = WelviVio.Controls.InputSelection.Number;
            tb_checkDivideT.IsPositive = WelviVio.Controls.SymbolSelect.None;
            tb_checkDivideT.IsRecord = false;
            tb_checkDivideT.IsRemoveZero = false;
            tb_checkDivideT.Location = new System.Drawing.Point(174, 48);
            tb_checkDivideT.MostValue = new WelviVio.Controls.MostValue(0, 0);
            tb_checkDivideT.Name = "tb_checkDivideT";
            tb_checkDivideT.Prefix = null;
            tb_checkDivideT.Size = new System.Drawing.Size(80, 21);
            tb_checkDivideT.TabIndex = 13;
            // 
            // tb_PointFont
            // 
            tb_PointFont.DecimalPlaces = -1;
            tb_PointFont.Efficacious = -1;
            tb_PointFont.Enabled = false;
            tb_PointFont.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            tb_PointFont.IsEmpty = true;
            tb_PointFont.IsInputMinus = true;
            tb_PointFont.IsInputPlus = false;
            tb_PointFont.IsInt = WelviVio.Controls.NumberType.Double;
            tb_PointFont.IsNumber = WelviVio.Controls.InputSelection.Number;
            tb_PointFont.IsPositive = WelviVio.Controls.SymbolSelect.None;
            tb_PointFont.IsRecord = false;
            tb_PointFont.IsRemoveZero = false;
            tb_PointFont.Location = new System.Drawing.Point(174, 23);
            tb_PointFont.MostValue = new WelviVio.Controls.MostValue(0, 0);
            tb_PointFont.Name = "tb_PointFont";
            tb_PointFont.Prefix = null;
            tb_PointFont.Size = new System.Drawing.Size(80, 21);
            tb_PointFont.TabIndex = 12;
            // 
            // cb_WXX
            // 
            cb_WXX.AutoSize = true;
            cb_WXX.Location = new System.Drawing.Point(17, 225);
            cb_WXX.Name = "cb_WXX";
            cb_WXX.Size = new System.Drawing.Size(96, 16);
            cb_WXX.TabIndex = 11;
            cb_WXX.Tag = "ZeroPrecision";
            cb_WXX.Text = "湿度下限约束";
            cb_WXX.UseVisualStyleBackColor = true;
            cb_WXX.CheckedChanged += new System.EventHandler(this.cbAll_CheckLimit);
            // 
            // cb_WHH
            // 
            cb_WHH.AutoSize = true;
            cb_WHH.Location = new System.Drawing.Point(15, 200);
            cb_WHH.Name = "cb_WHH";
            cb_WHH.Size = new System.Drawing.Size(120, 16);
            cb_WHH.TabIndex = 10;
            cb_WHH.Tag = "DivisionRuleColor";
            cb_WHH.Text = "湿度上限约束线";
            cb_WHH.UseVisualStyleBackColor = true;
            cb_WHH.CheckedChanged += new System.EventHandler(this.cbAll_CheckLimit);
            // 
            // cb_XE
            // 
            cb_XE.AutoSize = true;
            cb_XE.Location = new System.Drawing.Point(15, 175);
            cb_XE.Name = "cb_XE";
            cb_XE.Size = new System.Drawing.Size(90, 16);
            cb_XE.TabIndex = 9;
            cb_XE.Tag = "ExistSimdifferentframe";
            cb_XE.Text = "热湿比约束";
            cb_XE.UseVisualStyleBackColor = true;
            cb_XE.CheckedChanged += new System.EventHandler(this.cbAll_CheckLimit);
            // 
            // cb_XT
            // 
            cb_XT.AutoSize = true;
            cb_XT.Location = new System.Drawing.Point(15, 150);
            cb_XT.Name = "cb_XT";
            cb_XT.Size = new System.Drawing.Size(138, 16);
            cb_XT.TabIndex = 8;
            cb_XT.Tag = "DivisionRuleValueSmall";
            cb_XT.Text = "空气焓湿约束线约束";
            cb_XT.UseVisualStyleBackColor = true;
            cb_XT.CheckedChanged += new System.EventHandler(this.cbAll_CheckLimit);
            // 
            // cb_V
            // 
            cb_V.AutoSize = true;
            cb_V.Location = new System.Drawing.Point(15, 125);
            cb_V.Name = "cb_V";
            cb_V.Size = new System.Drawing.Size(120, 16);
            cb_V.TabIndex = 7;
            cb_V.Tag = "DivisionRuleValueBig";
            cb_V.Text = "比焓差小于最小值";
            cb_V.UseVisualStyleBackColor = true;
            cb_V.CheckedChanged += new System.EventHandler(this.cbAll_CheckLimit);
            // 
            // cb_I
            // 
            cb_I.AutoSize = true;
            cb_I.Location = new System.Drawing.Point(15, 100);
            cb_I.Name = "cb_I";
            cb_I.Size = new System.Drawing.Size(96, 16);
            cb_I.TabIndex = 6;
            cb_I.Tag = "DifferentframeDisplay";
            cb_I.Text = "比焓差约束线";
            cb_I.UseVisualStyleBackColor = true;
            cb_I.CheckedChanged += new System.EventHandler(this.cbAll_CheckLimit);
            // 
            // cb_H
            // 
            cb_H.AutoSize = true;
            cb_H.Location = new System.Drawing.Point(14, 75);
            cb_H.Name = "cb_H";
            cb_H.Size = new System.Drawing.Size(96, 16);
            cb_H.TabIndex = 5;
            cb_H.Tag = "DisplayTopdivisionRule";
            cb_H.Text = "相对湿度约束";
            cb_H.UseVisualStyleBackColor = true;
            cb_H.CheckedChanged += new System.EventHandler(this.cbAll_CheckLimit);
            // 
            // cb_T
            // 
            cb_T.AutoSize = true;
            cb_T.Location = new System.Drawing.Point(15, 50);
            cb_T.Name = "cb_T";
            cb_T.Size = new System.Drawing.Size(96, 16);
            cb_T.TabIndex = 4;
            cb_T.Tag = "TotalDistribution";
            cb_T.Text = "温度约束线";
            cb_T.UseVisualStyleBackColor = true;
            cb_T.CheckedChanged += new System.EventHandler(this.cbAll_CheckLimit);
            // 
            // tb_Numer
            // 
            tb_Numer.AutoSize = true;
            tb_Numer.Location = new System.Drawing.Point(15, 301);
            tb_Numer.Name = "tb_Numer";
            tb_Numer.Size = new System.Drawing.Size(77, 12);
            tb_Numer.TabIndex = 3;
            tb_Numer.Tag = "DistributionLeft";
            tb_Numer.Text = "最小舒适区：";
            // 
            // cb_WetTolerance
            // 
            cb_WetTolerance.AutoSize = true;
            cb_WetTolerance.Location = new System.Drawing.Point(13, 276);
            cb_WetTolerance.Name = "cb_WetTolerance";
            cb_WetTolerance.Size = new System.Drawing.Size(125, 12);
            cb_WetTolerance.TabIndex = 2;
            cb_WetTolerance.Tag = "DisplayOffsetValue";
            cb_WetTolerance.Text = "最大舒适区字体颜色：";
            // 
            // cb_Dist
            // 
            cb_Dist.AutoSize = true;
            cb_Dist.Location = new System.Drawing.Point(15, 251);
            cb_Dist.Name = "cb_Dist";
            cb_Dist.Size = new System.Drawing.Size(143, 12);
            cb_Dist.TabIndex = 1;
            cb_Dist.Tag = "ShowFourLines";
            cb_Dist.Text = "控制点文字大小，单位：pt";
            // 
            // lb_list
            // 
            lb_list.AutoSize = true;
            lb_list.Location = new System.Drawing.Point(13, 26);
            lb_list.Name = "lb_list";
            lb_list.Size = new System.Drawing.Size(65, 12);
            lb_list.TabIndex = 0;
            lb_list.Tag = "DisplayBeyondRange";
            lb_list.Text = "控制点字体";
            // 
            // btn_Cancel
            // 
            btn_Cancel.Location = new System.Drawing.Point(13, 382);
            btn_Cancel.Name = "btn_Cancel";
            btn_Cancel.Size = new System.Drawing.Size(85, 23);
            btn_Cancel.TabIndex = 8;
            btn_Cancel.Text = "修改";
            btn_Cancel.UseVisualStyleBackColor = true;
            btn_Cancel.Click += new System.EventHandler(this.btn_Analysis_Click);
            // 
            // btn_Analysis
            // 
            btn_Analysis.Location = new System.Drawing.Point(216, 382);
            btn_Analysis.Name = "btn_Analysis";
            btn_Analysis.Size = new System.Drawing.Size(85, 23);
            btn_Analysis.TabIndex = 9;
            btn_Analysis.Text = "添加";
            btn_Analysis.UseVisualStyleBackColor = true;
            btn_Analysis.Click += new System.EventHandler(this.btn_Image_Click);
            // 
            // btn_Image
            // 
            btn_Image.Location = new System.Drawing.Point(310, 382);
            btn_Image.Name = "btn_Image";
            btn_Image.Size = new System.Drawing.Size(75, 23);
            btn_Image.TabIndex = 10;
            btn_Image.Text = "美化图片";
            btn_Image.UseVisualStyleBackColor = true;
            btn_Image.Click += new System.EventHandler(this.msBtn_Ok_Click);
            // 
            // btn_computing
            // 
            btn_computing.DialogResult = DialogResult.Cancel;
            btn_computing.Location = new System.Drawing.Point(394, 382);
            btn_computing.Name = "btn_computing";
            btn_computing.Size = new System.Drawing.Size(75, 23);
            btn_computing.TabIndex = 11;
            btn_computing.Text = "取消";
            btn_computing.UseVisualStyleBackColor = true;
            btn_computing.Click += new System.EventHandler(this.btn_computing_Click);
            // 
            // FormAirStateParam
            // 
            AcceptButton = btn_Image;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btn_computing;
            ClientSize = new System.Drawing.Size(481, 413);
            Controls.Add(btn_computing);
            Controls.Add(btn_Image);
            Controls.Add(btn_Analysis);
            Controls.Add(btn_Cancel);
            Controls.Add(sbMaterial);
            Controls.Add(sbox_AirConditioning);
            Name = "FormAirStateParam";
            Text = "空气状态参数";
            Load += new System.EventHandler(this.Run);
            sbox_AirConditioning.ResumeLayout(false);
            sbox_AirConditioning.PerformLayout();
            sbMaterial.ResumeLayout(false);
            sbMaterial.PerformLayout();
            ResumeLayout(false);
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #endregion


        #region [生成的成员]

        /// <summary>
        /// 空气调节的Group
        /// </summary>
        private HYGroupBoxBlackSide sbox_AirConditioning;

        /// <summary>
        /// 材质的Group
        /// </summary>
        private HYGroupBoxBlackSide sbMaterial;

        #region [生成的成员-空气的Group]

        private ListBox lb_AirStateList;
        private HYTextBox tb_Add;
        private Button btn_Ok;
        private Button btn_Clear;
        private Button btn_Normalization;
        private Label tbl_Add;

        #endregion

        private LinkLabel linkLabel1;
        private Button btn_Reset;
        private Button btn_Add;
        private Button btn_Del;
        private HYTextBox tbDistMin;
        private HYTextBox tbDistMax;
        private HYTextBox tbTemper_FontSize;
        private HYTextBox tbTemper_Font;
        private HYTextBox tbEnthal_Color;
        private HYTextBox tbHum_Color;
        private HYTextBox tbTemper_Color;
        private HYTextBox tb_Hch;
        private HYTextBox tbWty;
        private HYTextBox tb_checkDivideH;
        private HYTextBox tb_checkDivideT;
        private HYTextBox tb_PointFont;
        private CheckBox cb_WXX;
        private CheckBox cb_WHH;
        private CheckBox cb_XE;
        private CheckBox cb_XT;
        private CheckBox cb_V;
        private CheckBox cb_I;
        private CheckBox cb_H;
        private CheckBox cb_T;
        private Label tb_Numer;
        private Label cb_WetTolerance;
        private Label cb_Dist;
        private Label lb_list;
        private Button btn_Cancel;
        private Button btn_Analysis;
        private Button btn_Image;
        private Button btn_computing;

        #endregion
    }
}

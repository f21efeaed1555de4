using System;
using System.Drawing;
using System.Windows.Forms;
using WelviVio.Controls;
using WelviVio.LIB.HYControls;

namespace WelviVio.HVAC
{
	public partial class FormReturnAirProcess
	{
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.hygbArea = new WelviVio.LIB.HYControls.HYGroupBoxBlackSide();
			this.btnSelectHumEquipment = new WelviVio.HVAC.SplitButton();
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.Partition = new WelviVio.HVAC.PartitionLoad();
			this.pcbProcess = new System.Windows.Forms.PictureBox();
			this.hygbWinter = new WelviVio.LIB.HYControls.HYGroupBoxBlackSide();
			this.btnSelectNoHumEquipment = new WelviVio.HVAC.SplitButton();
			this.hygbSummer = new WelviVio.LIB.HYControls.HYGroupBoxBlackSide();
			this.txtUnitAirRate = new WelviVio.Controls.HYTextBox();
			this.cbxHumidifyMode = new System.Windows.Forms.ComboBox();
			this.rbtnSteamHumidification = new System.Windows.Forms.RadioButton();
			this.rbtnDirectHumidification = new System.Windows.Forms.RadioButton();
			this.hygbMakeUpAir = new WelviVio.LIB.HYControls.HYGroupBoxBlackSide();
			this.cbxRoomRH = new System.Windows.Forms.ComboBox();
			this.rbtnWindWashingNoSterilization = new System.Windows.Forms.RadioButton();
			this.rbtnNoHumidification = new System.Windows.Forms.RadioButton();
			this.hygbTotalPressureDetermination = new WelviVio.LIB.HYControls.HYGroupBoxBlackSide();
			this.lblRoomRH = new System.Windows.Forms.Label();
			this.lblMakeUpRerichRH = new System.Windows.Forms.Label();
			this.lblMaxRH = new System.Windows.Forms.Label();
			this.cbxInFanPosition = new System.Windows.Forms.ComboBox();
			this.cbxExFanPosition = new System.Windows.Forms.ComboBox();
			this.cbxDesExSystem = new System.Windows.Forms.ComboBox();
			this.hygbHumidityControl = new WelviVio.LIB.HYControls.HYGroupBoxBlackSide();
			this.txtHumidifyTotalPress = new WelviVio.Controls.HYTextBox();
			this.btnSelectMakeUpEquipment = new System.Windows.Forms.Button();
			this.btnStartDesign = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnQuit = new System.Windows.Forms.Button();
			this.gbxCustom = new WelviVio.LIB.HYControls.HYGroupBoxBlackSide();
			this.lblCustomRoomRH = new System.Windows.Forms.Label();
			this.cbxCustomRoomRH = new System.Windows.Forms.ComboBox();
			this.hygbRoomSpaceType = new WelviVio.LIB.HYControls.HYGroupBoxBlackSide();
			this.lblUnitAirRate = new System.Windows.Forms.Label();
			this.cbxSummerAirSupply = new System.Windows.Forms.ComboBox();
			this.lblSummerAirSupply = new System.Windows.Forms.Label();
			this.lblSummerFresh = new System.Windows.Forms.Label();
			this.lblWinterFresh = new System.Windows.Forms.Label();
			this.cbxWinterFresh = new System.Windows.Forms.ComboBox();
			this.cbxSummerFresh = new System.Windows.Forms.ComboBox();
			this.cbxWinterAirSupply = new System.Windows.Forms.ComboBox();
			this.hygbFreshAirPriority = new WelviVio.LIB.HYControls.HYGroupBoxBlackSide();
			this.rbExhaustAirEnthalpyRecovery = new System.Windows.Forms.RadioButton();
			this.rbCentralReturnAir = new System.Windows.Forms.RadioButton();
			this.rbWinterPreheat = new System.Windows.Forms.RadioButton();
			this.rbFresh = new System.Windows.Forms.RadioButton();
			this.hygbCentralReturnAirRatio = new WelviVio.LIB.HYControls.HYGroupBoxBlackSide();
			this.cbxReturnAirFanReturnAir = new System.Windows.Forms.Label();
			this.cbxReturnAirFanReturnAirRatio = new System.Windows.Forms.ComboBox();
			this.cbxFreshAirFanReturnAir = new System.Windows.Forms.Label();
			this.cbxFreshAirFanReturnAirRatio = new System.Windows.Forms.ComboBox();
			this.cbxSupplyAirFanReturnAir = new System.Windows.Forms.Label();
			this.lblNewWindDemand = new System.Windows.Forms.Label();
			this.lblRelativeHumidityRequirement = new System.Windows.Forms.Label();
			this.cbxSupplyAirFanReturnAirRatio = new System.Windows.Forms.ComboBox();
			this.cbxNewWindDemand = new System.Windows.Forms.ComboBox();
			this.cbxRelativeHumidityRequirement = new System.Windows.Forms.ComboBox();
			this.hygbFirstPriority = new WelviVio.LIB.HYControls.HYGroupBoxBlackSide();
			this.rbFirstEnthalpyRecovery = new System.Windows.Forms.RadioButton();
			this.rbFirstFresh = new System.Windows.Forms.RadioButton();
			this.hygbArea.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pcbProcess)).BeginInit();
			this.hygbWinter.SuspendLayout();
			this.hygbSummer.SuspendLayout();
			this.hygbMakeUpAir.SuspendLayout();
			this.hygbTotalPressureDetermination.SuspendLayout();
			this.hygbHumidityControl.SuspendLayout();
			this.gbxCustom.SuspendLayout();
			this.hygbRoomSpaceType.SuspendLayout();
			this.hygbFreshAirPriority.SuspendLayout();
			this.hygbCentralReturnAirRatio.SuspendLayout();
			this.hygbFirstPriority.SuspendLayout();
			this.SuspendLayout();
			// 
			// hygbArea
			// 
			this.hygbArea.Controls.Add(this.btnSelectHumEquipment);
			this.hygbArea.Controls.Add(this.Partition);
			this.hygbArea.Location = new System.Drawing.Point(13, 13);
			this.hygbArea.Name = "hygbArea";
			this.hygbArea.Size = new System.Drawing.Size(285, 137);
			this.hygbArea.TabIndex = 0;
			this.hygbArea.TabStop = false;
			this.hygbArea.Text = "隔墙负荷面积(m²)";
			// 
			// btnSelectHumEquipment
			// 
			this.btnSelectHumEquipment.ContextMenuStrip = this.contextMenuStrip1;
			this.btnSelectHumEquipment.Location = new System.Drawing.Point(10, 30);
			this.btnSelectHumEquipment.Name = "btnSelectHumEquipment";
			this.btnSelectHumEquipment.Size = new System.Drawing.Size(269, 23);
			this.btnSelectHumEquipment.SplitMenuStrip = this.contextMenuStrip1;
			this.btnSelectHumEquipment.TabIndex = 1;
			this.btnSelectHumEquipment.Text = "btnSelectHumEquipment";
			this.btnSelectHumEquipment.UseVisualStyleBackColor = true;
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.Name = "ContextMenuStrip1";
			this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
			// 
			// Partition
			// 
			this.Partition.Location = new System.Drawing.Point(10, 66);
			this.Partition.Name = "Partition";
			this.Partition.Size = new System.Drawing.Size(269, 54);
			this.Partition.TabIndex = 0;
			// 
			// pcbProcess
			// 
			this.pcbProcess.Location = new System.Drawing.Point(304, 20);
			this.pcbProcess.Name = "pcbProcess";
			this.pcbProcess.Size = new System.Drawing.Size(210, 130);
			this.pcbProcess.TabIndex = 1;
			this.pcbProcess.TabStop = false;
			// 
			// hygbWinter
			// 
			this.hygbWinter.Controls.Add(this.btnSelectNoHumEquipment);
			this.hygbWinter.Location = new System.Drawing.Point(13, 157);
			this.hygbWinter.Name = "hygbWinter";
			this.hygbWinter.Size = new System.Drawing.Size(285, 71);
			this.hygbWinter.TabIndex = 2;
			this.hygbWinter.TabStop = false;
			this.hygbWinter.Text = "排风系统设备";
			// 
			// btnSelectNoHumEquipment
			// 
			this.btnSelectNoHumEquipment.ContextMenuStrip = this.contextMenuStrip1;
			this.btnSelectNoHumEquipment.Location = new System.Drawing.Point(8, 27);
			this.btnSelectNoHumEquipment.Name = "btnSelectNoHumEquipment";
			this.btnSelectNoHumEquipment.Size = new System.Drawing.Size(269, 23);
			this.btnSelectNoHumEquipment.SplitMenuStrip = this.contextMenuStrip1;
			this.btnSelectNoHumEquipment.TabIndex = 2;
			this.btnSelectNoHumEquipment.Text = "btnSelectNoHumEquipment";
			this.btnSelectNoHumEquipment.UseVisualStyleBackColor = true;
			// 
			// hygbSummer
			// 
			this.hygbSummer.Controls.Add(this.txtUnitAirRate);
			this.hygbSummer.Controls.Add(this.cbxHumidifyMode);
			this.hygbSummer.Controls.Add(this.rbtnSteamHumidification);
			this.hygbSummer.Controls.Add(this.rbtnDirectHumidification);
			this.hygbSummer.Location = new System.Drawing.Point(304, 157);
			this.hygbSummer.Name = "hygbSummer";
			this.hygbSummer.Size = new System.Drawing.Size(210, 71);
			this.hygbSummer.TabIndex = 3;
			this.hygbSummer.TabStop = false;
			this.hygbSummer.Text = "排风比";
			// 
			// txtUnitAirRate
			// 
			this.txtUnitAirRate.DecimalPlaces = -1;
			this.txtUnitAirRate.Efficacious = -1;
			this.txtUnitAirRate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.txtUnitAirRate.IsEmpty = true;
			this.txtUnitAirRate.IsInputMinus = true;
			this.txtUnitAirRate.IsInputPlus = false;
			this.txtUnitAirRate.IsInt = NumberType.Double;
			this.txtUnitAirRate.IsNumber = InputSelection.All;
			this.txtUnitAirRate.IsPositive = SymbolSelect.Any;
			this.txtUnitAirRate.IsRecord = false;
			this.txtUnitAirRate.IsRemoveZero = false;
			this.txtUnitAirRate.Location = new System.Drawing.Point(117, 43);
			this.txtUnitAirRate.MostValue = new MostValue(0.0, 0.0);
			this.txtUnitAirRate.Name = "txtUnitAirRate";
			this.txtUnitAirRate.Prefix = null;
			this.txtUnitAirRate.Size = new System.Drawing.Size(87, 21);
			this.txtUnitAirRate.TabIndex = 3;
			// 
			// cbxHumidifyMode
			// 
			this.cbxHumidifyMode.FormattingEnabled = true;
			this.cbxHumidifyMode.Location = new System.Drawing.Point(117, 17);
			this.cbxHumidifyMode.Name = "cbxHumidifyMode";
			this.cbxHumidifyMode.Size = new System.Drawing.Size(87, 20);
			this.cbxHumidifyMode.TabIndex = 2;
			// 
			// rbtnSteamHumidification
			// 
			this.rbtnSteamHumidification.AutoSize = true;
			this.rbtnSteamHumidification.Location = new System.Drawing.Point(7, 44);
			this.rbtnSteamHumidification.Name = "rbtnSteamHumidification";
			this.rbtnSteamHumidification.Size = new System.Drawing.Size(101, 16);
			this.rbtnSteamHumidification.TabIndex = 1;
			this.rbtnSteamHumidification.TabStop = true;
			this.rbtnSteamHumidification.Text = "单风机风阀内置";
			this.rbtnSteamHumidification.UseVisualStyleBackColor = true;
			// 
			// rbtnDirectHumidification
			// 
			this.rbtnDirectHumidification.AutoSize = true;
			this.rbtnDirectHumidification.Location = new System.Drawing.Point(7, 18);
			this.rbtnDirectHumidification.Name = "rbtnDirectHumidification";
			this.rbtnDirectHumidification.Size = new System.Drawing.Size(77, 16);
			this.rbtnDirectHumidification.TabIndex = 0;
			this.rbtnDirectHumidification.TabStop = true;
			this.rbtnDirectHumidification.Text = "双风机-1、";
			this.rbtnDirectHumidification.UseVisualStyleBackColor = true;
			// 
			// hygbMakeUpAir
			// 
			this.hygbMakeUpAir.Controls.Add(this.cbxRoomRH);
			this.hygbMakeUpAir.Controls.Add(this.rbtnWindWashingNoSterilization);
			this.hygbMakeUpAir.Controls.Add(this.rbtnNoHumidification);
			this.hygbMakeUpAir.Location = new System.Drawing.Point(13, 234);
			this.hygbMakeUpAir.Name = "hygbMakeUpAir";
			this.hygbMakeUpAir.Size = new System.Drawing.Size(285, 98);
			this.hygbMakeUpAir.TabIndex = 3;
			this.hygbMakeUpAir.TabStop = false;
			this.hygbMakeUpAir.Text = "房间机组（只作为记录，不参与计算）";
			// 
			// cbxRoomRH
			// 
			this.cbxRoomRH.FormattingEnabled = true;
			this.cbxRoomRH.Location = new System.Drawing.Point(116, 61);
			this.cbxRoomRH.Name = "cbxRoomRH";
			this.cbxRoomRH.Size = new System.Drawing.Size(66, 20);
			this.cbxRoomRH.TabIndex = 3;
			// 
			// rbtnWindWashingNoSterilization
			// 
			this.rbtnWindWashingNoSterilization.AutoSize = true;
			this.rbtnWindWashingNoSterilization.Location = new System.Drawing.Point(15, 62);
			this.rbtnWindWashingNoSterilization.Name = "rbtnWindWashingNoSterilization";
			this.rbtnWindWashingNoSterilization.Size = new System.Drawing.Size(95, 16);
			this.rbtnWindWashingNoSterilization.TabIndex = 2;
			this.rbtnWindWashingNoSterilization.TabStop = true;
			this.rbtnWindWashingNoSterilization.Text = "双风机风阀外置";
			this.rbtnWindWashingNoSterilization.UseVisualStyleBackColor = true;
			// 
			// rbtnNoHumidification
			// 
			this.rbtnNoHumidification.AutoSize = true;
			this.rbtnNoHumidification.Location = new System.Drawing.Point(15, 31);
			this.rbtnNoHumidification.Name = "rbtnNoHumidification";
			this.rbtnNoHumidification.Size = new System.Drawing.Size(167, 16);
			this.rbtnNoHumidification.TabIndex = 1;
			this.rbtnNoHumidification.TabStop = true;
			this.rbtnNoHumidification.Text = "替代传统房间机组的HST系统";
			this.rbtnNoHumidification.UseVisualStyleBackColor = true;
			// 
			// hygbTotalPressureDetermination
			// 
			this.hygbTotalPressureDetermination.Controls.Add(this.lblRoomRH);
			this.hygbTotalPressureDetermination.Controls.Add(this.lblMakeUpRerichRH);
			this.hygbTotalPressureDetermination.Controls.Add(this.lblMaxRH);
			this.hygbTotalPressureDetermination.Controls.Add(this.cbxInFanPosition);
			this.hygbTotalPressureDetermination.Controls.Add(this.cbxExFanPosition);
			this.hygbTotalPressureDetermination.Controls.Add(this.cbxDesExSystem);
			this.hygbTotalPressureDetermination.Location = new System.Drawing.Point(304, 234);
			this.hygbTotalPressureDetermination.Name = "hygbTotalPressureDetermination";
			this.hygbTotalPressureDetermination.Size = new System.Drawing.Size(210, 98);
			this.hygbTotalPressureDetermination.TabIndex = 4;
			this.hygbTotalPressureDetermination.TabStop = false;
			this.hygbTotalPressureDetermination.Text = "湿度要求";
			// 
			// lblRoomRH
			// 
			this.lblRoomRH.AutoSize = true;
			this.lblRoomRH.Location = new System.Drawing.Point(12, 74);
			this.lblRoomRH.Name = "lblRoomRH";
			this.lblRoomRH.Size = new System.Drawing.Size(101, 12);
			this.lblRoomRH.TabIndex = 8;
			this.lblRoomRH.Text = "新风机回风所占比%";
			// 
			// lblMakeUpRerichRH
			// 
			this.lblMakeUpRerichRH.AutoSize = true;
			this.lblMakeUpRerichRH.Location = new System.Drawing.Point(6, 48);
			this.lblMakeUpRerichRH.Name = "lblMakeUpRerichRH";
			this.lblMakeUpRerichRH.Size = new System.Drawing.Size(107, 12);
			this.lblMakeUpRerichRH.TabIndex = 7;
			this.lblMakeUpRerichRH.Text = "机组送风机位置；机组";
			// 
			// lblMaxRH
			// 
			this.lblMaxRH.AutoSize = true;
			this.lblMaxRH.Location = new System.Drawing.Point(6, 22);
			this.lblMaxRH.Name = "lblMaxRH";
			this.lblMaxRH.Size = new System.Drawing.Size(107, 12);
			this.lblMaxRH.TabIndex = 6;
			this.lblMaxRH.Text = "机组新风机位置；机组";
			// 
			// cbxInFanPosition
			// 
			this.cbxInFanPosition.FormattingEnabled = true;
			this.cbxInFanPosition.Location = new System.Drawing.Point(117, 71);
			this.cbxInFanPosition.Name = "cbxInFanPosition";
			this.cbxInFanPosition.Size = new System.Drawing.Size(87, 20);
			this.cbxInFanPosition.TabIndex = 5;
			// 
			// cbxExFanPosition
			// 
			this.cbxExFanPosition.FormattingEnabled = true;
			this.cbxExFanPosition.Location = new System.Drawing.Point(117, 45);
			this.cbxExFanPosition.Name = "cbxExFanPosition";
			this.cbxExFanPosition.Size = new System.Drawing.Size(87, 20);
			this.cbxExFanPosition.TabIndex = 4;
			// 
			// cbxDesExSystem
			// 
			this.cbxDesExSystem.FormattingEnabled = true;
			this.cbxDesExSystem.Location = new System.Drawing.Point(117, 19);
			this.cbxDesExSystem.Name = "cbxDesExSystem";
			this.cbxDesExSystem.Size = new System.Drawing.Size(87, 20);
			this.cbxDesExSystem.TabIndex = 3;
			// 
			// hygbHumidityControl
			// 
			this.hygbHumidityControl.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.hygbHumidityControl.Controls.Add(this.txtHumidifyTotalPress);
			this.hygbHumidityControl.Location = new System.Drawing.Point(12, 338);
			this.hygbHumidityControl.Name = "hygbHumidityControl";
			this.hygbHumidityControl.Size = new System.Drawing.Size(502, 219);
			this.hygbHumidityControl.TabIndex = 5;
			this.hygbHumidityControl.TabStop = false;
			this.hygbHumidityControl.Text = "全湿法加湿模式下，设备总压如何确定";
			// 
			// txtHumidifyTotalPress
			// 
			this.txtHumidifyTotalPress.DecimalPlaces = -1;
			this.txtHumidifyTotalPress.Efficacious = -1;
			this.txtHumidifyTotalPress.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.txtHumidifyTotalPress.IsEmpty = true;
			this.txtHumidifyTotalPress.IsInputMinus = true;
			this.txtHumidifyTotalPress.IsInputPlus = false;
			this.txtHumidifyTotalPress.IsInt = NumberType.Double;
			this.txtHumidifyTotalPress.IsNumber = InputSelection.All;
			this.txtHumidifyTotalPress.IsPositive = SymbolSelect.Any;
			this.txtHumidifyTotalPress.IsRecord = false;
			this.txtHumidifyTotalPress.IsRemoveZero = false;
			this.txtHumidifyTotalPress.Location = new System.Drawing.Point(11, 20);
			this.txtHumidifyTotalPress.MostValue = new MostValue(0.0, 0.0);
			this.txtHumidifyTotalPress.Multiline = true;
			this.txtHumidifyTotalPress.Name = "txtHumidifyTotalPress";
			this.txtHumidifyTotalPress.Prefix = null;
			this.txtHumidifyTotalPress.Size = new System.Drawing.Size(485, 193);
			this.txtHumidifyTotalPress.TabIndex = 0;
			// 
			// btnSelectMakeUpEquipment
			// 
			this.btnSelectMakeUpEquipment.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.btnSelectMakeUpEquipment.Location = new System.Drawing.Point(13, 563);
			this.btnSelectMakeUpEquipment.Name = "btnSelectMakeUpEquipment";
			this.btnSelectMakeUpEquipment.Size = new System.Drawing.Size(85, 23);
			this.btnSelectMakeUpEquipment.TabIndex = 6;
			this.btnSelectMakeUpEquipment.Text = "选择设备";
			this.btnSelectMakeUpEquipment.UseVisualStyleBackColor = true;
			this.btnSelectMakeUpEquipment.Click += new System.EventHandler(this.btnStartDesign_Click);
			// 
			// btnStartDesign
			// 
			this.btnStartDesign.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.btnStartDesign.Location = new System.Drawing.Point(440, 563);
			this.btnStartDesign.Name = "btnStartDesign";
			this.btnStartDesign.Size = new System.Drawing.Size(75, 23);
			this.btnStartDesign.TabIndex = 7;
			this.btnStartDesign.Text = "确 定";
			this.btnStartDesign.UseVisualStyleBackColor = true;
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.btnCancel.Location = new System.Drawing.Point(359, 563);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 8;
			this.btnCancel.Text = "取 消";
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// btnQuit
			// 
			this.btnQuit.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.btnQuit.Location = new System.Drawing.Point(278, 563);
			this.btnQuit.Name = "btnQuit";
			this.btnQuit.Size = new System.Drawing.Size(75, 23);
			this.btnQuit.TabIndex = 9;
			this.btnQuit.Text = "退出";
			this.btnQuit.UseVisualStyleBackColor = true;
			// 
			// gbxCustom
			// 
			this.gbxCustom.Controls.Add(this.lblCustomRoomRH);
			this.gbxCustom.Controls.Add(this.cbxCustomRoomRH);
			this.gbxCustom.Location = new System.Drawing.Point(535, 20);
			this.gbxCustom.Name = "gbxCustom";
			this.gbxCustom.Size = new System.Drawing.Size(285, 98);
			this.gbxCustom.TabIndex = 10;
			this.gbxCustom.TabStop = false;
			this.gbxCustom.Text = "房间机组（只作为记录，不参与计算）";
			// 
			// lblCustomRoomRH
			// 
			this.lblCustomRoomRH.AutoSize = true;
			this.lblCustomRoomRH.Location = new System.Drawing.Point(56, 44);
			this.lblCustomRoomRH.Name = "lblCustomRoomRH";
			this.lblCustomRoomRH.Size = new System.Drawing.Size(83, 12);
			this.lblCustomRoomRH.TabIndex = 7;
			this.lblCustomRoomRH.Text = "房间相对湿度(%)";
			// 
			// cbxCustomRoomRH
			// 
			this.cbxCustomRoomRH.FormattingEnabled = true;
			this.cbxCustomRoomRH.Location = new System.Drawing.Point(145, 41);
			this.cbxCustomRoomRH.Name = "cbxCustomRoomRH";
			this.cbxCustomRoomRH.Size = new System.Drawing.Size(80, 20);
			this.cbxCustomRoomRH.TabIndex = 3;
			// 
			// hygbRoomSpaceType
			// 
			this.hygbRoomSpaceType.Controls.Add(this.lblUnitAirRate);
			this.hygbRoomSpaceType.Controls.Add(this.cbxSummerAirSupply);
			this.hygbRoomSpaceType.Controls.Add(this.lblSummerAirSupply);
			this.hygbRoomSpaceType.Controls.Add(this.lblSummerFresh);
			this.hygbRoomSpaceType.Controls.Add(this.lblWinterFresh);
			this.hygbRoomSpaceType.Controls.Add(this.cbxWinterFresh);
			this.hygbRoomSpaceType.Controls.Add(this.cbxSummerFresh);
			this.hygbRoomSpaceType.Controls.Add(this.cbxWinterAirSupply);
			this.hygbRoomSpaceType.Location = new System.Drawing.Point(826, 124);
			this.hygbRoomSpaceType.Name = "hygbRoomSpaceType";
			this.hygbRoomSpaceType.Size = new System.Drawing.Size(210, 127);
			this.hygbRoomSpaceType.TabIndex = 12;
			this.hygbRoomSpaceType.TabStop = false;
			this.hygbRoomSpaceType.Text = "湿度要求";
			// 
			// lblUnitAirRate
			// 
			this.lblUnitAirRate.AutoSize = true;
			this.lblUnitAirRate.Location = new System.Drawing.Point(12, 100);
			this.lblUnitAirRate.Name = "lblUnitAirRate";
			this.lblUnitAirRate.Size = new System.Drawing.Size(101, 12);
			this.lblUnitAirRate.TabIndex = 10;
			this.lblUnitAirRate.Text = "新风机回风所占比%";
			// 
			// cbxSummerAirSupply
			// 
			this.cbxSummerAirSupply.FormattingEnabled = true;
			this.cbxSummerAirSupply.Location = new System.Drawing.Point(117, 97);
			this.cbxSummerAirSupply.Name = "cbxSummerAirSupply";
			this.cbxSummerAirSupply.Size = new System.Drawing.Size(87, 20);
			this.cbxSummerAirSupply.TabIndex = 9;
			// 
			// lblSummerAirSupply
			// 
			this.lblSummerAirSupply.AutoSize = true;
			this.lblSummerAirSupply.Location = new System.Drawing.Point(6, 74);
			this.lblSummerAirSupply.Name = "lblSummerAirSupply";
			this.lblSummerAirSupply.Size = new System.Drawing.Size(107, 12);
			this.lblSummerAirSupply.TabIndex = 8;
			this.lblSummerAirSupply.Text = "送风机回风所占比%";
			// 
			// lblSummerFresh
			// 
			this.lblSummerFresh.AutoSize = true;
			this.lblSummerFresh.Location = new System.Drawing.Point(6, 48);
			this.lblSummerFresh.Name = "lblSummerFresh";
			this.lblSummerFresh.Size = new System.Drawing.Size(107, 12);
			this.lblSummerFresh.TabIndex = 7;
			this.lblSummerFresh.Text = "最大允许相对湿度(%)";
			// 
			// lblWinterFresh
			// 
			this.lblWinterFresh.AutoSize = true;
			this.lblWinterFresh.Location = new System.Drawing.Point(24, 22);
			this.lblWinterFresh.Name = "lblWinterFresh";
			this.lblWinterFresh.Size = new System.Drawing.Size(89, 12);
			this.lblWinterFresh.TabIndex = 6;
			this.lblWinterFresh.Text = "房间相对湿度(%)";
			// 
			// cbxWinterFresh
			// 
			this.cbxWinterFresh.FormattingEnabled = true;
			this.cbxWinterFresh.Location = new System.Drawing.Point(117, 71);
			this.cbxWinterFresh.Name = "cbxWinterFresh";
			this.cbxWinterFresh.Size = new System.Drawing.Size(87, 20);
			this.cbxWinterFresh.TabIndex = 5;
			// 
			// cbxSummerFresh
			// 
			this.cbxSummerFresh.FormattingEnabled = true;
			this.cbxSummerFresh.Location = new System.Drawing.Point(117, 45);
			this.cbxSummerFresh.Name = "cbxSummerFresh";
			this.cbxSummerFresh.Size = new System.Drawing.Size(87, 20);
			this.cbxSummerFresh.TabIndex = 4;
			// 
			// cbxWinterAirSupply
			// 
			this.cbxWinterAirSupply.FormattingEnabled = true;
			this.cbxWinterAirSupply.Location = new System.Drawing.Point(117, 19);
			this.cbxWinterAirSupply.Name = "cbxWinterAirSupply";
			this.cbxWinterAirSupply.Size = new System.Drawing.Size(87, 20);
			this.cbxWinterAirSupply.TabIndex = 3;
			// 
			// hygbFreshAirPriority
			// 
			this.hygbFreshAirPriority.Controls.Add(this.rbExhaustAirEnthalpyRecovery);
			this.hygbFreshAirPriority.Controls.Add(this.rbCentralReturnAir);
			this.hygbFreshAirPriority.Controls.Add(this.rbWinterPreheat);
			this.hygbFreshAirPriority.Controls.Add(this.rbFresh);
			this.hygbFreshAirPriority.Location = new System.Drawing.Point(535, 124);
			this.hygbFreshAirPriority.Name = "hygbFreshAirPriority";
			this.hygbFreshAirPriority.Size = new System.Drawing.Size(285, 127);
			this.hygbFreshAirPriority.TabIndex = 11;
			this.hygbFreshAirPriority.TabStop = false;
			this.hygbFreshAirPriority.Text = "新风优选顺序";
			// 
			// rbExhaustAirEnthalpyRecovery
			// 
			this.rbExhaustAirEnthalpyRecovery.AutoSize = true;
			this.rbExhaustAirEnthalpyRecovery.Location = new System.Drawing.Point(22, 98);
			this.rbExhaustAirEnthalpyRecovery.Name = "rbExhaustAirEnthalpyRecovery";
			this.rbExhaustAirEnthalpyRecovery.Size = new System.Drawing.Size(107, 16);
			this.rbExhaustAirEnthalpyRecovery.TabIndex = 4;
			this.rbExhaustAirEnthalpyRecovery.TabStop = true;
			this.rbExhaustAirEnthalpyRecovery.Text = "新风机设置排风热回收";
			this.rbExhaustAirEnthalpyRecovery.UseVisualStyleBackColor = true;
			// 
			// rbCentralReturnAir
			// 
			this.rbCentralReturnAir.AutoSize = true;
			this.rbCentralReturnAir.Location = new System.Drawing.Point(22, 72);
			this.rbCentralReturnAir.Name = "rbCentralReturnAir";
			this.rbCentralReturnAir.Size = new System.Drawing.Size(107, 16);
			this.rbCentralReturnAir.TabIndex = 3;
			this.rbCentralReturnAir.TabStop = true;
			this.rbCentralReturnAir.Text = "新风机设置全热回收";
			this.rbCentralReturnAir.UseVisualStyleBackColor = true;
			// 
			// rbWinterPreheat
			// 
			this.rbWinterPreheat.AutoSize = true;
			this.rbWinterPreheat.Location = new System.Drawing.Point(22, 46);
			this.rbWinterPreheat.Name = "rbWinterPreheat";
			this.rbWinterPreheat.Size = new System.Drawing.Size(107, 16);
			this.rbWinterPreheat.TabIndex = 2;
			this.rbWinterPreheat.TabStop = true;
			this.rbWinterPreheat.Text = "新风机设置冬季预热";
			this.rbWinterPreheat.UseVisualStyleBackColor = true;
			// 
			// rbFresh
			// 
			this.rbFresh.AutoSize = true;
			this.rbFresh.Location = new System.Drawing.Point(22, 20);
			this.rbFresh.Name = "rbFresh";
			this.rbFresh.Size = new System.Drawing.Size(107, 16);
			this.rbFresh.TabIndex = 1;
			this.rbFresh.TabStop = true;
			this.rbFresh.Text = "直接选用新风机";
			this.rbFresh.UseVisualStyleBackColor = true;
			// 
			// hygbCentralReturnAirRatio
			// 
			this.hygbCentralReturnAirRatio.Controls.Add(this.cbxReturnAirFanReturnAir);
			this.hygbCentralReturnAirRatio.Controls.Add(this.cbxReturnAirFanReturnAirRatio);
			this.hygbCentralReturnAirRatio.Controls.Add(this.cbxFreshAirFanReturnAir);
			this.hygbCentralReturnAirRatio.Controls.Add(this.cbxFreshAirFanReturnAirRatio);
			this.hygbCentralReturnAirRatio.Controls.Add(this.cbxSupplyAirFanReturnAir);
			this.hygbCentralReturnAirRatio.Controls.Add(this.lblNewWindDemand);
			this.hygbCentralReturnAirRatio.Controls.Add(this.lblRelativeHumidityRequirement);
			this.hygbCentralReturnAirRatio.Controls.Add(this.cbxSupplyAirFanReturnAirRatio);
			this.hygbCentralReturnAirRatio.Controls.Add(this.cbxNewWindDemand);
			this.hygbCentralReturnAirRatio.Controls.Add(this.cbxRelativeHumidityRequirement);
			this.hygbCentralReturnAirRatio.Location = new System.Drawing.Point(826, 257);
			this.hygbCentralReturnAirRatio.Name = "hygbCentralReturnAirRatio";
			this.hygbCentralReturnAirRatio.Size = new System.Drawing.Size(210, 149);
			this.hygbCentralReturnAirRatio.TabIndex = 14;
			this.hygbCentralReturnAirRatio.TabStop = false;
			this.hygbCentralReturnAirRatio.Text = "湿度要求";
			// 
			// cbxReturnAirFanReturnAir
			// 
			this.cbxReturnAirFanReturnAir.AutoSize = true;
			this.cbxReturnAirFanReturnAir.Location = new System.Drawing.Point(3, 48);
			this.cbxReturnAirFanReturnAir.Name = "cbxReturnAirFanReturnAir";
			this.cbxReturnAirFanReturnAir.Size = new System.Drawing.Size(113, 12);
			this.cbxReturnAirFanReturnAir.TabIndex = 12;
			this.cbxReturnAirFanReturnAir.Text = "排风机回风所占比%";
			// 
			// cbxReturnAirFanReturnAirRatio
			// 
			this.cbxReturnAirFanReturnAirRatio.FormattingEnabled = true;
			this.cbxReturnAirFanReturnAirRatio.Location = new System.Drawing.Point(118, 45);
			this.cbxReturnAirFanReturnAirRatio.Name = "cbxReturnAirFanReturnAirRatio";
			this.cbxReturnAirFanReturnAirRatio.Size = new System.Drawing.Size(87, 20);
			this.cbxReturnAirFanReturnAirRatio.TabIndex = 11;
			// 
			// cbxFreshAirFanReturnAir
			// 
			this.cbxFreshAirFanReturnAir.AutoSize = true;
			this.cbxFreshAirFanReturnAir.Location = new System.Drawing.Point(15, 126);
			this.cbxFreshAirFanReturnAir.Name = "cbxFreshAirFanReturnAir";
			this.cbxFreshAirFanReturnAir.Size = new System.Drawing.Size(101, 12);
			this.cbxFreshAirFanReturnAir.TabIndex = 10;
			this.cbxFreshAirFanReturnAir.Text = "新风机回风所占比%";
			// 
			// cbxFreshAirFanReturnAirRatio
			// 
			this.cbxFreshAirFanReturnAirRatio.FormattingEnabled = true;
			this.cbxFreshAirFanReturnAirRatio.Location = new System.Drawing.Point(118, 123);
			this.cbxFreshAirFanReturnAirRatio.Name = "cbxFreshAirFanReturnAirRatio";
			this.cbxFreshAirFanReturnAirRatio.Size = new System.Drawing.Size(87, 20);
			this.cbxFreshAirFanReturnAirRatio.TabIndex = 9;
			// 
			// cbxSupplyAirFanReturnAir
			// 
			this.cbxSupplyAirFanReturnAir.AutoSize = true;
			this.cbxSupplyAirFanReturnAir.Location = new System.Drawing.Point(9, 100);
			this.cbxSupplyAirFanReturnAir.Name = "cbxSupplyAirFanReturnAir";
			this.cbxSupplyAirFanReturnAir.Size = new System.Drawing.Size(107, 12);
			this.cbxSupplyAirFanReturnAir.TabIndex = 8;
			this.cbxSupplyAirFanReturnAir.Text = "送风机回风所占比%";
			// 
			// lblNewWindDemand
			// 
			this.lblNewWindDemand.AutoSize = true;
			this.lblNewWindDemand.Location = new System.Drawing.Point(9, 74);
			this.lblNewWindDemand.Name = "lblNewWindDemand";
			this.lblNewWindDemand.Size = new System.Drawing.Size(107, 12);
			this.lblNewWindDemand.TabIndex = 7;
			this.lblNewWindDemand.Text = "最大允许相对湿度(%)";
			// 
			// lblRelativeHumidityRequirement
			// 
			this.lblRelativeHumidityRequirement.AutoSize = true;
			this.lblRelativeHumidityRequirement.Location = new System.Drawing.Point(27, 22);
			this.lblRelativeHumidityRequirement.Name = "lblRelativeHumidityRequirement";
			this.lblRelativeHumidityRequirement.Size = new System.Drawing.Size(89, 12);
			this.lblRelativeHumidityRequirement.TabIndex = 6;
			this.lblRelativeHumidityRequirement.Text = "房间相对湿度(%)";
			// 
			// cbxSupplyAirFanReturnAirRatio
			// 
			this.cbxSupplyAirFanReturnAirRatio.FormattingEnabled = true;
			this.cbxSupplyAirFanReturnAirRatio.Location = new System.Drawing.Point(118, 97);
			this.cbxSupplyAirFanReturnAirRatio.Name = "cbxSupplyAirFanReturnAirRatio";
			this.cbxSupplyAirFanReturnAirRatio.Size = new System.Drawing.Size(87, 20);
			this.cbxSupplyAirFanReturnAirRatio.TabIndex = 5;
			// 
			// cbxNewWindDemand
			// 
			this.cbxNewWindDemand.FormattingEnabled = true;
			this.cbxNewWindDemand.Location = new System.Drawing.Point(118, 71);
			this.cbxNewWindDemand.Name = "cbxNewWindDemand";
			this.cbxNewWindDemand.Size = new System.Drawing.Size(87, 20);
			this.cbxNewWindDemand.TabIndex = 4;
			// 
			// cbxRelativeHumidityRequirement
			// 
			this.cbxRelativeHumidityRequirement.FormattingEnabled = true;
			this.cbxRelativeHumidityRequirement.Location = new System.Drawing.Point(118, 19);
			this.cbxRelativeHumidityRequirement.Name = "cbxRelativeHumidityRequirement";
			this.cbxRelativeHumidityRequirement.Size = new System.Drawing.Size(87, 20);
			this.cbxRelativeHumidityRequirement.TabIndex = 3;
			// 
			// hygbFirstPriority
			// 
			this.hygbFirstPriority.Controls.Add(this.rbFirstEnthalpyRecovery);
			this.hygbFirstPriority.Controls.Add(this.rbFirstFresh);
			this.hygbFirstPriority.Location = new System.Drawing.Point(535, 257);
			this.hygbFirstPriority.Name = "hygbFirstPriority";
			this.hygbFirstPriority.Size = new System.Drawing.Size(285, 149);
			this.hygbFirstPriority.TabIndex = 13;
			this.hygbFirstPriority.TabStop = false;
			this.hygbFirstPriority.Text = "新风优选顺序";
			// 
			// rbFirstEnthalpyRecovery
			// 
			this.rbFirstEnthalpyRecovery.AutoSize = true;
			this.rbFirstEnthalpyRecovery.Location = new System.Drawing.Point(50, 88);
			this.rbFirstEnthalpyRecovery.Name = "rbFirstEnthalpyRecovery";
			this.rbFirstEnthalpyRecovery.Size = new System.Drawing.Size(107, 16);
			this.rbFirstEnthalpyRecovery.TabIndex = 4;
			this.rbFirstEnthalpyRecovery.TabStop = true;
			this.rbFirstEnthalpyRecovery.Text = "新风机设置排风热回收";
			this.rbFirstEnthalpyRecovery.UseVisualStyleBackColor = true;
			// 
			// rbFirstFresh
			// 
			this.rbFirstFresh.AutoSize = true;
			this.rbFirstFresh.Location = new System.Drawing.Point(50, 47);
			this.rbFirstFresh.Name = "rbFirstFresh";
			this.rbFirstFresh.Size = new System.Drawing.Size(107, 16);
			this.rbFirstFresh.TabIndex = 1;
			this.rbFirstFresh.TabStop = true;
			this.rbFirstFresh.Text = "直接选用新风机";
			this.rbFirstFresh.UseVisualStyleBackColor = true;
			// 
			// FormReturnAirProcess
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(527, 594);
			this.Controls.Add(this.hygbCentralReturnAirRatio);
			this.Controls.Add(this.hygbFirstPriority);
			this.Controls.Add(this.hygbRoomSpaceType);
			this.Controls.Add(this.hygbFreshAirPriority);
			this.Controls.Add(this.gbxCustom);
			this.Controls.Add(this.btnQuit);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnStartDesign);
			this.Controls.Add(this.btnSelectMakeUpEquipment);
			this.Controls.Add(this.hygbHumidityControl);
			this.Controls.Add(this.hygbTotalPressureDetermination);
			this.Controls.Add(this.hygbMakeUpAir);
			this.Controls.Add(this.hygbSummer);
			this.Controls.Add(this.hygbWinter);
			this.Controls.Add(this.pcbProcess);
			this.Controls.Add(this.hygbArea);
			this.Name = "FormReturnAirProcess";
			this.Text = "回风与新风处理硬件信息";
			this.Load += new System.EventHandler(this.FrmReturnAirandFresh_Load);
			this.hygbArea.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pcbProcess)).EndInit();
			this.hygbWinter.ResumeLayout(false);
			this.hygbSummer.ResumeLayout(false);
			this.hygbSummer.PerformLayout();
			this.hygbMakeUpAir.ResumeLayout(false);
			this.hygbMakeUpAir.PerformLayout();
			this.hygbTotalPressureDetermination.ResumeLayout(false);
			this.hygbTotalPressureDetermination.PerformLayout();
			this.hygbHumidityControl.ResumeLayout(false);
			this.hygbHumidityControl.PerformLayout();
			this.gbxCustom.ResumeLayout(false);
			this.gbxCustom.PerformLayout();
			this.hygbRoomSpaceType.ResumeLayout(false);
			this.hygbRoomSpaceType.PerformLayout();
			this.hygbFreshAirPriority.ResumeLayout(false);
			this.hygbFreshAirPriority.PerformLayout();
			this.hygbCentralReturnAirRatio.ResumeLayout(false);
			this.hygbCentralReturnAirRatio.PerformLayout();
			this.hygbFirstPriority.ResumeLayout(false);
			this.hygbFirstPriority.PerformLayout();
			this.ResumeLayout(false);

		}
	}
}

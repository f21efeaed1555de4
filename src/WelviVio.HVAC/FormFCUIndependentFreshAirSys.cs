/*
 * Builds a dialog for setting up an independently installed fan-coil fresh-air system, and changes
 * its preview picture when a layout option is picked. All seven layout radio buttons share one
 * CheckedChanged handler. That handler chooses an image by the control's runtime Name and turns
 * the fresh-air fan split button on or off. The Name strings set in InitializeComponent differ
 * from the field names, so renaming either side means updating the handler's cases.
 */
using WelviVio.Controls;
using WelviVio.LIB;
using WelviVio.LIB.HYControls;
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace WelviVio.HVAC
{
	public class FormFCUIndependentFreshAirSys : HYBaseForm
	{
		private System.ComponentModel.IContainer components;

		private HYGroupBoxBlackSide hyGroupBoxBlackSide2;

		private RadioButton RadB1_1st_2pipes;

		private RadioButton RadB2_1st_4pipes_Drain_pan;

		private RadioButton RadB3_1st_4pipes_No_Drain_pan;

		private RadioButton RadB2_2nd_4pipes_Drain_pan;

		private RadioButton RadB3_2nd_4pipes_No_Drain_pan;

		private RadioButton RadB1_2nd_2pipes;

		private RadioButton RadB4_2pipes;

		private PictureBox pictureBox1;

		private HYGroupBoxBlackSide hyGroupBoxBlackSide3;

		private PartitionLoad pctBxDesignConditionOpt;

		private HYGroupBoxBlackSide hyGroupBoxBlackSide4;

		private HYGroupBoxBlackSide hyGroupBoxBlackSide1;

		private Label lblRate_Efficiency8ndOption;

		private ComboBox cmbBxPlateHeatExchanger_1stOption;

		private Label lblPlateHeatExchanger_1stOption;

		private Label lblFlowRate_2firstOption;

		private Label lblTemperature_2firstOption;

		private ComboBox cmbBxTemperature_2ndOption;

		private ComboBox cmbBxFlowRate_2ndOption;

		private HYTextBox cmbBxRate_Efficiency8ndOption;

		private HYGroupBoxBlackSide hyGroupBoxBlackSide5;

		private HYTextBox txtb_OptGuide;

		private Button btnOK;

		private Button btnCancel;

		private Button btnDefExit;

		private Button btnInterfaceHelp;

		private Button btnBomCreateInfo;

		private SplitButton splbtnFreshAirFan;

		/// <summary>
		/// This one context menu serves as the split menu for all three split buttons.
		/// </summary>
		private ContextMenuStrip ctms_ButtonsSplitMenu;

		private SplitButton splbtnDesignConditionOpt;

		private SplitButton splitBtn_Interface_Criteria;

		private void FormFCUIndependentFreshAirSys_Load(object sender, EventArgs e)
		{
		}

		private void NodeType_Click(object sender, EventArgs e)
		{
			RadioButton radioButton = (RadioButton)sender;
			// CheckedChanged fires for the button being cleared as well as the one being selected,
			// so this guard lets only the selected button load an image.
			if (radioButton.Checked)
			{
				string filename = "375.023.1D_LiFenShi.png";
				// The switch keys on the runtime Name, not the field. For example,
				// RadB1_1st_2pipes has the Name "RadB4_2pipes", so picking it loads DY-0A-02-9.png
				// and enables the fan button.
				switch (radioButton.Name)
				{
				case "RadB4_1pipes":
					splbtnFreshAirFan.Enabled = false;
					filename = "375.023.1D_LiFenShi.png";
					break;
				case "RadB7_down5_2pipes":
					splbtnFreshAirFan.Enabled = false;
					filename = "375.022.1D_LiFenShi.png";
					break;
				case "RadB7_down5_4pipes_No_Drain_pan":
					splbtnFreshAirFan.Enabled = false;
					filename = "375.020.1D_LiFenShi.png";
					break;
				case "RadB6_down5_4pipes_Drain_pan":
					splbtnFreshAirFan.Enabled = false;
					filename = "DY-0A-02-4.png";
					break;
				case "RadB3_down5_4pipes_No_Drain_pan":
					splbtnFreshAirFan.Enabled = false;
					filename = "DY-0A-02-4-1.png";
					break;
				case "RadB2_down5_4pipes_Drain_pan":
					splbtnFreshAirFan.Enabled = false;
					filename = "DY-0A-02-2.png";
					break;
				case "RadB4_2pipes":
					splbtnFreshAirFan.Enabled = true;
					filename = "DY-0A-02-9.png";
					break;
				}
				// Image.FromFile throws if the file is missing, so every case above needs its file
				// in this resource folder.
				Image image = Image.FromFile(Path.Combine(Product.ResLocation, "HVACFCIndependentAirSystem724", filename));
				pictureBox1.Image = image;
			}
		}

		public FormFCUIndependentFreshAirSys()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Layout stays suspended while child controls are added and set up, then resumes once at
		/// the end.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			hyGroupBoxBlackSide2 = new HYGroupBoxBlackSide();
			splbtnFreshAirFan = new SplitButton();
			ctms_ButtonsSplitMenu = new ContextMenuStrip(components);
			pictureBox1 = new PictureBox();
			RadB1_1st_2pipes = new RadioButton();
			RadB2_1st_4pipes_Drain_pan = new RadioButton();
			RadB3_1st_4pipes_No_Drain_pan = new RadioButton();
			RadB2_2nd_4pipes_Drain_pan = new RadioButton();
			RadB3_2nd_4pipes_No_Drain_pan = new RadioButton();
			RadB1_2nd_2pipes = new RadioButton();
			RadB4_2pipes = new RadioButton();
			hyGroupBoxBlackSide3 = new HYGroupBoxBlackSide();
			splbtnDesignConditionOpt = new SplitButton();
			pctBxDesignConditionOpt = new PartitionLoad();
			hyGroupBoxBlackSide4 = new HYGroupBoxBlackSide();
			splitBtn_Interface_Criteria = new SplitButton();
			hyGroupBoxBlackSide1 = new HYGroupBoxBlackSide();
			cmbBxRate_Efficiency8ndOption = new HYTextBox();
			lblRate_Efficiency8ndOption = new Label();
			cmbBxPlateHeatExchanger_1stOption = new ComboBox();
			lblPlateHeatExchanger_1stOption = new Label();
			lblFlowRate_2firstOption = new Label();
			lblTemperature_2firstOption = new Label();
			cmbBxTemperature_2ndOption = new ComboBox();
			cmbBxFlowRate_2ndOption = new ComboBox();
			hyGroupBoxBlackSide5 = new HYGroupBoxBlackSide();
			txtb_OptGuide = new HYTextBox();
			btnOK = new Button();
			btnCancel = new Button();
			btnDefExit = new Button();
			btnInterfaceHelp = new Button();
			btnBomCreateInfo = new Button();
			hyGroupBoxBlackSide2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
			hyGroupBoxBlackSide3.SuspendLayout();
			hyGroupBoxBlackSide4.SuspendLayout();
			hyGroupBoxBlackSide1.SuspendLayout();
			hyGroupBoxBlackSide5.SuspendLayout();
			SuspendLayout();
			hyGroupBoxBlackSide2.Controls.Add(splbtnFreshAirFan);
			hyGroupBoxBlackSide2.Controls.Add(pictureBox1);
			hyGroupBoxBlackSide2.Controls.Add(RadB1_1st_2pipes);
			hyGroupBoxBlackSide2.Controls.Add(RadB2_1st_4pipes_Drain_pan);
			hyGroupBoxBlackSide2.Controls.Add(RadB3_1st_4pipes_No_Drain_pan);
			hyGroupBoxBlackSide2.Controls.Add(RadB2_2nd_4pipes_Drain_pan);
			hyGroupBoxBlackSide2.Controls.Add(RadB3_2nd_4pipes_No_Drain_pan);
			hyGroupBoxBlackSide2.Controls.Add(RadB1_2nd_2pipes);
			hyGroupBoxBlackSide2.Controls.Add(RadB4_2pipes);
			hyGroupBoxBlackSide2.Location = new System.Drawing.Point(13, 13);
			hyGroupBoxBlackSide2.Name = "hyGroupBoxBlackSide2";
			hyGroupBoxBlackSide2.Size = new System.Drawing.Size(605, 200);
			hyGroupBoxBlackSide2.TabIndex = 0;
			hyGroupBoxBlackSide2.TabStop = false;
			hyGroupBoxBlackSide2.Text = "Implement Requirements";
			splbtnFreshAirFan.ContextMenuStrip = ctms_ButtonsSplitMenu;
			splbtnFreshAirFan.Location = new System.Drawing.Point(149, 170);
			splbtnFreshAirFan.Name = "splitBtn_Interface_Criteria";
			splbtnFreshAirFan.Size = new System.Drawing.Size(254, 23);
			splbtnFreshAirFan.SplitMenuStrip = ctms_ButtonsSplitMenu;
			splbtnFreshAirFan.TabIndex = 7;
			splbtnFreshAirFan.Text = "splitBtn_Interface_Criteria";
			splbtnFreshAirFan.UseVisualStyleBackColor = true;
			ctms_ButtonsSplitMenu.Name = "ctms_ButtonsSplitMenu";
			ctms_ButtonsSplitMenu.Size = new System.Drawing.Size(61, 4);
			pictureBox1.Location = new System.Drawing.Point(409, 14);
			pictureBox1.Name = "pictureBox1";
			pictureBox1.Size = new System.Drawing.Size(190, 180);
			pictureBox1.TabIndex = 1;
			pictureBox1.TabStop = false;
			RadB1_1st_2pipes.AutoSize = true;
			RadB1_1st_2pipes.Location = new System.Drawing.Point(12, 173);
			RadB1_1st_2pipes.Name = "RadB4_2pipes";
			RadB1_1st_2pipes.Size = new System.Drawing.Size(131, 16);
			RadB1_1st_2pipes.TabIndex = 6;
			RadB1_1st_2pipes.TabStop = true;
			RadB1_1st_2pipes.Text = "First design-2 pipes";
			RadB1_1st_2pipes.UseVisualStyleBackColor = true;
			RadB1_1st_2pipes.CheckedChanged += NodeType_Click;
			RadB2_1st_4pipes_Drain_pan.AutoSize = true;
			RadB2_1st_4pipes_Drain_pan.Location = new System.Drawing.Point(12, 148);
			RadB2_1st_4pipes_Drain_pan.Name = "RadB2_down5_4pipes_Drain_pan";
			RadB2_1st_4pipes_Drain_pan.Size = new System.Drawing.Size(347, 16);
			RadB2_1st_4pipes_Drain_pan.TabIndex = 5;
			RadB2_1st_4pipes_Drain_pan.TabStop = true;
			RadB2_1st_4pipes_Drain_pan.Text = "First design-4 pipes exterior, installed in the bottom drain pan";
			RadB2_1st_4pipes_Drain_pan.UseVisualStyleBackColor = true;
			RadB2_1st_4pipes_Drain_pan.CheckedChanged += NodeType_Click;
			RadB3_1st_4pipes_No_Drain_pan.AutoSize = true;
			RadB3_1st_4pipes_No_Drain_pan.Location = new System.Drawing.Point(12, 123);
			RadB3_1st_4pipes_No_Drain_pan.Name = "RadB3_down5_4pipes_No_Drain_pan";
			RadB3_1st_4pipes_No_Drain_pan.Size = new System.Drawing.Size(197, 16);
			RadB3_1st_4pipes_No_Drain_pan.TabIndex = 4;
			RadB3_1st_4pipes_No_Drain_pan.TabStop = true;
			RadB3_1st_4pipes_No_Drain_pan.Text = "First design-4 pipes exterior";
			RadB3_1st_4pipes_No_Drain_pan.UseVisualStyleBackColor = true;
			RadB3_1st_4pipes_No_Drain_pan.CheckedChanged += NodeType_Click;
			RadB2_2nd_4pipes_Drain_pan.AutoSize = true;
			RadB2_2nd_4pipes_Drain_pan.Location = new System.Drawing.Point(12, 98);
			RadB2_2nd_4pipes_Drain_pan.Name = "RadB6_down5_4pipes_Drain_pan";
			RadB2_2nd_4pipes_Drain_pan.Size = new System.Drawing.Size(233, 16);
			RadB2_2nd_4pipes_Drain_pan.TabIndex = 3;
			RadB2_2nd_4pipes_Drain_pan.TabStop = true;
			RadB2_2nd_4pipes_Drain_pan.Text = "Second design-4 pipes exterior, installed in the bottom drain pan";
			RadB2_2nd_4pipes_Drain_pan.UseVisualStyleBackColor = true;
			RadB2_2nd_4pipes_Drain_pan.CheckedChanged += NodeType_Click;
			RadB3_2nd_4pipes_No_Drain_pan.AutoSize = true;
			RadB3_2nd_4pipes_No_Drain_pan.Location = new System.Drawing.Point(12, 73);
			RadB3_2nd_4pipes_No_Drain_pan.Name = "RadB7_down5_4pipes_No_Drain_pan";
			RadB3_2nd_4pipes_No_Drain_pan.Size = new System.Drawing.Size(173, 16);
			RadB3_2nd_4pipes_No_Drain_pan.TabIndex = 2;
			RadB3_2nd_4pipes_No_Drain_pan.TabStop = true;
			RadB3_2nd_4pipes_No_Drain_pan.Text = "Second design -4 pipes exterior";
			RadB3_2nd_4pipes_No_Drain_pan.UseVisualStyleBackColor = true;
			RadB3_2nd_4pipes_No_Drain_pan.CheckedChanged += NodeType_Click;
			RadB1_2nd_2pipes.AutoSize = true;
			RadB1_2nd_2pipes.Location = new System.Drawing.Point(12, 48);
			RadB1_2nd_2pipes.Name = "RadB7_down5_2pipes";
			RadB1_2nd_2pipes.Size = new System.Drawing.Size(173, 16);
			RadB1_2nd_2pipes.TabIndex = 1;
			RadB1_2nd_2pipes.TabStop = true;
			RadB1_2nd_2pipes.Text = "Second design-2 pipes";
			RadB1_2nd_2pipes.UseVisualStyleBackColor = true;
			RadB1_2nd_2pipes.CheckedChanged += NodeType_Click;
			RadB4_2pipes.AutoSize = true;
			RadB4_2pipes.Location = new System.Drawing.Point(12, 23);
			RadB4_2pipes.Name = "RadB4_1pipes";
			RadB4_2pipes.Size = new System.Drawing.Size(59, 16);
			RadB4_2pipes.TabIndex = 0;
			RadB4_2pipes.TabStop = true;
			RadB4_2pipes.Text = "Fan coil fresh air system (independently installed)";
			RadB4_2pipes.UseVisualStyleBackColor = true;
			RadB4_2pipes.CheckedChanged += NodeType_Click;
			hyGroupBoxBlackSide3.Controls.Add(splbtnDesignConditionOpt);
			hyGroupBoxBlackSide3.Controls.Add(pctBxDesignConditionOpt);
			hyGroupBoxBlackSide3.Location = new System.Drawing.Point(13, 220);
			hyGroupBoxBlackSide3.Name = "ControlDevice";
			hyGroupBoxBlackSide3.Size = new System.Drawing.Size(316, 140);
			hyGroupBoxBlackSide3.TabIndex = 1;
			hyGroupBoxBlackSide3.TabStop = false;
			hyGroupBoxBlackSide3.Text = "Fan coil selection";
			splbtnDesignConditionOpt.ContextMenuStrip = ctms_ButtonsSplitMenu;
			splbtnDesignConditionOpt.Location = new System.Drawing.Point(25, 34);
			splbtnDesignConditionOpt.Name = "splbtnDesignConditionOpt";
			splbtnDesignConditionOpt.Size = new System.Drawing.Size(266, 23);
			splbtnDesignConditionOpt.SplitMenuStrip = ctms_ButtonsSplitMenu;
			splbtnDesignConditionOpt.TabIndex = 1;
			splbtnDesignConditionOpt.Text = "splbtnDesignConditionOpt";
			splbtnDesignConditionOpt.UseVisualStyleBackColor = true;
			pctBxDesignConditionOpt.Location = new System.Drawing.Point(25, 72);
			pctBxDesignConditionOpt.Name = "pctBxDesignConditionOpt";
			pctBxDesignConditionOpt.Size = new System.Drawing.Size(269, 54);
			pctBxDesignConditionOpt.TabIndex = 0;
			hyGroupBoxBlackSide4.Controls.Add(splitBtn_Interface_Criteria);
			hyGroupBoxBlackSide4.Location = new System.Drawing.Point(13, 367);
			hyGroupBoxBlackSide4.Name = "hyGroupBoxBlackSide4";
			hyGroupBoxBlackSide4.Size = new System.Drawing.Size(316, 78);
			hyGroupBoxBlackSide4.TabIndex = 2;
			hyGroupBoxBlackSide4.TabStop = false;
			hyGroupBoxBlackSide4.Text = "Judgment condition";
			splitBtn_Interface_Criteria.ContextMenuStrip = ctms_ButtonsSplitMenu;
			splitBtn_Interface_Criteria.Location = new System.Drawing.Point(25, 31);
			splitBtn_Interface_Criteria.Name = "splbtnFCUSelection";
			splitBtn_Interface_Criteria.Size = new System.Drawing.Size(266, 23);
			splitBtn_Interface_Criteria.SplitMenuStrip = ctms_ButtonsSplitMenu;
			splitBtn_Interface_Criteria.TabIndex = 2;
			splitBtn_Interface_Criteria.Text = "splbtnFCUSelection";
			splitBtn_Interface_Criteria.UseVisualStyleBackColor = true;
			hyGroupBoxBlackSide1.Controls.Add(cmbBxRate_Efficiency8ndOption);
			hyGroupBoxBlackSide1.Controls.Add(lblRate_Efficiency8ndOption);
			hyGroupBoxBlackSide1.Controls.Add(cmbBxPlateHeatExchanger_1stOption);
			hyGroupBoxBlackSide1.Controls.Add(lblPlateHeatExchanger_1stOption);
			hyGroupBoxBlackSide1.Controls.Add(lblFlowRate_2firstOption);
			hyGroupBoxBlackSide1.Controls.Add(lblTemperature_2firstOption);
			hyGroupBoxBlackSide1.Controls.Add(cmbBxTemperature_2ndOption);
			hyGroupBoxBlackSide1.Controls.Add(cmbBxFlowRate_2ndOption);
			hyGroupBoxBlackSide1.Location = new System.Drawing.Point(13, 451);
			hyGroupBoxBlackSide1.Name = "hyGroupBoxBlackSide1";
			hyGroupBoxBlackSide1.Size = new System.Drawing.Size(316, 133);
			hyGroupBoxBlackSide1.TabIndex = 3;
			hyGroupBoxBlackSide1.TabStop = false;
			hyGroupBoxBlackSide1.Text = "Option";
			cmbBxRate_Efficiency8ndOption.DecimalPlaces = -1;
			cmbBxRate_Efficiency8ndOption.Efficacious = -1;
			cmbBxRate_Efficiency8ndOption.ImeMode = ImeMode.NoControl;
			cmbBxRate_Efficiency8ndOption.IsEmpty = true;
			cmbBxRate_Efficiency8ndOption.IsInputMinus = true;
			cmbBxRate_Efficiency8ndOption.IsInputPlus = false;
			cmbBxRate_Efficiency8ndOption.IsInt = NumberType.Double;
			cmbBxRate_Efficiency8ndOption.IsNumber = InputSelection.Default;
			cmbBxRate_Efficiency8ndOption.IsPositive = SymbolSelect.Default;
			cmbBxRate_Efficiency8ndOption.IsRecord = false;
			cmbBxRate_Efficiency8ndOption.IsRemoveZero = false;
			cmbBxRate_Efficiency8ndOption.Location = new System.Drawing.Point(191, 24);
			cmbBxRate_Efficiency8ndOption.MostValue = new MostValue(0.0, 0.0);
			cmbBxRate_Efficiency8ndOption.Name = "cmbBxRate_Efficiency8ndOption";
			cmbBxRate_Efficiency8ndOption.Prefix = null;
			cmbBxRate_Efficiency8ndOption.Size = new System.Drawing.Size(100, 21);
			cmbBxRate_Efficiency8ndOption.TabIndex = 18;
			lblRate_Efficiency8ndOption.AutoSize = true;
			lblRate_Efficiency8ndOption.Location = new System.Drawing.Point(26, 105);
			lblRate_Efficiency8ndOption.Name = "lblRate_Efficiency8ndOption";
			lblRate_Efficiency8ndOption.Size = new System.Drawing.Size(149, 12);
			lblRate_Efficiency8ndOption.TabIndex = 17;
			lblRate_Efficiency8ndOption.Text = "Recovery efficiency setting:";
			cmbBxPlateHeatExchanger_1stOption.FormattingEnabled = true;
			cmbBxPlateHeatExchanger_1stOption.Location = new System.Drawing.Point(191, 102);
			cmbBxPlateHeatExchanger_1stOption.Name = "cmbBxPlateHeatExchanger_1stOption";
			cmbBxPlateHeatExchanger_1stOption.Size = new System.Drawing.Size(100, 20);
			cmbBxPlateHeatExchanger_1stOption.TabIndex = 16;
			lblPlateHeatExchanger_1stOption.AutoSize = true;
			lblPlateHeatExchanger_1stOption.Location = new System.Drawing.Point(26, 79);
			lblPlateHeatExchanger_1stOption.Name = "lblPlateHeatExchanger_1stOption";
			lblPlateHeatExchanger_1stOption.Size = new System.Drawing.Size(149, 12);
			lblPlateHeatExchanger_1stOption.TabIndex = 15;
			lblPlateHeatExchanger_1stOption.Text = "Plate heat exchanger method:";
			lblFlowRate_2firstOption.AutoSize = true;
			lblFlowRate_2firstOption.Location = new System.Drawing.Point(68, 53);
			lblFlowRate_2firstOption.Name = "lblFlowRate_2firstOption";
			lblFlowRate_2firstOption.Size = new System.Drawing.Size(107, 12);
			lblFlowRate_2firstOption.TabIndex = 14;
			lblFlowRate_2firstOption.Text = "Flow rate setting ：";
			lblTemperature_2firstOption.AutoSize = true;
			lblTemperature_2firstOption.Location = new System.Drawing.Point(86, 27);
			lblTemperature_2firstOption.Name = "lblTemperature_2firstOption";
			lblTemperature_2firstOption.Size = new System.Drawing.Size(89, 12);
			lblTemperature_2firstOption.TabIndex = 13;
			lblTemperature_2firstOption.Text = "Temperature setting ：";
			cmbBxTemperature_2ndOption.FormattingEnabled = true;
			cmbBxTemperature_2ndOption.Location = new System.Drawing.Point(191, 76);
			cmbBxTemperature_2ndOption.Name = "cmbBxTemperature_2ndOption";
			cmbBxTemperature_2ndOption.Size = new System.Drawing.Size(100, 20);
			cmbBxTemperature_2ndOption.TabIndex = 12;
			cmbBxFlowRate_2ndOption.FormattingEnabled = true;
			cmbBxFlowRate_2ndOption.Location = new System.Drawing.Point(191, 50);
			cmbBxFlowRate_2ndOption.Name = "cmbBxFlowRate_2ndOption";
			cmbBxFlowRate_2ndOption.Size = new System.Drawing.Size(100, 20);
			cmbBxFlowRate_2ndOption.TabIndex = 11;
			hyGroupBoxBlackSide5.Controls.Add(txtb_OptGuide);
			hyGroupBoxBlackSide5.Location = new System.Drawing.Point(335, 221);
			hyGroupBoxBlackSide5.Name = "hyGroupBoxBlackSide5";
			hyGroupBoxBlackSide5.Size = new System.Drawing.Size(283, 364);
			hyGroupBoxBlackSide5.TabIndex = 4;
			hyGroupBoxBlackSide5.TabStop = false;
			hyGroupBoxBlackSide5.Text = "Directory";
			txtb_OptGuide.DecimalPlaces = -1;
			txtb_OptGuide.Efficacious = -1;
			txtb_OptGuide.ImeMode = ImeMode.NoControl;
			txtb_OptGuide.IsEmpty = true;
			txtb_OptGuide.IsInputMinus = true;
			txtb_OptGuide.IsInputPlus = false;
			txtb_OptGuide.IsInt = NumberType.Double;
			txtb_OptGuide.IsNumber = InputSelection.Default;
			txtb_OptGuide.IsPositive = SymbolSelect.Default;
			txtb_OptGuide.IsRecord = false;
			txtb_OptGuide.IsRemoveZero = false;
			txtb_OptGuide.Location = new System.Drawing.Point(6, 20);
			txtb_OptGuide.MostValue = new MostValue(0.0, 0.0);
			txtb_OptGuide.Multiline = true;
			txtb_OptGuide.Name = "txb_OptGuide";
			txtb_OptGuide.Prefix = null;
			txtb_OptGuide.Size = new System.Drawing.Size(271, 338);
			txtb_OptGuide.TabIndex = 0;
			btnOK.Location = new System.Drawing.Point(13, 591);
			btnOK.Name = "btnOK";
			btnOK.Size = new System.Drawing.Size(85, 23);
			btnOK.TabIndex = 5;
			btnOK.Text = "OK";
			btnOK.UseVisualStyleBackColor = true;
			btnCancel.Location = new System.Drawing.Point(553, 591);
			btnCancel.Name = "btnCancel";
			btnCancel.Size = new System.Drawing.Size(65, 23);
			btnCancel.TabIndex = 6;
			btnCancel.Text = "Cancel";
			btnCancel.UseVisualStyleBackColor = true;
			btnDefExit.Location = new System.Drawing.Point(462, 591);
			btnDefExit.Name = "btnDefExit";
			btnDefExit.Size = new System.Drawing.Size(85, 23);
			btnDefExit.TabIndex = 7;
			btnDefExit.Text = "Restore default";
			btnDefExit.UseVisualStyleBackColor = true;
			btnInterfaceHelp.Location = new System.Drawing.Point(381, 591);
			btnInterfaceHelp.Name = "btnInterfaceHelp";
			btnInterfaceHelp.Size = new System.Drawing.Size(75, 23);
			btnInterfaceHelp.TabIndex = 8;
			btnInterfaceHelp.Text = "Help";
			btnInterfaceHelp.UseVisualStyleBackColor = true;
			btnBomCreateInfo.Location = new System.Drawing.Point(310, 591);
			btnBomCreateInfo.Name = "btnBomCreateInfo";
			btnBomCreateInfo.Size = new System.Drawing.Size(65, 23);
			btnBomCreateInfo.TabIndex = 9;
			btnBomCreateInfo.Text = "Bom";
			btnBomCreateInfo.UseVisualStyleBackColor = true;
			AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(630, 624);
			Controls.Add(btnBomCreateInfo);
			Controls.Add(btnInterfaceHelp);
			Controls.Add(btnDefExit);
			Controls.Add(btnCancel);
			Controls.Add(btnOK);
			Controls.Add(hyGroupBoxBlackSide5);
			Controls.Add(hyGroupBoxBlackSide1);
			Controls.Add(hyGroupBoxBlackSide4);
			Controls.Add(hyGroupBoxBlackSide3);
			Controls.Add(hyGroupBoxBlackSide2);
			Name = "FormFCUIndependentAirSystem";
			Text = "Fan coil fresh air system (independently installed)";
			Load += new System.EventHandler(FormFCUIndependentFreshAirSys_Load);
			hyGroupBoxBlackSide2.ResumeLayout(false);
			hyGroupBoxBlackSide2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
			hyGroupBoxBlackSide3.ResumeLayout(false);
			hyGroupBoxBlackSide4.ResumeLayout(false);
			hyGroupBoxBlackSide1.ResumeLayout(false);
			hyGroupBoxBlackSide1.PerformLayout();
			hyGroupBoxBlackSide5.ResumeLayout(false);
			hyGroupBoxBlackSide5.PerformLayout();
			ResumeLayout(false);
		}
	}
}

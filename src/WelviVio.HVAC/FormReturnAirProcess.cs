/*
 * Builds a return-air and fresh-air hardware dialog whose layout depends on an integer mode given
 * at construction. The designer places every group box, several of them beyond the 527-pixel
 * client width. The Load handler then hides some boxes and moves others into the freed slots at
 * (13,234) and (304,234), resizing the window to match. The mode is read only in Load, so it must
 * be set before the form is shown.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WelviVio.Controls;
using WelviVio.LIB.HYControls;

namespace WelviVio.HVAC
{
	public partial class FormReturnAirProcess : HYBaseForm
	{
		/// <summary>
		/// Layout mode. 1 keeps the designer layout, 2 and 3 select variants, and any other value
		/// falls through to the final variant in the Load handler.
		/// </summary>
		private int nFlag;

		private IContainer components;

		private HYGroupBoxBlackSide hygbArea;

		private PartitionLoad Partition;

		private PictureBox pcbProcess;

		private HYGroupBoxBlackSide hygbWinter;

		private HYGroupBoxBlackSide hygbSummer;

		private HYGroupBoxBlackSide hygbMakeUpAir;

		private HYGroupBoxBlackSide hygbTotalPressureDetermination;

		private HYGroupBoxBlackSide hygbHumidityControl;

		private ComboBox cbxHumidifyMode;

		private RadioButton rbtnSteamHumidification;

		private RadioButton rbtnDirectHumidification;

		private RadioButton rbtnWindWashingNoSterilization;

		private RadioButton rbtnNoHumidification;

		private Label lblRoomRH;

		private Label lblMakeUpRerichRH;

		private Label lblMaxRH;

		private ComboBox cbxInFanPosition;

		private ComboBox cbxExFanPosition;

		private ComboBox cbxDesExSystem;

		private HYTextBox txtHumidifyTotalPress;

		private Button btnSelectMakeUpEquipment;

		private Button btnStartDesign;

		private Button btnCancel;

		private Button btnQuit;

		private HYTextBox txtUnitAirRate;

		private ComboBox cbxRoomRH;

		private HYGroupBoxBlackSide gbxCustom;

		private Label lblCustomRoomRH;

		private ComboBox cbxCustomRoomRH;

		private HYGroupBoxBlackSide hygbRoomSpaceType;

		private Label lblUnitAirRate;

		private ComboBox cbxSummerAirSupply;

		private Label lblSummerAirSupply;

		private Label lblSummerFresh;

		private Label lblWinterFresh;

		private ComboBox cbxWinterFresh;

		private ComboBox cbxSummerFresh;

		private ComboBox cbxWinterAirSupply;

		private HYGroupBoxBlackSide hygbFreshAirPriority;

		private RadioButton rbExhaustAirEnthalpyRecovery;

		private RadioButton rbCentralReturnAir;

		private RadioButton rbWinterPreheat;

		private RadioButton rbFresh;

		private HYGroupBoxBlackSide hygbCentralReturnAirRatio;

		private Label cbxReturnAirFanReturnAir;

		private ComboBox cbxReturnAirFanReturnAirRatio;

		private Label cbxFreshAirFanReturnAir;

		private ComboBox cbxFreshAirFanReturnAirRatio;

		private Label cbxSupplyAirFanReturnAir;

		private Label lblNewWindDemand;

		private Label lblRelativeHumidityRequirement;

		private ComboBox cbxSupplyAirFanReturnAirRatio;

		private ComboBox cbxNewWindDemand;

		private ComboBox cbxRelativeHumidityRequirement;

		private HYGroupBoxBlackSide hygbFirstPriority;

		private RadioButton rbFirstEnthalpyRecovery;

		private RadioButton rbFirstFresh;

		private SplitButton btnSelectNoHumEquipment;

		private ContextMenuStrip contextMenuStrip1;

		private SplitButton btnSelectHumEquipment;

		public FormReturnAirProcess()
		{
			nFlag = 1;
			InitializeComponent();
		}

		public FormReturnAirProcess(int flag)
		{
			// The default is overwritten by the caller's flag after InitializeComponent, so only
			// the passed value reaches the Load handler.
			nFlag = 1;
			InitializeComponent();
			nFlag = flag;
		}

		private void FrmReturnAirandFresh_Load(object sender, EventArgs e)
		{
			// Mode 1 shows the designer layout as it is; the groups placed past the client width
			// stay out of view in the 543x633 window.
			if (nFlag == 1)
			{
				base.Size = new Size(543, 633);
			}
			else if (nFlag == 2)
			{
				// gbxCustom, 98 tall like the hidden hygbMakeUpAir, takes its slot, so the height
				// stays at 633.
				hygbMakeUpAir.Visible = false;
				gbxCustom.Location = new Point(13, 234);
				base.Size = new Size(543, 633);
			}
			else if (nFlag == 3)
			{
				// The replacement boxes are 127 tall instead of 98, so the height grows by 29 to
				// 662 and the bottom-anchored controls move down to clear them.
				hygbMakeUpAir.Visible = false;
				hygbTotalPressureDetermination.Visible = false;
				hygbFreshAirPriority.Location = new Point(13, 234);
				hygbRoomSpaceType.Location = new Point(304, 234);
				base.Size = new Size(543, 662);
			}
			else
			{
				// Any other mode lands here, including 0 or a negative value. The 149-tall boxes
				// give a height of 633 + (149 - 98) = 684.
				hygbMakeUpAir.Visible = false;
				hygbTotalPressureDetermination.Visible = false;
				hygbFirstPriority.Location = new Point(13, 234);
				hygbCentralReturnAirRatio.Location = new Point(304, 234);
				base.Size = new Size(543, 684);
			}
		}

		private void btnStartDesign_Click(object sender, EventArgs e)
		{
		}

		protected override void Dispose(bool disposing)
		{
			// components holds contextMenuStrip1, which the designer created with this container;
			// child controls are released by base.Dispose.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}

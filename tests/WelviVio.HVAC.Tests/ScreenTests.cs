/*
 * Drives the air-handling dialogs through their private controls under a virtual display and
 * checks what their own event handlers do. The tests cover which constraint boxes get enabled, how
 * the list buttons edit the list, how a constructor flag lays a form out, and which diagram a
 * radio button loads. Controls are reached by field name through reflection. Renaming a designer
 * field therefore breaks these tests at run time, not at compile time.
 */
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WelviVio.HVAC.Tests
{
    // 各界面自身代码的行为（Xvfb 下）
    public class ScreenTests
    {
        /// <summary>
        /// Looks up a private instance field by exact name and casts it. A wrong name makes
        /// GetField return null and the call throw, and a wrong type throws on the cast.
        /// </summary>
        internal static T Field<T>(object form, string name) =>
            (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);

        [Fact]
        public void AirStateParam_ConstraintCheckBoxes()
        {
            using (FormAirStateParam form = new FormAirStateParam())
            {
                // These are the eight constraint boxes, whose Enabled state is checked against how
                // many are ticked.
                string[] boxes = { "cb_T", "cb_H", "cb_I", "cb_XT", "cb_XE", "cb_WHH", "cb_WXX", "cb_V" };
                CheckBox Box(string n) => Field<CheckBox>(form, n);

                // Ticking one box disables its partner box and the textbox tb_Hch, while unrelated
                // boxes stay usable.
                Box("cb_H").Checked = true;                          // one: its excluded partner is off
                Assert.False(Box("cb_V").Enabled);
                Assert.False(Field<Control>(form, "tb_Hch").Enabled);
                Assert.True(Box("cb_I").Enabled && Box("cb_T").Enabled);

                // With two ticked, every other box is disabled, tb_checkDivideT becomes editable
                // and tbWty does not.
                Box("cb_T").Checked = true;                          // two: only the checked ones stay on
                foreach (string n in boxes)
                    Assert.Equal(n == "cb_T" || n == "cb_H", Box(n).Enabled);
                Assert.True(Field<Control>(form, "tb_checkDivideT").Enabled);
                Assert.False(Field<Control>(form, "tbWty").Enabled);

                Box("cb_I").Checked = true;                          // three: all on again
                foreach (string n in boxes)
                    Assert.True(Box(n).Enabled);
            }
        }

        [Fact]
        public void AirStateParam_AddRemoveAndClearTheList()
        {
            using (FormAirStateParam form = new FormAirStateParam())
            {
                // The form is shown first because Button.PerformClick raises Click only for a
                // control that can be selected, which requires it to be visible.
                form.Show();
                ListBox list = Field<ListBox>(form, "lb_AirStateList");
                // Each OK click appends the textbox text to the list as a string, in order.
                Field<TextBox>(form, "tb_Add").Text = "25";
                Field<Button>(form, "btn_Ok").PerformClick();
                Field<TextBox>(form, "tb_Add").Text = "30";
                Field<Button>(form, "btn_Ok").PerformClick();
                Assert.Equal(new object[] { "25", "30" }, list.Items.Cast<object>());
                // Delete removes the selected item, so an index is selected first. Clear then
                // empties the list.
                list.SelectedIndex = 0;
                Field<Button>(form, "btn_Del").PerformClick();
                Assert.Equal(new object[] { "30" }, list.Items.Cast<object>());
                Field<Button>(form, "btn_Clear").PerformClick();
                Assert.Empty(list.Items);
            }
        }

        /// <summary>
        /// Each flag gives a fixed height at width 543 and shows or hides the make-up air and total
        /// pressure group boxes. Flags 3 and 4 also place one group box at a given location.
        /// </summary>
        [Theory]
        [InlineData(1, 633, true, true)]
        [InlineData(2, 633, false, true)]
        [InlineData(3, 662, false, false)]
        [InlineData(4, 684, false, false)]
        public void ReturnAirProcess_LayoutByFlag(int flag, int height, bool makeUpAir, bool totalPressure)
        {
            using (FormReturnAirProcess form = new FormReturnAirProcess(flag))
            {
                form.Show();
                Assert.Equal(new Size(543, height), form.Size);
                Assert.Equal(makeUpAir, Field<Control>(form, "hygbMakeUpAir").Visible);
                Assert.Equal(totalPressure, Field<Control>(form, "hygbTotalPressureDetermination").Visible);
                if (flag == 3)
                    Assert.Equal(new Point(13, 234), Field<Control>(form, "hygbFreshAirPriority").Location);
                if (flag == 4)
                    Assert.Equal(new Point(304, 234), Field<Control>(form, "hygbCentralReturnAirRatio").Location);
                form.Close();
            }
        }

        [Fact]
        public void FCUIndependentFreshAirSys_RadioButtonLoadsItsDiagram()
        {
            using (FormFCUIndependentFreshAirSys form = new FormFCUIndependentFreshAirSys())
            {
                PictureBox picture = Field<PictureBox>(form, "pictureBox1");
                // Clearing the image first means a non-null image afterwards can only come from
                // the radio button's handler.
                picture.Image = null;
                Field<RadioButton>(form, "RadB1_2nd_2pipes").Checked = true;         // "Second design-2 pipes"
                Assert.NotNull(picture.Image);
                // The second design disables the fresh air fan button, and switching back to the
                // first enables it again.
                Assert.False(Field<Control>(form, "splbtnFreshAirFan").Enabled);
                Field<RadioButton>(form, "RadB1_1st_2pipes").Checked = true;         // "First design-2 pipes"
                Assert.True(Field<Control>(form, "splbtnFreshAirFan").Enabled);
            }
        }
    }
}

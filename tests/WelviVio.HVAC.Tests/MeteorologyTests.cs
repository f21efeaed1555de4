/*
 * Drives the meteorological parameter form against the station database SystemConfig names, which
 * the add, modify and copy actions change. The constructor copies that database to a temp file and
 * Dispose copies it back, so each test starts from the same data. XDG_CONFIG_HOME is also pointed
 * at a per-test folder for the user setting that OK saves. The helpers reach the form's private
 * controls by name through ScreenTests.Field, find tree nodes by a slash path under the root, and
 * answer the add or modify dialog while the click that opens it is still running.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WelviVio.DataModel;
using WelviVio.LIB;
using Xunit;

namespace WelviVio.HVAC.Tests
{
    // 气象参数管理：随代码发布的气象站数据库（测试后还原）
    public class MeteorologyTests : IDisposable
    {
        private readonly string m_db = SystemConfig.Instance.MeteorologySqlitePath;
        /// <summary>
        /// GetTempFileName creates an empty file, which the constructor then overwrites with the
        /// copy of the database.
        /// </summary>
        private readonly string m_backup = Path.GetTempFileName();
        private readonly string m_config = Path.Combine(Path.GetTempPath(), "WelviVioTests-" + Guid.NewGuid().ToString("N"));
        private readonly string m_oldConfig = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");

        public MeteorologyTests()
        {
            File.Copy(m_db, m_backup, true);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", m_config);
        }

        public void Dispose()
        {
            File.Copy(m_backup, m_db, true);
            File.Delete(m_backup);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", m_oldConfig);
            if (Directory.Exists(m_config)) Directory.Delete(m_config, true);
        }

        private static T F<T>(object form, string name) => ScreenTests.Field<T>(form, name);
        private static TreeView Tree(Form form) => F<TreeView>(form, "tvMeteorologicalParam");
        private static MeteoroParamInfo Shown(Form form) => (MeteoroParamInfo)F<PropertyGrid>(form, "propertyGrid").SelectedObject;
        /// <summary>
        /// Walks one name per level from the root node; Single throws when a name is missing or
        /// appears twice, so each lookup also asserts that the node exists.
        /// </summary>
        private static TreeNode Node(Form form, string path) =>
            path.Split('/').Aggregate(Tree(form).Nodes[0], (n, name) => n.Nodes.Cast<TreeNode>().Single(c => c.Text == name));

        private static FormMeteorologicalParamManage Open()
        {
            FormMeteorologicalParamManage form = new FormMeteorologicalParamManage();
            form.Show();
            return form;
        }

        // 按钮打开的对话框：在它显示时改值并按"确定"
        private static void WhenDialogShown(Action<FormAddMeteorologyParam> edit, Button trigger)
        {
            // The button opens the dialog modally, and the timer ticks while that dialog pumps
            // messages; it finds the dialog, stops itself so the edit runs once, then presses OK.
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    FormAddMeteorologyParam dlg = Application.OpenForms.OfType<FormAddMeteorologyParam>().FirstOrDefault();
                    if (dlg == null) return;
                    timer.Stop();
                    edit(dlg);
                    dlg.Controls.OfType<Button>().First(b => b.Text == "确定").PerformClick();
                };
                timer.Start();
                trigger.PerformClick();
            }
        }

        [Fact]
        public void TreeAndParameters_ComeFromTheDatabase_ForEachStandard()
        {
            using (FormMeteorologicalParamManage form = Open())
            {
                // There are four regions under the root; on opening, Beijing is selected with raGB
                // checked.
                Assert.Equal(new[] { "华北", "华东", "华南", "东北" }, Tree(form).Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
                Assert.Equal("北京", Tree(form).SelectedNode.Text);
                Assert.True(F<RadioButton>(form, "raGB").Checked);
                Assert.Equal("华北", Shown(form).Country);
                Assert.Equal("33.5", Shown(form).XjKtSwGqWd);           // Beijing, GB50016-2014
                Assert.Equal("100020", Shown(form).XjDqy);
                Assert.Equal("-9.9", Shown(form).DjKtSwGqWd);

                // Each standard's radio button shows that standard's value for the same station:
                // raGB 33.5, raZZ 33.2, raOS 34, and switching back restores 33.5.
                F<RadioButton>(form, "raZZ").Checked = true;
                Assert.Equal("33.2", Shown(form).XjKtSwGqWd);
                F<RadioButton>(form, "raOS").Checked = true;
                Assert.Equal("34", Shown(form).XjKtSwGqWd);
                F<RadioButton>(form, "raGB").Checked = true;
                Assert.Equal("33.5", Shown(form).XjKtSwGqWd);

                Tree(form).SelectedNode = Node(form, "东北/黑龙江省/哈尔滨");
                Assert.Equal("-24.2", Shown(form).DjCnSwGqWd);
                Assert.Equal("Ⅰ1-B", Shown(form).DistrictCode);
            }
        }

        [Fact]
        public void AddModifyAndCopy_ChangeTheDatabase_AsTheTreeShows()
        {
            using (FormMeteorologicalParamManage form = Open())
            {
                Tree(form).SelectedNode = Node(form, "华东/上海市/上海");
                WhenDialogShown(d => { var i = F<AddOrUpdateMeteoroParamInfo>(d, "m_info"); i.City = "浦东"; i.XjKtSwGqWd = "35"; },
                    F<Button>(form, "btnAddArea"));
                Tree(form).SelectedNode = Node(form, "华东/上海市/浦东");        // added under the selected province
                Assert.Equal("35", Shown(form).XjKtSwGqWd);
                Assert.Equal("31.17", Shown(form).WD);                          // the rest taken from the selected station

                // Modify writes only the edited DjKtSwGqWd; XjKtSwGqWd keeps the 35 set when the
                // station was added.
                WhenDialogShown(d => (F<AddOrUpdateMeteoroParamInfo>(d, "m_info")).DjKtSwGqWd = "-4.5",
                    F<Button>(form, "btnModify"));
                Tree(form).SelectedNode = Node(form, "华东/上海市/浦东");
                Assert.Equal("-4.5", Shown(form).DjKtSwGqWd);
                Assert.Equal("35", Shown(form).XjKtSwGqWd);

                Tree(form).SelectedNode = Node(form, "华北/北京市/北京");
                // Copy adds a node with the tmpID_ prefix beside the source, carrying its values
                // for each standard (34 under raOS, as for Beijing).
                F<Button>(form, "btnCopy").PerformClick();
                Tree(form).SelectedNode = Node(form, "华北/北京市/tmpID_北京");   // the copy shows in the tree, with the values
                Assert.Equal("33.5", Shown(form).XjKtSwGqWd);
                Assert.Equal("31.3", Shown(form).Height);
                F<RadioButton>(form, "raOS").Checked = true;
                Assert.Equal("34", Shown(form).XjKtSwGqWd);
            }
        }

        [Fact]
        public void Delete_AsksFirst()
        {
            using (FormMeteorologicalParamManage form = Open())
            {
                Tree(form).SelectedNode = Node(form, "华北/北京市/北京");
                // The confirmation text joins region, province and city with ->; the box is closed
                // without a Yes, so the station stays, and Node would throw had it gone.
                List<string> shown = Dialogs.Answer(() => F<Button>(form, "btnDelete").PerformClick());
                Assert.Equal(new[] { "是否确定删除华北->北京市->北京?" }, shown);
                Assert.NotNull(Node(form, "华北/北京市/北京"));
            }
        }

        [Fact]
        public void Ok_SavesStandardAndCity_ReadAtTheNextOpening()
        {
            using (FormMeteorologicalParamManage form = Open())
            {
                Tree(form).SelectedNode = Node(form, "华南/广东省/广州");
                F<RadioButton>(form, "raZZ").Checked = true;
                // OK sets DialogResult and saves the standard and city, which HVACUserSetting
                // reads back as ZZ-2015 and 广州.
                F<Button>(form, "btnOK").PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            Assert.Equal(new[] { "ZZ-2015", "广州" }, new HVACUserSetting().GetMeteorologicalParamText());
            // Reopening selects the saved city and standard, showing 广州's raZZ value of 33.9.
            using (FormMeteorologicalParamManage form = Open())
            {
                Assert.Equal("广州", Tree(form).SelectedNode.Text);
                Assert.True(F<RadioButton>(form, "raZZ").Checked);
                Assert.Equal("33.9", Shown(form).XjKtSwGqWd);
            }
        }
    }
}

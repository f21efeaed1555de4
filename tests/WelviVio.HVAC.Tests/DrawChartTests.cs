/*
 * Runs the chart drawing against a Revit document that records the elements it creates, and tests
 * the chart command's entry checks. The drawing test writes a chart file to the fixed temp path,
 * calls DrawTELLEZA.Excute at a picked point, and compares DescribeNewElements with the expected
 * list. The file's centimetres become feet and are offset by the pick. The collection attribute
 * keeps these tests from running in parallel with other tests in the TEMP collection, since they
 * share that file. Dialogs closes message boxes as they appear and returns their text, so a test
 * can see what the user would have been told.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Xunit;

namespace WelviVio.HVAC.Tests
{
    // 焓湿图绘制到 Revit 视图（Revit 替身文档）
    [Collection("TEMP")]
    public class DrawChartTests
    {
        /// <summary>
        /// The fixed location DrawTELLEZA reads; the tests here write, delete and check it.
        /// </summary>
        internal static string ChartFile => Path.Combine(Environment.ExpandEnvironmentVariables("%TEMP%"), "Sequence", "hshtmp.dat");

        // 图形文件单位为 cm，Revit 内部为英尺；颜色为 BBGGRR；第一段弧半径为 0，画不出，其余照画
        private const string Chart = @"<?xml version=""1.0"" encoding=""utf-8""?>
<TELLEZA>
  <Texts><T StartX=""30.48"" StartY=""0"" Height=""35"" Angle=""0"" Color=""0000FF"" Text=""25℃"" /></Texts>
  <Lines><L StartX=""0"" StartY=""0"" EndX=""30.48"" EndY=""60.96"" Color=""FF0000"" /></Lines>
  <Arcs><A CenterX=""0"" CenterY=""0"" StartX=""0"" StartY=""0"" EndX=""0"" EndY=""0"" Color=""000000"" /><A CenterX=""0"" CenterY=""0"" StartX=""30.48"" StartY=""0"" EndX=""0"" EndY=""30.48"" Color=""000000"" /></Arcs>
  <PolyLines>
    <P Color=""00FF00""><Points><Pt X=""0"" Y=""0"" /><Pt X=""30.48"" Y=""0"" /><Pt X=""30.48"" Y=""30.48"" /></Points></P>
    <P Color=""00FF00""><Points><Pt X=""0"" Y=""0"" /><Pt X=""6"" Y=""1"" /><Pt X=""12"" Y=""3"" /><Pt X=""18"" Y=""6"" /><Pt X=""24"" Y=""10"" /><Pt X=""30.48"" Y=""15"" /></Points></P>
  </PolyLines>
  <Ellipses><E CenterX=""60.96"" CenterY=""30.48"" Width=""5"" Height=""5"" Color=""0000FF"" Filled=""1"" /></Ellipses>
</TELLEZA>";

        [Fact]
        public void ChartFile_IsDrawnAtThePickedPoint_WithItsStyles()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(ChartFile));
            File.WriteAllText(ChartFile, Chart);
            Document doc = new Document();

            // An empty string means success. The line (0, 0)-(30.48, 60.96) cm is (0, 0)-(1, 2)
            // ft, which the pick moves to (10, 20)-(11, 22). The ellipse centre (60.96, 30.48) cm
            // is (2, 1) ft, so it lands at (12, 21) as a filled region bounded by two half arcs.
            Assert.Equal("", new DrawTELLEZA(doc).Excute(new XYZ(10, 20, 0)));

            // style names: "TELLEZA-" and the colour; the blue line's style is a Lines subcategory in blue
            Assert.Equal(new[]
            {
                "TextNoteType 3.50@59700",
                "FilledRegionType TELLEZA-59700",
                "DetailLine TELLEZA-00597 (10, 20, 0)-(11, 22, 0)",                              // moved by (10, 20)
                "DetailArc TELLEZA-000 center (10, 20, 0) r=1 (11, 20, 0)-(10, 21, 0)",
                "DetailArc TELLEZA-000 center (10, 20, 0) r=1 (10, 19, 0)-(11, 20, 0)",
                "TextNote 3.50@59700 (11, 20, 0) \"25℃\"",
                "FilledRegion TELLEZA-59700 center (12, 21, 0) r=0.328 (12.328, 21, 0)-(11.672, 21, 0) center (12, 21, 0) r=0.328 (11.672, 21, 0)-(12.328, 21, 0)",   // 5 cm: r = 10 cm
                "DetailLine TELLEZA-05970 (10, 20, 0)-(11, 20, 0)",                              // 3 points: two lines
                "DetailLine TELLEZA-05970 (11, 20, 0)-(11, 21, 0)",
                "DetailNurbSpline TELLEZA-05970 6 points (10, 20, 0)-(11, 20.492, 0)",           // 6 points: a spline
            }, doc.DescribeNewElements());
            // FF0000 is read as BBGGRR, so the line's subcategory is pure blue, RGB(0,0,255), with
            // projection line weight 3.
            Category blue = doc.Settings.Categories[BuiltInCategory.OST_Lines].SubCategories.get_Item("TELLEZA-00597");
            Assert.Equal("RGB(0,0,255)", blue.LineColor.ToString());
            Assert.Equal(3, blue.GetLineWeight(GraphicsStyleType.Projection));
            Assert.False(File.Exists(ChartFile));                                                          // taken: sent again for the next pick
        }

        [Fact]
        public void NoChartFile_GivesItsMessage()
        {
            File.Delete(ChartFile);
            // With no chart file, Excute returns the message asking the user to send the chart
            // first, instead of throwing.
            Assert.Equal("没有找到焓湿图数据，请先在焓湿图中发送图形。", new DrawTELLEZA(new Document()).Excute(new XYZ(0, 0, 0)));
        }

        [Fact]
        public void ThreeDView_IsRefused()
        {
            // A 3D view is refused before any drawing: the command shows one message box, returns
            // Failed and creates nothing.
            Document doc = new Document(ViewType.ThreeD);
            ExternalCommandData data = new ExternalCommandData(new UIApplication(new UIDocument(doc)));
            string message = "";
            List<string> shown = Dialogs.Answer(() => Assert.Equal(Result.Failed, ((IExternalCommand)new CommandTELLEZA()).Execute(data, ref message, new ElementSet())));
            Assert.Single(shown, s => s.StartsWith("当前视图不能使用此功能"));
            Assert.Empty(doc.DescribeNewElements());
        }

        [Fact]
        public void Command_LeavesNoFailuresHandler_OnItsWayOut()
        {
            // the tests' copy of the add-in has no chart program beside it: starting it fails
            UIApplication app = new UIApplication(new UIDocument(new Document()));
            string message = "";
            // Execute throws here, yet the private FailuresProcessing event field, read by
            // reflection, must be null, so the handler is removed on the failing path too.
            Assert.ThrowsAny<Exception>(() => ((IExternalCommand)new CommandTELLEZA()).Execute(new ExternalCommandData(app), ref message, new ElementSet()));
            Assert.Null(app.Application.GetType().GetField("FailuresProcessing", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(app.Application));
        }

        [Fact]
        public void ChartFrame_ReportsItsLinesDrawn()
        {
            // With BeDrawTile set, DrawFrame is expected to report true.
            Assert.True(new CaleData.TELLEZAChartFrame { BeDrawTile = true }.DrawFrame());
        }
    }

    // 关闭程序弹出的提示框（如用户点"确定"），并记下其文字
    internal static class Dialogs
    {
        /// <summary>
        /// The WinForms timer ticks on the UI thread, which keeps pumping messages while a modal
        /// box is open, so each tick can see and close the box that action is blocked on.
        /// </summary>
        public static List<string> Answer(Action action)
        {
            List<string> shown = new List<string>();
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    // The matching forms are copied with ToList before any is closed, because
                    // closing removes a form from OpenForms during the loop; the text comes from
                    // the box's private msgbox_text field.
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList())
                    {
                        shown.Add((string)form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form));
                        form.Close();
                    }
                };
                timer.Start();
                // The timer only runs while action does; disposing it at the end of the using
                // stops further ticks.
                action();
            }
            return shown;
        }
    }
}

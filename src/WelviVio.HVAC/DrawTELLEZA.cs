using Autodesk.Revit.DB;
using WelviVio.LIB;
using WelviVio.ProgressBar;
using WelviVio.Revit;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace WelviVio.HVAC
{
    public class DrawTELLEZA
    {
        private WelviVio.LIB.HYWindowHandle m_HwndRevit;

        private Document m_CurDoc;

        private Autodesk.Revit.DB.View currentView;

        public DrawTELLEZA(Document doc)
        {
            this.m_CurDoc = doc;
            this.currentView = doc.ActiveView;
        }

        public string Excute(XYZ pickPoint)
        {
            IntPtr mainWindowHandle = Process.GetCurrentProcess().MainWindowHandle;
            this.m_HwndRevit = new HYWindowHandle(mainWindowHandle);
            ProgressBarForm progressBarForm = null;
            string allInfo;
            try
            {
                DataManipulation dataManipulation = new DataManipulation();
                WelviVio.LIB.HYDebugView.WriteDebugInfo("开始下载数据.", "Track");
                allInfo = dataManipulation.GetAllInfo();
                bool flag = !string.IsNullOrEmpty(allInfo);
                if (flag)
                {
                    return allInfo;
                }
                else
                {
                    int num = this.CalculateProgressBarValue(dataManipulation);
                    progressBarForm = new ProgressBarForm(num + 1, ProgressBarStyle.Blocks, true);
                    bool flag2 = !this.RefreshProgress(progressBarForm, "开始写入数据信息......", true);
                    if (flag2)
                    {
                        allInfo = "";
                    }
                    else
                    {
                        WelviVio.LIB.HYDebugView.WriteDebugInfo("开始准备实体信息.", "Track");
                        this.RegisterTELLEZAStyle(dataManipulation, progressBarForm);
                        WelviVio.LIB.HYDebugView.WriteDebugInfo("开始绘制实体信息.", "Track");
                        this.BulidTELLEZAShapes(dataManipulation, pickPoint, progressBarForm);
                        WelviVio.LIB.HYDebugView.WriteDebugInfo("开始删除tmp数据文件", "Track");
                        dataManipulation.DeleteFileTELLEZA();
                    }
                }
            }
            catch (Exception ex)
            {
                string s1 = ex.Message;
                if (progressBarForm != null)
                {
                    progressBarForm.Close();
                }
                allInfo = "";
            }

            return "";
        }

        private int CalculateProgressBarValue(DataManipulation dataManipulation)
        {
            int num = 0;
            bool flag = dataManipulation.TELLEZAArcs != null;
            if (flag)
            {
                num += dataManipulation.TELLEZAArcs.Count;
            }

            bool flag2 = dataManipulation.TELLEZAEllipses != null;
            if (flag2)
            {
                num += dataManipulation.TELLEZAEllipses.Count;
            }

            bool flag3 = dataManipulation.TELLEZALines != null;
            if (flag3)
            {
                num += dataManipulation.TELLEZALines.Count;
            }

            bool flag4 = dataManipulation.TELLEZAPolyLines != null;
            if (flag4)
            {
                num += dataManipulation.TELLEZAPolyLines.Count;
            }

            bool flag5 = dataManipulation.TELLEZATexts != null;
            if (flag5)
            {
                num += dataManipulation.TELLEZATexts.Count;
            }

            num *= 2;
            return num;
        }

        private bool RefreshProgress(ProgressBarForm progressBar, string refreashMessage, bool show = false)
        {
            bool flag = show;
            bool flag2;
            if (flag)
            {
                progressBar.Text = refreashMessage + "...请稍等.";
                progressBar.ShowInTaskbar = false;
                progressBar.Show(m_HwndRevit);
                progressBar.RefreshProgressBar();
                bool mStopTag = progressBar.m_stopTag;
                if (mStopTag)
                {
                    flag2 = false;
                    return flag2;
                }
            }
            else
            {
                progressBar.Text = refreashMessage + "...请稍等.";
                progressBar.RefreshProgressBar();
                bool mStopTag2 = progressBar.m_stopTag;
                if (mStopTag2)
                {
                    flag2 = false;
                    return flag2;
                }
            }

            flag2 = true;
            return flag2;
        }

        private void RegisterTELLEZAStyle(DataManipulation dataManipulation, ProgressBarForm progressBar)
        {
            Transaction transaction = new Transaction(this.m_CurDoc, "RegisterTELLEZAStyle");
            try
            {
                transaction.Start();
                int num = 0;
                bool flag = dataManipulation.TELLEZALines != null && dataManipulation.TELLEZALines.Count > 0;
                if (flag)
                {
                    num = 0;
                    foreach (TELLEZALine hstline in dataManipulation.TELLEZALines)
                    {
                        num++;
                        bool flag2 = !this.RefreshProgress(progressBar, "开始创建实线族类型" + num.ToString(), false);
                        if (flag2)
                        {
                            throw new Exception("操作取消！");
                        }

                        this.CreatGraphicsStyles(this.m_CurDoc, "TELLEZA-" + this.ConvertTellezaColorToTellezaStr(hstline.LineColor), hstline.LineColor);
                    }
                }

                bool flag3 = dataManipulation.TELLEZAArcs != null && dataManipulation.TELLEZAArcs.Count > 0;
                if (flag3)
                {
                    num = 0;
                    foreach (TELLEZAArc hstarc in dataManipulation.TELLEZAArcs)
                    {
                        num++;
                        bool flag4 = !this.RefreshProgress(progressBar, "开始创建弧线族类型" + num.ToString(), false);
                        if (flag4)
                        {
                            throw new Exception("操作取消！");
                        }

                        this.CreatGraphicsStyles(this.m_CurDoc, "TELLEZA-" + this.ConvertTellezaColorToTellezaStr(hstarc.ArcColor), hstarc.ArcColor);
                    }
                }

                bool flag5 = dataManipulation.TELLEZATexts != null && dataManipulation.TELLEZATexts.Count > 0;
                if (flag5)
                {
                    num = 0;
                    foreach (TELLEZAText hsttext in dataManipulation.TELLEZATexts)
                    {
                        num++;
                        bool flag6 = !this.RefreshProgress(progressBar, "开始创建文本类型" + num.ToString(), false);
                        if (flag6)
                        {
                            throw new Exception("操作取消！");
                        }

                        bool flag7 = !string.IsNullOrEmpty(hsttext.TextValue);
                        if (flag7)
                        {
                            string text = (hsttext.TextHeight / 10.0).ToString("0.00") + "@" + this.ConvertTellezaColorToTellezaStr(hsttext.TextColor);
                            TextNoteType textNoteType = this.GetTextNoteType(this.m_CurDoc, hsttext.TextHeight / 10.0, hsttext.TextColor, text);
                        }
                    }
                }

                bool flag8 = dataManipulation.TELLEZAEllipses != null && dataManipulation.TELLEZAEllipses.Count > 0;
                if (flag8)
                {
                    num = 0;
                    foreach (TELLEZAEllipses hstellipses in dataManipulation.TELLEZAEllipses)
                    {
                        num++;
                        bool flag9 = !this.RefreshProgress(progressBar, "创建填充类型" + num.ToString(), false);
                        if (flag9)
                        {
                            throw new Exception("操作取消！");
                        }

                        Autodesk.Revit.DB.Color clr = new Autodesk.Revit.DB.Color(hstellipses.EllipsesColor.R, hstellipses.EllipsesColor.G, hstellipses.EllipsesColor.B);
                        this.CreateFilledRegionType(this.m_CurDoc, clr, "TELLEZA-" + this.ConvertTellezaColorToTellezaStr(hstellipses.EllipsesColor));
                    }
                }

                bool flag10 = dataManipulation.TELLEZAPolyLines != null && dataManipulation.TELLEZAPolyLines.Count > 0;
                if (flag10)
                {
                    num = 0;
                    foreach (TELLEZAPolyLine hstpolyLine in dataManipulation.TELLEZAPolyLines)
                    {
                        num++;
                        bool flag11 = !this.RefreshProgress(progressBar, "开始创建多段线样式类型" + num.ToString(), false);
                        if (flag11)
                        {
                            throw new Exception("操作取消！");
                        }

                        this.CreatGraphicsStyles(this.m_CurDoc, "TELLEZA-" + this.ConvertTellezaColorToTellezaStr(hstpolyLine.PolyLineColor), hstpolyLine.PolyLineColor);
                    }
                }

                transaction.Commit();
            }
            catch (Exception ex)
            {
                string s = ex.Message;
                transaction.RollBack();
            }
        }

        private void BulidTELLEZAShapes(DataManipulation dataManipulation, XYZ pickPoint, ProgressBarForm progressBarForm)
        {
            Transaction transaction = new Transaction(this.m_CurDoc, "BulidTELLEZAShapes");
            try
            {
                transaction.Start();
                int num = 0;
                SubTransaction subTransaction = new SubTransaction(this.m_CurDoc);
                bool flag = dataManipulation.TELLEZALines != null && dataManipulation.TELLEZALines.Count > 0;
                if (flag)
                {
                    num = 0;
                    foreach (TELLEZALine hstline in dataManipulation.TELLEZALines)
                    {
                        num++;
                        bool flag2 = !this.RefreshProgress(progressBarForm, "开始绘制第" + num.ToString() + "段线", false);
                        if (flag2)
                        {
                            throw new Exception("操作取消！");
                        }

                        try
                        {
                            subTransaction.Start();
                            GraphicsStyle hstgraphicsStyle = this.GetTELLEZAGraphicsStyle(this.m_CurDoc, "TELLEZA-" + this.ConvertTellezaColorToTellezaStr(hstline.LineColor));
                            hstline.TranformVector = pickPoint;
                            bool flag3 = hstline.StartPoint.DistanceTo(hstline.EndPoint) > 0.03280839895013123;
                            if (flag3)
                            {
                                ((CurveElement)RevitDocumentExtension.CreateDetailLine(this.m_CurDoc, this.m_CurDoc.ActiveView, hstline.StartPoint, hstline.EndPoint)).LineStyle = hstgraphicsStyle;
                            }

                            subTransaction.Commit();
                            System.Windows.Forms.Application.DoEvents();
                        }
                        catch (Exception ex)
                        {
                            string s2 = ex.Message;
                            if (subTransaction.HasStarted())
                            {
                                subTransaction.RollBack();
                            }
                        }
                    }
                }

                bool flag4 = dataManipulation.TELLEZAArcs != null && dataManipulation.TELLEZAArcs.Count > 0;
                if (flag4)
                {
                    num = 0;
                    foreach (TELLEZAArc hstarc in dataManipulation.TELLEZAArcs)
                    {
                        num++;
                        bool flag5 = !this.RefreshProgress(progressBarForm, "开始绘制第" + num.ToString() + "段弧", false);
                        if (flag5)
                        {
                            throw new Exception("操作取消！");
                        }

                        try
                        {
                            subTransaction.Start();
                            GraphicsStyle graphicsStyle = this.GetTELLEZAGraphicsStyle(this.m_CurDoc, "TELLEZA-" + this.ConvertTellezaColorToTellezaStr(hstarc.ArcColor));
                            hstarc.TranformVector = pickPoint;
                            double num2 = hstarc.CenterPoint.DistanceTo(hstarc.StartPoint);
                            Autodesk.Revit.DB.Arc arc = RevitDocumentExtension.CreatHYArc(this.m_CurDoc, hstarc.CenterPoint, num2, 0.0, 1.5707963267948966, XYZ.BasisX, XYZ.BasisY);
                            ((CurveElement)RevitDocumentExtension.CreatHYDetailCurve(this.m_CurDoc, arc)).LineStyle = graphicsStyle;
                            arc = RevitDocumentExtension.CreatHYArc(this.m_CurDoc, hstarc.CenterPoint, num2, 4.71238898038469, 6.283185307179586, XYZ.BasisX, XYZ.BasisY);
                            ((CurveElement)RevitDocumentExtension.CreatHYDetailCurve(this.m_CurDoc, arc)).LineStyle = graphicsStyle;
                            subTransaction.Commit();
                            System.Windows.Forms.Application.DoEvents();
                        }
                        catch (Exception ex2)
                        {
                            string s3 = ex2.Message;
                            if (subTransaction.HasStarted())
                            {
                                subTransaction.RollBack();
                            }
                        }
                    }
                }

                bool flag6 = dataManipulation.TELLEZATexts != null && dataManipulation.TELLEZATexts.Count > 0;
                if (flag6)
                {
                    num = 0;
                    foreach (TELLEZAText hsttext in dataManipulation.TELLEZATexts)
                    {
                        num++;
                        bool flag7 = !this.RefreshProgress(progressBarForm, "开始绘制第" + num.ToString() + "文本", false);
                        if (flag7)
                        {
                            throw new Exception("操作取消！");
                        }

                        bool flag8 = !string.IsNullOrEmpty(hsttext.TextValue);
                        if (flag8)
                        {
                            try
                            {
                                subTransaction.Start();
                                hsttext.TranformVector = pickPoint;
                                Autodesk.Revit.DB.View activeView = this.m_CurDoc.ActiveView;
                                XYZ rightDirection = activeView.RightDirection;
                                XYZ upDirection = activeView.UpDirection;
                                string tellezaTextTypeStr = (hsttext.TextHeight / 10.0).ToString("0.00") + "@" + this.ConvertTellezaColorToTellezaStr(hsttext.TextColor);
                                TextNote textNote = WelviVio.Revit.RevitDocumentExtension.GetTextNode(this.m_CurDoc, activeView, hsttext.StartPoint, rightDirection, upDirection, TextAlignFlags.TEF_ALIGN_LEFT | TextAlignFlags.TEF_ALIGN_MIDDLE, hsttext.TextValue, tellezaTextTypeStr);
                                this.RotateTextNote(textNote, this.m_CurDoc, hsttext.TextAngle);
                                subTransaction.Commit();
                                System.Windows.Forms.Application.DoEvents();
                            }
                            catch (Exception ex3)
                            {
                                string s4 = ex3.Message;
                                if (subTransaction.HasStarted())
                                {
                                    subTransaction.RollBack();
                                }
                            }
                        }
                    }
                }

                bool flag9 = dataManipulation.TELLEZAEllipses != null && dataManipulation.TELLEZAEllipses.Count > 0;
                if (flag9)
                {
                    num = 0;
                    foreach (TELLEZAEllipses hstellipses in dataManipulation.TELLEZAEllipses)
                    {
                        num++;
                        bool flag10 = !this.RefreshProgress(progressBarForm, "开始绘制填充" + num.ToString(), false);
                        if (flag10)
                        {
                            throw new Exception("操作取消！");
                        }

                        try
                        {
                            subTransaction.Start();
                            hstellipses.TranformVector = pickPoint;
                            List<Autodesk.Revit.DB.Arc> list = new List<Autodesk.Revit.DB.Arc>();
                            Autodesk.Revit.DB.Arc arc2 = RevitDocumentExtension.CreatHYArc(this.m_CurDoc, hstellipses.CenterPoint, hstellipses.EllipsesWidth, 0.0, 3.141592653589793, XYZ.BasisX, XYZ.BasisY);
                            list.Add(arc2);
                            arc2 = RevitDocumentExtension.CreatHYArc(this.m_CurDoc, hstellipses.CenterPoint, hstellipses.EllipsesWidth, 0.0, 3.141592653589793, -1.0 * XYZ.BasisX, -1.0 * XYZ.BasisY);
                            list.Add(arc2);
                            this.CreatRoundFilledRegion(this.m_CurDoc, list, hstellipses.EllipsesColor);
                            subTransaction.Commit();
                            System.Windows.Forms.Application.DoEvents();
                        }
                        catch (Exception ex4)
                        {
                            string s5 = ex4.Message;
                            if (subTransaction.HasStarted())
                            {
                                subTransaction.RollBack();
                            }
                        }
                    }
                }

                bool flag11 = dataManipulation.TELLEZAPolyLines != null && dataManipulation.TELLEZAPolyLines.Count > 0;
                if (flag11)
                {
                    num = 0;
                    foreach (TELLEZAPolyLine hstpolyLine in dataManipulation.TELLEZAPolyLines)
                    {
                        num++;
                        bool flag12 = !this.RefreshProgress(progressBarForm, "开始绘制第" + num.ToString() + "段多段线", false);
                        if (flag12)
                        {
                            throw new Exception("操作取消！");
                        }

                        try
                        {
                            subTransaction.Start();
                            GraphicsStyle hstgraphicsStyle2 = this.GetTELLEZAGraphicsStyle(this.m_CurDoc, "TELLEZA-" + this.ConvertTellezaColorToTellezaStr(hstpolyLine.PolyLineColor));
                            hstpolyLine.TranformVector = pickPoint;
                            List<XYZ> list2 = new List<XYZ>();
                            foreach (TELLEZAPoint hstpoint in hstpolyLine.Points)
                            {
                                hstpoint.TranformVector = pickPoint;
                                list2.Add(hstpoint.StartPoint);
                            }

                            List<double> list3 = new List<double>();
                            for (int i = 0; i < list2.Count; i++)
                            {
                                list3.Insert(i, 1.0);
                            }

                            bool flag13 = list2.Count < 5;
                            if (flag13)
                            {
                                for (int j = 0; j < list2.Count - 1; j++)
                                {
                                    bool flag14 = list2[j].DistanceTo(list2[j + 1]) > 0.03280839895013123;
                                    if (flag14)
                                    {
                                        ((CurveElement)RevitDocumentExtension.CreateDetailLine(this.m_CurDoc, this.m_CurDoc.ActiveView, list2[j], list2[j + 1])).LineStyle = hstgraphicsStyle2;
                                    }
                                }
                            }
                            else
                            {
                                Autodesk.Revit.DB.Curve curve = WelviVio.Revit.HYRevitTools.CreateNurbSpline(list2, list3);
                                ((CurveElement)RevitDocumentExtension.CreatHYDetailCurve(this.m_CurDoc, curve)).LineStyle = hstgraphicsStyle2;
                            }

                            subTransaction.Commit();
                            System.Windows.Forms.Application.DoEvents();
                        }
                        catch (Exception ex5)
                        {
                            string s6 = ex5.Message;
                            if (subTransaction.HasStarted())
                            {
                                subTransaction.RollBack();
                            }
                        }
                    }
                }

                transaction.Commit();
            }
            catch (Exception ex6)
            {
                string s7 = ex6.Message;
                transaction.RollBack();
            }
        }

        private void SetElementFillColor(Autodesk.Revit.DB.Element element, System.Drawing.Color color, Autodesk.Revit.DB.View view)
        {
            Autodesk.Revit.DB.Color revitColor = new Autodesk.Revit.DB.Color(color.R, color.G, color.B);
            UnifiedModified.SetElementFillColor(view, element, revitColor);
        }

        private string ConvertTellezaColorToTellezaStr(System.Drawing.Color color)
        {
            return Convert.ToInt32(color.R.ToString(), 16).ToString() + Convert.ToInt32(color.G.ToString(), 16).ToString() + Convert.ToInt32(color.B.ToString(), 16).ToString();
        }

        private GraphicsStyle CreatGraphicsStyles(Document document, string categoryName, System.Drawing.Color clr)
        {
            Category category = document.Settings.Categories[BuiltInCategory.OST_Lines];
            SubTransaction subTransaction = new SubTransaction(document);
            subTransaction.Start();
            bool flag = !category.SubCategories.Contains(categoryName);
            if (flag)
            {
                document.Settings.Categories.NewSubcategory(category, categoryName).LineColor = new Autodesk.Revit.DB.Color(clr.R, clr.G, clr.B);
            }

            document.Regenerate();
            FilteredElementCollector filteredElementCollector = new FilteredElementCollector(document);
            ((FilteredElementCollector)filteredElementCollector).OfClass(typeof(GraphicsStyle));
            GraphicsStyle graphicsStyle = Enumerable.First<Autodesk.Revit.DB.Element>((IEnumerable<Autodesk.Revit.DB.Element>)filteredElementCollector, (Func<Autodesk.Revit.DB.Element, bool>)((Autodesk.Revit.DB.Element e) => (e as GraphicsStyle).GraphicsStyleCategory.Name == categoryName)) as GraphicsStyle;
            Category category2 = null;
            foreach (object obj in category.SubCategories)
            {
                Category category3 = (Category)obj;
                bool flag2 = category3.Name.Equals(categoryName);
                if (flag2)
                {
                    category2 = category3;
                    break;
                }
            }

            bool flag3 = category2 != null;
            if (flag3)
            {
                category2.SetLineWeight(3, graphicsStyle.GraphicsStyleType);
            }

            subTransaction.Commit();
            return graphicsStyle;
        }

        private GraphicsStyle GetTELLEZAGraphicsStyle(Document document, string styleName)
        {
            FilteredElementCollector filteredElementCollector = new FilteredElementCollector(document);
            ((FilteredElementCollector)filteredElementCollector).OfClass(typeof(GraphicsStyle));
            return Enumerable.First<Autodesk.Revit.DB.Element>((IEnumerable<Autodesk.Revit.DB.Element>)filteredElementCollector, (Func<Autodesk.Revit.DB.Element, bool>)((Autodesk.Revit.DB.Element e) => (e as GraphicsStyle).GraphicsStyleCategory.Name == styleName)) as GraphicsStyle;
        }

        private void RotateTextNote(TextNote textnote, Document doc, double rotateAngle)
        {
            XYZ coord = textnote.Coord;
            bool flag = Math.Abs(rotateAngle) > 0.1;
            if (flag)
            {
                HYLine oLine = new HYLine(coord, coord.Add(XYZ.BasisZ));
                ElementTransformUtils.RotateElement(doc, textnote.Id, oLine.Line, rotateAngle);
            }
        }

        public TextNoteType GetTextNoteType(Document document, double textHeight, System.Drawing.Color color, string fontName)
        {
            string text = fontName;
            TextNoteType textNoteType = null;
            FilteredElementCollector filteredElementCollector = new FilteredElementCollector(document);
            filteredElementCollector.OfClass(typeof(TextNoteType));
            FilteredElementIterator elementIterator = filteredElementCollector.GetElementIterator();
            elementIterator.Reset();
            TextNoteType textNoteType2 = null;
            while (elementIterator.MoveNext())
            {
                object obj = elementIterator.Current;
                TextNoteType textNoteType3 = obj as TextNoteType;
                bool flag = textNoteType3 == null;
                if (!flag)
                {
                    textNoteType2 = textNoteType3;
                    bool flag2 = textNoteType3.Name == text;
                    if (flag2)
                    {
                        textNoteType = textNoteType3;
                        break;
                    }
                }
            }

            bool flag3 = textNoteType == null && textNoteType2 != null;
            if (flag3)
            {
                textNoteType = textNoteType2.Duplicate(text) as TextNoteType;
            }

            bool flag4 = textNoteType == null;
            TextNoteType result;
            if (flag4)
            {
                result = null;
            }
            else
            {
                ((Autodesk.Revit.DB.Element)textNoteType).get_Parameter(BuiltInParameter.TEXT_SIZE).Set(textHeight / 304.8);
                int num = this.GetColorRef(color);
                ((Autodesk.Revit.DB.Element)textNoteType).get_Parameter(BuiltInParameter.LINE_COLOR).Set(num);
                ((Autodesk.Revit.DB.Element)textNoteType).get_Parameter(BuiltInParameter.TEXT_BACKGROUND).Set(0);
                ((Autodesk.Revit.DB.Element)textNoteType).get_Parameter(BuiltInParameter.TEXT_TAB_SIZE).Set(1);
                ((Autodesk.Revit.DB.Element)textNoteType).get_Parameter(BuiltInParameter.TEXT_WIDTH_SCALE).Set(0.75);
                ((Autodesk.Revit.DB.Element)textNoteType).get_Parameter(BuiltInParameter.TEXT_FONT).Set(fontName);
                result = textNoteType;
            }

            return result;
        }

        private int GetColorRef(System.Drawing.Color color)
        {
            int num = (int)color.G << 8 | (int)color.R;
            return (int)color.B << 16 | (int)((ushort)num);
        }

        public FilledRegion CreatRoundFilledRegion(Document doc, List<Autodesk.Revit.DB.Arc> listArc, System.Drawing.Color color)
        {
            FilledRegion result = null;
            try
            {
                CurveLoop curveLoop = CurveLoop.Create(Enumerable.ToList<Autodesk.Revit.DB.Curve>((IEnumerable<Autodesk.Revit.DB.Curve>)listArc));
                List<CurveLoop> list = new List<CurveLoop>();
                list.Add(curveLoop);
                Autodesk.Revit.DB.Color color2 = new Autodesk.Revit.DB.Color(color.R, color.G, color.B);
                FilledRegionType filledRegionType = this.GetFilledRegionType(doc, "TELLEZA-" + this.ConvertTellezaColorToTellezaStr(color));
                result = FilledRegion.Create(doc, filledRegionType.Id, doc.ActiveView.Id, list);
            }
            catch
            {
            }

            return result;
        }

        public FilledRegionType CreateFilledRegionType(Document doc, Autodesk.Revit.DB.Color clr, string strName = "NULL")
        {
            bool flag = strName == "NULL";
            if (flag)
            {
                strName = "LY_Solid_FilledRegionType";
            }

            IList<Autodesk.Revit.DB.Element> list = new FilteredElementCollector(doc).OfClass(typeof(FilledRegionType)).ToElements();
            IEnumerable<FilledRegionType> files = Enumerable.Where<FilledRegionType>(Enumerable.Cast<FilledRegionType>(list), (FilledRegionType e) => ((Autodesk.Revit.DB.Element)e).Name.Equals(strName));
            bool flag2 = Enumerable.Count<FilledRegionType>(files) != 0;
            FilledRegionType result;
            if (flag2)
            {
                result = Enumerable.First<FilledRegionType>(files);
            }
            else
            {
                FillPatternElement solidFillPatternElement = DrawTELLEZA.GetSolidFillPatternElement(doc);
                FilledRegionType filledRegionType = Enumerable.First<Autodesk.Revit.DB.Element>((IEnumerable<Autodesk.Revit.DB.Element>)list) as FilledRegionType;
                FilledRegionType filledRegionType2 = ((Autodesk.Revit.DB.ElementType)filledRegionType).Duplicate(strName) as FilledRegionType;
                bool flag3 = ((Autodesk.Revit.DB.Element)filledRegionType2).get_Parameter(BuiltInParameter.FILL_REGION_BACKGROUND) != null;
                if (flag3)
                {
                    ((Autodesk.Revit.DB.Element)filledRegionType2).get_Parameter(BuiltInParameter.FILL_REGION_BACKGROUND).Set(((Autodesk.Revit.DB.Element)solidFillPatternElement).Id);
                }

                bool flag4 = ((Autodesk.Revit.DB.Element)filledRegionType2).get_Parameter(BuiltInParameter.FILL_PATTERN_ELEM_NAME_PARAM) != null;
                if (flag4)
                {
                    ((Autodesk.Revit.DB.Element)filledRegionType2).get_Parameter(BuiltInParameter.FILL_PATTERN_ELEM_NAME_PARAM).Set(((Autodesk.Revit.DB.Element)solidFillPatternElement).Id);
                }

                bool flag5 = ((Autodesk.Revit.DB.Element)filledRegionType2).get_Parameter(BuiltInParameter.FIGURE_OUTLINE_COLOR) != null;
                if (flag5)
                {
                    ((Autodesk.Revit.DB.Element)filledRegionType2).get_Parameter(BuiltInParameter.FIGURE_OUTLINE_COLOR).Set(((Autodesk.Revit.DB.Element)solidFillPatternElement).Id);
                }

                int num = (int)clr.Red + (int)clr.Green * 256 + (int)clr.Blue * 256 * 256;
                ((Autodesk.Revit.DB.Element)filledRegionType2).get_Parameter(BuiltInParameter.LINE_COLOR).Set(num);
                ((Autodesk.Revit.DB.Element)filledRegionType2).get_Parameter(BuiltInParameter.IS_MASKING_REGION).Set(1);
                result = filledRegionType2;
            }

            return result;
        }

        public FilledRegionType GetFilledRegionType(Document doc, string strName = "NULL")
        {
            bool flag = strName == "NULL";
            if (flag)
            {
                strName = "LY_Solid_FilledRegionType";
            }

            IList<Autodesk.Revit.DB.Element> elements = new FilteredElementCollector(doc).OfClass(typeof(FilledRegionType)).ToElements();
            IEnumerable<FilledRegionType> files = Enumerable.Where<FilledRegionType>(Enumerable.Cast<FilledRegionType>(elements), (FilledRegionType e) => ((Autodesk.Revit.DB.Element)e).Name.Equals(strName));
            bool flag2 = Enumerable.Count<FilledRegionType>(files) != 0;
            FilledRegionType result;
            if (flag2)
            {
                result = Enumerable.First<FilledRegionType>(files);
            }
            else
            {
                result = null;
            }

            return result;
        }

        public static FillPatternElement GetFillPatternElement(Document doc, List<string> listPatternName)
        {
            FillPatternElement result = null;
            IList<Autodesk.Revit.DB.Element> list = new FilteredElementCollector(doc).OfClass(typeof(FillPatternElement)).ToElements();
            List<FillPatternElement> list2 = new List<FillPatternElement>();
            using (List<string>.Enumerator enumerator = listPatternName.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    string pattern = enumerator.Current;
                    IEnumerable<FillPatternElement> ij = Enumerable.Where<FillPatternElement>(Enumerable.Cast<FillPatternElement>(list), (FillPatternElement e) => ((Autodesk.Revit.DB.Element)e).Name.Contains(pattern));
                    bool flag = ij != null && Enumerable.Count<FillPatternElement>(ij) > 0;
                    if (flag)
                    {
                        list2.AddRange(Enumerable.ToList<FillPatternElement>(ij));
                    }
                }
            }

            bool flag2 = list2.Count > 0;
            if (flag2)
            {
                result = Enumerable.First<FillPatternElement>(list2);
            }
            else
            {
                result = (Enumerable.First<Autodesk.Revit.DB.Element>((IEnumerable<Autodesk.Revit.DB.Element>)list) as FillPatternElement);
            }

            return result;
        }

        public static FillPatternElement GetSolidFillPatternElement(Document doc)
        {
            List<string> listPatternName = new List<string>
            {
                "实体填充",
                "Solid fill"
            };
            return DrawTELLEZA.GetFillPatternElement(doc, listPatternName);
        }
    }

}

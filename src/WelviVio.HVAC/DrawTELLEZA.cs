/*
 * Imports geometry records held by a DataManipulation object into the active Revit view as detail
 * lines, arcs, splines, text notes and solid filled regions, handing a picked point to each record
 * before its coordinates are read. Excute stops with GetAllInfo's text when that is non-empty.
 * Otherwise it sizes a progress form and runs RegisterTELLEZAStyle, which creates line
 * subcategories, text note types and filled region types named from each record's color. It then
 * runs BulidTELLEZAShapes, which looks those names up again while drawing, and finally calls
 * DeleteFileTELLEZA. Each pass is one transaction that a cancel from the progress form rolls back
 * whole.
 */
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
    /// <summary>
    /// Keeps the target document for the import. Excute is the public member that runs the two
    /// passes; the other public members are helpers for type lookup and creation.
    /// </summary>
    public class DrawTELLEZA
    {
        /// <summary>
        /// Main window handle of the host process, wrapped so it can own the progress form shown in
        /// RefreshProgress; Excute sets it afresh on every call.
        /// </summary>
        private WelviVio.LIB.HYWindowHandle m_HwndRevit;

        /// <summary>
        /// Document that every transaction, style and element in this class works on.
        /// </summary>
        private Document m_CurDoc;

        /// <summary>
        /// Active view captured at construction; the drawing steps read m_CurDoc.ActiveView again
        /// at each step.
        /// </summary>
        private Autodesk.Revit.DB.View currentView;

        public DrawTELLEZA(Document doc)
        {
            this.m_CurDoc = doc;
            this.currentView = doc.ActiveView;
        }

        /// <summary>
        /// Returns GetAllInfo's text when it is non-empty. Otherwise it returns an empty string,
        /// whether the import finished, was stopped at the first progress refresh, or threw. Any
        /// exception that reaches this method closes the progress form if it was created.
        /// Exceptions inside the two passes are caught there and do not reach this handler.
        /// </summary>
        public string Excute(XYZ pickPoint)
        {
            // The main window handle is taken here so the progress form opens owned by it.
            IntPtr mainWindowHandle = Process.GetCurrentProcess().MainWindowHandle;
            this.m_HwndRevit = new HYWindowHandle(mainWindowHandle);
            ProgressBarForm progressBarForm = null;
            string allInfo;
            try
            {
                DataManipulation dataManipulation = new DataManipulation();
                WelviVio.LIB.HYDebugView.WriteDebugInfo("开始下载数据.", "Track");
                // A non-empty string ends the run before any form is shown or any document change
                // is made, and it is passed back to the caller unchanged.
                allInfo = dataManipulation.GetAllInfo();
                if (!string.IsNullOrEmpty(allInfo))
                {
                    return allInfo;
                }
                else
                {
                    // The bar's maximum is the doubled record count plus one for the opening
                    // refresh just below. For example, 3 lines and 2 texts give 10, so the form is
                    // created with 11.
                    int count = this.CalculateProgressBarValue(dataManipulation);
                    progressBarForm = new ProgressBarForm(count + 1, ProgressBarStyle.Blocks, true);
                    // The first refresh also shows the form; if its stop flag is already set,
                    // neither pass runs.
                    if (!this.RefreshProgress(progressBarForm, "开始写入数据信息......", true))
                    {
                        allInfo = "";
                    }
                    else
                    {
                        WelviVio.LIB.HYDebugView.WriteDebugInfo("开始准备实体信息.", "Track");
                        // Styles must exist before drawing, because BulidTELLEZAShapes looks up
                        // graphics styles and filled region types by the same color-derived names,
                        // and a missing one makes that record fail and be skipped.
                        this.RegisterTELLEZAStyle(dataManipulation, progressBarForm);
                        WelviVio.LIB.HYDebugView.WriteDebugInfo("开始绘制实体信息.", "Track");
                        this.BulidTELLEZAShapes(dataManipulation, pickPoint, progressBarForm);
                        WelviVio.LIB.HYDebugView.WriteDebugInfo("开始删除tmp数据文件", "Track");
                        // Reached once both passes return. Both swallow their own exceptions, so
                        // the deletion also follows a cancelled or rolled-back pass.
                        dataManipulation.DeleteFileTELLEZA();
                    }
                }
            }
            catch (Exception)
            {
                if (progressBarForm != null)
                {
                    progressBarForm.Close();
                }
                allInfo = "";
            }

            return "";
        }

        /// <summary>
        /// Counts the records across the five lists, treating a null list as empty. It doubles the
        /// total because RegisterTELLEZAStyle and BulidTELLEZAShapes each refresh the bar once per
        /// record. Texts with empty values still count, since both passes refresh before checking
        /// the value.
        /// </summary>
        private int CalculateProgressBarValue(DataManipulation dataManipulation)
        {
            int count = 0;
            if (dataManipulation.TELLEZAArcs != null)
            {
                count += dataManipulation.TELLEZAArcs.Count;
            }

            if (dataManipulation.TELLEZAEllipses != null)
            {
                count += dataManipulation.TELLEZAEllipses.Count;
            }

            if (dataManipulation.TELLEZALines != null)
            {
                count += dataManipulation.TELLEZALines.Count;
            }

            if (dataManipulation.TELLEZAPolyLines != null)
            {
                count += dataManipulation.TELLEZAPolyLines.Count;
            }

            if (dataManipulation.TELLEZATexts != null)
            {
                count += dataManipulation.TELLEZATexts.Count;
            }

            count *= 2;
            return count;
        }

        /// <summary>
        /// Sets the caption to the message plus a fixed suffix and refreshes the bar. It returns
        /// false when the form's stop flag is set, which the pass loops turn into an exception.
        /// Only the first call passes show=true, which also shows the form without a taskbar entry,
        /// owned by m_HwndRevit, so Excute must set that handle first.
        /// </summary>
        private bool RefreshProgress(ProgressBarForm progressBar, string refreashMessage, bool show = false)
        {
            if (show)
            {
                progressBar.Text = refreashMessage + "...请稍等.";
                progressBar.ShowInTaskbar = false;
                progressBar.Show(m_HwndRevit);
                progressBar.RefreshProgressBar();
                if (progressBar.m_stopTag)
                {
                    return false;
                }
            }
            else
            {
                progressBar.Text = refreashMessage + "...请稍等.";
                progressBar.RefreshProgressBar();
                if (progressBar.m_stopTag)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Inside one transaction, creates a line subcategory for each line, arc and polyline
        /// color, and a text note type for each non-empty text, named from its scaled height and
        /// color. It also creates a filled region type for each ellipse color. Repeated colors are
        /// absorbed because each creator first finds an existing entry by name. A cancel or any
        /// exception rolls back everything made in this pass and returns normally.
        /// </summary>
        private void RegisterTELLEZAStyle(DataManipulation dataManipulation, ProgressBarForm progressBar)
        {
            Transaction transaction = new Transaction(this.m_CurDoc, "RegisterTELLEZAStyle");
            try
            {
                transaction.Start();
                // index only numbers the progress messages and restarts at zero for each kind of
                // record.
                int index = 0;
                if (dataManipulation.TELLEZALines != null && dataManipulation.TELLEZALines.Count > 0)
                {
                    index = 0;
                    foreach (TELLEZALine hstline in dataManipulation.TELLEZALines)
                    {
                        index++;
                        if (!this.RefreshProgress(progressBar, "开始创建实线族类型" + index.ToString(), false))
                        {
                            // Thrown to leave the loop; the outer catch turns it into a rollback
                            // of the whole pass.
                            throw new Exception("操作取消！");
                        }

                        // Lines, arcs and polylines of one color share a single subcategory,
                        // because the name is "TELLEZA-" plus the color string only.
                        this.CreatGraphicsStyles(this.m_CurDoc, "TELLEZA-" + this.ConvertTellezaColorToTellezaStr(hstline.LineColor), hstline.LineColor);
                    }
                }

                if (dataManipulation.TELLEZAArcs != null && dataManipulation.TELLEZAArcs.Count > 0)
                {
                    index = 0;
                    foreach (TELLEZAArc hstarc in dataManipulation.TELLEZAArcs)
                    {
                        index++;
                        if (!this.RefreshProgress(progressBar, "开始创建弧线族类型" + index.ToString(), false))
                        {
                            throw new Exception("操作取消！");
                        }

                        this.CreatGraphicsStyles(this.m_CurDoc, "TELLEZA-" + this.ConvertTellezaColorToTellezaStr(hstarc.ArcColor), hstarc.ArcColor);
                    }
                }

                if (dataManipulation.TELLEZATexts != null && dataManipulation.TELLEZATexts.Count > 0)
                {
                    index = 0;
                    foreach (TELLEZAText hsttext in dataManipulation.TELLEZATexts)
                    {
                        index++;
                        if (!this.RefreshProgress(progressBar, "开始创建文本类型" + index.ToString(), false))
                        {
                            throw new Exception("操作取消！");
                        }

                        if (!string.IsNullOrEmpty(hsttext.TextValue))
                        {
                            // The type name is the height divided by 10 with two decimals, then
                            // '@', then the color string, so a TextHeight of 35 gives "3.50@"
                            // followed by the color digits. The drawing pass builds the same name
                            // to pick this type, so both formats must stay identical.
                            string text = (hsttext.TextHeight / 10.0).ToString("0.00") + "@" + this.ConvertTellezaColorToTellezaStr(hsttext.TextColor);
                            // The same string serves as the type name and as the value written to
                            // the font parameter; the returned type is not kept here.
                            this.GetTextNoteType(this.m_CurDoc, hsttext.TextHeight / 10.0, hsttext.TextColor, text);
                        }
                    }
                }

                if (dataManipulation.TELLEZAEllipses != null && dataManipulation.TELLEZAEllipses.Count > 0)
                {
                    index = 0;
                    foreach (TELLEZAEllipses hstellipses in dataManipulation.TELLEZAEllipses)
                    {
                        index++;
                        if (!this.RefreshProgress(progressBar, "创建填充类型" + index.ToString(), false))
                        {
                            throw new Exception("操作取消！");
                        }

                        // The filled region type takes a Revit Color, while its name still comes
                        // from the System.Drawing color, matching the name CreatRoundFilledRegion
                        // later looks up.
                        Autodesk.Revit.DB.Color clr = new Autodesk.Revit.DB.Color(hstellipses.EllipsesColor.R, hstellipses.EllipsesColor.G, hstellipses.EllipsesColor.B);
                        this.CreateFilledRegionType(this.m_CurDoc, clr, "TELLEZA-" + this.ConvertTellezaColorToTellezaStr(hstellipses.EllipsesColor));
                    }
                }

                if (dataManipulation.TELLEZAPolyLines != null && dataManipulation.TELLEZAPolyLines.Count > 0)
                {
                    index = 0;
                    foreach (TELLEZAPolyLine hstpolyLine in dataManipulation.TELLEZAPolyLines)
                    {
                        index++;
                        if (!this.RefreshProgress(progressBar, "开始创建多段线样式类型" + index.ToString(), false))
                        {
                            throw new Exception("操作取消！");
                        }

                        this.CreatGraphicsStyles(this.m_CurDoc, "TELLEZA-" + this.ConvertTellezaColorToTellezaStr(hstpolyLine.PolyLineColor), hstpolyLine.PolyLineColor);
                    }
                }

                // Commit is reached only when every loop ran through without a cancel or an
                // exception.
                transaction.Commit();
            }
            catch (Exception)
            {
                transaction.RollBack();
            }
        }

        /// <summary>
        /// Draws every record in the active view inside one transaction, wrapping each record in
        /// the shared SubTransaction, so a failing record is rolled back and skipped while the
        /// others remain. A cancel throws out of the loops and rolls back everything drawn in this
        /// pass. Records are drawn as lines, arcs, texts, ellipses, then polylines, and DoEvents
        /// runs after each one so window messages are processed between records.
        /// </summary>
        private void BulidTELLEZAShapes(DataManipulation dataManipulation, XYZ pickPoint, ProgressBarForm progressBarForm)
        {
            Transaction transaction = new Transaction(this.m_CurDoc, "BulidTELLEZAShapes");
            try
            {
                transaction.Start();
                int index = 0;
                // One SubTransaction is restarted for each record; it is committed or rolled back
                // before the next record, so every Start begins with it closed.
                SubTransaction subTransaction = new SubTransaction(this.m_CurDoc);
                if (dataManipulation.TELLEZALines != null && dataManipulation.TELLEZALines.Count > 0)
                {
                    index = 0;
                    foreach (TELLEZALine hstline in dataManipulation.TELLEZALines)
                    {
                        index++;
                        if (!this.RefreshProgress(progressBarForm, "开始绘制第" + index.ToString() + "段线", false))
                        {
                            throw new Exception("操作取消！");
                        }

                        try
                        {
                            subTransaction.Start();
                            // Throws when no style has this name, for example after registration
                            // was rolled back; the catch below then skips the record.
                            GraphicsStyle hstgraphicsStyle = this.GetTELLEZAGraphicsStyle(this.m_CurDoc, "TELLEZA-" + this.ConvertTellezaColorToTellezaStr(hstline.LineColor));
                            // The pick point is handed to the record before StartPoint and
                            // EndPoint are read, so the coordinates used are those the record
                            // reports after receiving it.
                            hstline.TranformVector = pickPoint;
                            // Segments no longer than this length are not drawn, although the
                            // subtransaction still commits.
                            if (hstline.StartPoint.DistanceTo(hstline.EndPoint) > 0.03280839895013123)
                            {
                                RevitDocumentExtension.CreateDetailLine(this.m_CurDoc, this.m_CurDoc.ActiveView, hstline.StartPoint, hstline.EndPoint).LineStyle = hstgraphicsStyle;
                            }

                            subTransaction.Commit();
                            System.Windows.Forms.Application.DoEvents();
                        }
                        catch (Exception)
                        {
                            // HasStarted guards the rollback, since the exception may come before
                            // or from Start itself.
                            if (subTransaction.HasStarted())
                            {
                                subTransaction.RollBack();
                            }
                        }
                    }
                }

                if (dataManipulation.TELLEZAArcs != null && dataManipulation.TELLEZAArcs.Count > 0)
                {
                    index = 0;
                    foreach (TELLEZAArc hstarc in dataManipulation.TELLEZAArcs)
                    {
                        index++;
                        if (!this.RefreshProgress(progressBarForm, "开始绘制第" + index.ToString() + "段弧", false))
                        {
                            throw new Exception("操作取消！");
                        }

                        try
                        {
                            subTransaction.Start();
                            GraphicsStyle graphicsStyle = this.GetTELLEZAGraphicsStyle(this.m_CurDoc, "TELLEZA-" + this.ConvertTellezaColorToTellezaStr(hstarc.ArcColor));
                            hstarc.TranformVector = pickPoint;
                            // The radius is the center-to-start distance; a center at (0,0,0) and
                            // a start at (2,0,0) give radius 2.
                            double radius = hstarc.CenterPoint.DistanceTo(hstarc.StartPoint);
                            // Two quarter arcs are drawn in the XY basis, one from 0 to π/2 and
                            // one from 3π/2 to 2π, so the shape spans the quarters on either side
                            // of the positive X direction wherever the start point lies on the
                            // circle.
                            Autodesk.Revit.DB.Arc arc = RevitDocumentExtension.CreatHYArc(this.m_CurDoc, hstarc.CenterPoint, radius, 0.0, Math.PI / 2, XYZ.BasisX, XYZ.BasisY);
                            RevitDocumentExtension.CreatHYDetailCurve(this.m_CurDoc, arc).LineStyle = graphicsStyle;
                            arc = RevitDocumentExtension.CreatHYArc(this.m_CurDoc, hstarc.CenterPoint, radius, 3 * Math.PI / 2, 2 * Math.PI, XYZ.BasisX, XYZ.BasisY);
                            RevitDocumentExtension.CreatHYDetailCurve(this.m_CurDoc, arc).LineStyle = graphicsStyle;
                            subTransaction.Commit();
                            System.Windows.Forms.Application.DoEvents();
                        }
                        catch (Exception)
                        {
                            if (subTransaction.HasStarted())
                            {
                                subTransaction.RollBack();
                            }
                        }
                    }
                }

                if (dataManipulation.TELLEZATexts != null && dataManipulation.TELLEZATexts.Count > 0)
                {
                    index = 0;
                    foreach (TELLEZAText hsttext in dataManipulation.TELLEZATexts)
                    {
                        index++;
                        if (!this.RefreshProgress(progressBarForm, "开始绘制第" + index.ToString() + "文本", false))
                        {
                            throw new Exception("操作取消！");
                        }

                        if (!string.IsNullOrEmpty(hsttext.TextValue))
                        {
                            try
                            {
                                subTransaction.Start();
                                hsttext.TranformVector = pickPoint;
                                // Text is laid out along the view's own right and up directions,
                                // so it reads flat in the view before RotateTextNote turns it by
                                // TextAngle.
                                Autodesk.Revit.DB.View activeView = this.m_CurDoc.ActiveView;
                                XYZ rightDirection = activeView.RightDirection;
                                XYZ upDirection = activeView.UpDirection;
                                // Matches the name RegisterTELLEZAStyle gave the text note type
                                // for this height and color.
                                string tellezaTextTypeStr = (hsttext.TextHeight / 10.0).ToString("0.00") + "@" + this.ConvertTellezaColorToTellezaStr(hsttext.TextColor);
                                TextNote textNote = WelviVio.Revit.RevitDocumentExtension.GetTextNode(this.m_CurDoc, activeView, hsttext.StartPoint, rightDirection, upDirection, TextAlignFlags.TEF_ALIGN_LEFT | TextAlignFlags.TEF_ALIGN_MIDDLE, hsttext.TextValue, tellezaTextTypeStr);
                                this.RotateTextNote(textNote, this.m_CurDoc, hsttext.TextAngle);
                                subTransaction.Commit();
                                System.Windows.Forms.Application.DoEvents();
                            }
                            catch (Exception)
                            {
                                if (subTransaction.HasStarted())
                                {
                                    subTransaction.RollBack();
                                }
                            }
                        }
                    }
                }

                if (dataManipulation.TELLEZAEllipses != null && dataManipulation.TELLEZAEllipses.Count > 0)
                {
                    index = 0;
                    foreach (TELLEZAEllipses hstellipses in dataManipulation.TELLEZAEllipses)
                    {
                        index++;
                        if (!this.RefreshProgress(progressBarForm, "开始绘制填充" + index.ToString(), false))
                        {
                            throw new Exception("操作取消！");
                        }

                        try
                        {
                            subTransaction.Start();
                            hstellipses.TranformVector = pickPoint;
                            List<Autodesk.Revit.DB.Arc> arcs = new List<Autodesk.Revit.DB.Arc>();
                            // A full circle of radius EllipsesWidth is built from two half arcs
                            // sharing the center. The first sweeps 0 to π in the normal basis; the
                            // second sweeps 0 to π with both axes negated, covering the other half
                            // so the pair can close into a CurveLoop.
                            Autodesk.Revit.DB.Arc arc = RevitDocumentExtension.CreatHYArc(this.m_CurDoc, hstellipses.CenterPoint, hstellipses.EllipsesWidth, 0.0, Math.PI, XYZ.BasisX, XYZ.BasisY);
                            arcs.Add(arc);
                            arc = RevitDocumentExtension.CreatHYArc(this.m_CurDoc, hstellipses.CenterPoint, hstellipses.EllipsesWidth, 0.0, Math.PI, -1.0 * XYZ.BasisX, -1.0 * XYZ.BasisY);
                            arcs.Add(arc);
                            // CreatRoundFilledRegion swallows its own failures and returns null,
                            // so a missing region type leaves no region while the subtransaction
                            // still commits.
                            this.CreatRoundFilledRegion(this.m_CurDoc, arcs, hstellipses.EllipsesColor);
                            subTransaction.Commit();
                            System.Windows.Forms.Application.DoEvents();
                        }
                        catch (Exception)
                        {
                            if (subTransaction.HasStarted())
                            {
                                subTransaction.RollBack();
                            }
                        }
                    }
                }

                if (dataManipulation.TELLEZAPolyLines != null && dataManipulation.TELLEZAPolyLines.Count > 0)
                {
                    index = 0;
                    foreach (TELLEZAPolyLine hstpolyLine in dataManipulation.TELLEZAPolyLines)
                    {
                        index++;
                        if (!this.RefreshProgress(progressBarForm, "开始绘制第" + index.ToString() + "段多段线", false))
                        {
                            throw new Exception("操作取消！");
                        }

                        try
                        {
                            subTransaction.Start();
                            GraphicsStyle hstgraphicsStyle = this.GetTELLEZAGraphicsStyle(this.m_CurDoc, "TELLEZA-" + this.ConvertTellezaColorToTellezaStr(hstpolyLine.PolyLineColor));
                            hstpolyLine.TranformVector = pickPoint;
                            List<XYZ> points = new List<XYZ>();
                            // Each vertex also receives the pick point before its StartPoint is
                            // read, in the same way whole records do.
                            foreach (TELLEZAPoint hstpoint in hstpolyLine.Points)
                            {
                                hstpoint.TranformVector = pickPoint;
                                points.Add(hstpoint.StartPoint);
                            }

                            // One weight of 1.0 per point, used only by the spline branch.
                            List<double> weights = new List<double>();
                            for (int i = 0; i < points.Count; i++)
                            {
                                weights.Insert(i, 1.0);
                            }

                            // Fewer than five points are joined by straight detail lines, skipping
                            // short segments, while five or more become one NURBS curve. For
                            // example, 4 points give at most 3 lines, and 5 points give a single
                            // spline.
                            if (points.Count < 5)
                            {
                                for (int j = 0; j < points.Count - 1; j++)
                                {
                                    if (points[j].DistanceTo(points[j + 1]) > 0.03280839895013123)
                                    {
                                        RevitDocumentExtension.CreateDetailLine(this.m_CurDoc, this.m_CurDoc.ActiveView, points[j], points[j + 1]).LineStyle = hstgraphicsStyle;
                                    }
                                }
                            }
                            else
                            {
                                Autodesk.Revit.DB.Curve curve = WelviVio.Revit.HYRevitTools.CreateNurbSpline(points, weights);
                                RevitDocumentExtension.CreatHYDetailCurve(this.m_CurDoc, curve).LineStyle = hstgraphicsStyle;
                            }

                            subTransaction.Commit();
                            System.Windows.Forms.Application.DoEvents();
                        }
                        catch (Exception)
                        {
                            if (subTransaction.HasStarted())
                            {
                                subTransaction.RollBack();
                            }
                        }
                    }
                }

                // Commit is reached even when single records failed, because their subtransactions
                // were already rolled back.
                transaction.Commit();
            }
            catch (Exception)
            {
                transaction.RollBack();
            }
        }

        /// <summary>
        /// Converts a System.Drawing color to a Revit Color and hands it, with the element and
        /// view, to UnifiedModified.SetElementFillColor.
        /// </summary>
        private void SetElementFillColor(Autodesk.Revit.DB.Element element, System.Drawing.Color color, Autodesk.Revit.DB.View view)
        {
            Autodesk.Revit.DB.Color revitColor = new Autodesk.Revit.DB.Color(color.R, color.G, color.B);
            UnifiedModified.SetElementFillColor(view, element, revitColor);
        }

        /// <summary>
        /// Builds the color part of every style and type name. Each channel's decimal text is
        /// parsed as base 16 and the results are concatenated: R=12, G=0, B=255 give 18, 0 and 597,
        /// so the result is "180597". Names are created and looked up through this one method,
        /// which keeps them in step.
        /// </summary>
        private string ConvertTellezaColorToTellezaStr(System.Drawing.Color color)
        {
            return Convert.ToInt32(color.R.ToString(), 16).ToString() + Convert.ToInt32(color.G.ToString(), 16).ToString() + Convert.ToInt32(color.B.ToString(), 16).ToString();
        }

        /// <summary>
        /// Ensures the Lines category has a subcategory with this name, colored from clr, and
        /// returns its graphics style after setting line weight 3. It works in its own
        /// subtransaction, so the caller must already have a transaction open. When the name
        /// already exists, the color is left as it was and only the weight is set again.
        /// </summary>
        private GraphicsStyle CreatGraphicsStyles(Document document, string categoryName, System.Drawing.Color clr)
        {
            Category category = document.Settings.Categories[BuiltInCategory.OST_Lines];
            SubTransaction subTransaction = new SubTransaction(document);
            subTransaction.Start();
            if (!category.SubCategories.Contains(categoryName))
            {
                document.Settings.Categories.NewSubcategory(category, categoryName).LineColor = new Autodesk.Revit.DB.Color(clr.R, clr.G, clr.B);
            }

            // Regeneration comes before the collector so that a subcategory created just above has
            // its graphics style findable; First throws when none matches.
            document.Regenerate();
            FilteredElementCollector filteredElementCollector = new FilteredElementCollector(document);
            filteredElementCollector.OfClass(typeof(GraphicsStyle));
            GraphicsStyle graphicsStyle = Enumerable.First<Autodesk.Revit.DB.Element>(filteredElementCollector, (Autodesk.Revit.DB.Element e) => (e as GraphicsStyle).GraphicsStyleCategory.Name == categoryName) as GraphicsStyle;
            Category subCategory = null;
            foreach (Category lineSubCategory in category.SubCategories)
            {
                if (lineSubCategory.Name.Equals(categoryName))
                {
                    subCategory = lineSubCategory;
                    break;
                }
            }

            // The subcategory is matched by exact name, and weight 3 is applied to the style type
            // of the graphics style found above.
            if (subCategory != null)
            {
                subCategory.SetLineWeight(3, graphicsStyle.GraphicsStyleType);
            }

            subTransaction.Commit();
            return graphicsStyle;
        }

        /// <summary>
        /// Returns the first graphics style whose category name equals styleName. First throws
        /// InvalidOperationException when none matches, and the drawing loops absorb that in their
        /// per-record catch blocks.
        /// </summary>
        private GraphicsStyle GetTELLEZAGraphicsStyle(Document document, string styleName)
        {
            FilteredElementCollector filteredElementCollector = new FilteredElementCollector(document);
            filteredElementCollector.OfClass(typeof(GraphicsStyle));
            return Enumerable.First<Autodesk.Revit.DB.Element>(filteredElementCollector, (Autodesk.Revit.DB.Element e) => (e as GraphicsStyle).GraphicsStyleCategory.Name == styleName) as GraphicsStyle;
        }

        /// <summary>
        /// Rotates the note about a vertical axis through its Coord by rotateAngle, in radians as
        /// ElementTransformUtils takes it; an angle whose magnitude is 0.1 or less leaves the note
        /// as it is.
        /// </summary>
        private void RotateTextNote(TextNote textnote, Document doc, double rotateAngle)
        {
            XYZ coord = textnote.Coord;
            if (Math.Abs(rotateAngle) > 0.1)
            {
                HYLine oLine = new HYLine(coord, coord.Add(XYZ.BasisZ));
                ElementTransformUtils.RotateElement(doc, textnote.Id, oLine.Line, rotateAngle);
            }
        }

        /// <summary>
        /// Finds a text note type named fontName, or duplicates one under that name when none
        /// exists. It then writes size, color, background, tab size, width scale and font onto the
        /// type, even when the type already existed. Returns null only when the document has no
        /// text note types at all. It changes the document, so it needs an open transaction.
        /// </summary>
        public TextNoteType GetTextNoteType(Document document, double textHeight, System.Drawing.Color color, string fontName)
        {
            TextNoteType textNoteType = null;
            FilteredElementCollector filteredElementCollector = new FilteredElementCollector(document);
            filteredElementCollector.OfClass(typeof(TextNoteType));
            FilteredElementIterator elementIterator = filteredElementCollector.GetElementIterator();
            elementIterator.Reset();
            TextNoteType baseTextNoteType = null;
            while (elementIterator.MoveNext())
            {
                TextNoteType currentTextNoteType = elementIterator.Current as TextNoteType;
                if (currentTextNoteType != null)
                {
                    // The latest type seen becomes the template for Duplicate, so the copy comes
                    // from the last type the iteration reached.
                    baseTextNoteType = currentTextNoteType;
                    if (currentTextNoteType.Name == fontName)
                    {
                        textNoteType = currentTextNoteType;
                        break;
                    }
                }
            }

            if (textNoteType == null && baseTextNoteType != null)
            {
                textNoteType = baseTextNoteType.Duplicate(fontName) as TextNoteType;
            }

            TextNoteType result;
            if (textNoteType == null)
            {
                result = null;
            }
            else
            {
                // The height is divided by 304.8 before being stored, so a height of 3.5 is
                // written as about 0.01148.
                textNoteType.get_Parameter(BuiltInParameter.TEXT_SIZE).Set(textHeight / 304.8);
                // The color is packed by GetColorRef, with red in the low byte.
                textNoteType.get_Parameter(BuiltInParameter.LINE_COLOR).Set(this.GetColorRef(color));
                textNoteType.get_Parameter(BuiltInParameter.TEXT_BACKGROUND).Set(0);
                textNoteType.get_Parameter(BuiltInParameter.TEXT_TAB_SIZE).Set(1);
                textNoteType.get_Parameter(BuiltInParameter.TEXT_WIDTH_SCALE).Set(0.75);
                textNoteType.get_Parameter(BuiltInParameter.TEXT_FONT).Set(fontName);
                result = textNoteType;
            }

            return result;
        }

        /// <summary>
        /// Packs red into bits 0–7, green into bits 8–15 and blue into bits 16–23; R=255, G=128,
        /// B=0 give 33023.
        /// </summary>
        private int GetColorRef(System.Drawing.Color color)
        {
            return color.B << 16 | color.G << 8 | color.R;
        }

        /// <summary>
        /// Joins the arcs into one CurveLoop and creates a filled region in the active view, using
        /// the type named from the color. Any failure, including CurveLoop.Create rejecting the
        /// arcs or a missing type, returns null instead of throwing.
        /// </summary>
        public FilledRegion CreatRoundFilledRegion(Document doc, List<Autodesk.Revit.DB.Arc> listArc, System.Drawing.Color color)
        {
            FilledRegion result = null;
            try
            {
                CurveLoop curveLoop = CurveLoop.Create(Enumerable.ToList<Autodesk.Revit.DB.Curve>(listArc));
                List<CurveLoop> list = new List<CurveLoop>();
                list.Add(curveLoop);
                FilledRegionType filledRegionType = this.GetFilledRegionType(doc, "TELLEZA-" + this.ConvertTellezaColorToTellezaStr(color));
                result = FilledRegion.Create(doc, filledRegionType.Id, doc.ActiveView.Id, list);
            }
            catch
            {
            }

            return result;
        }

        /// <summary>
        /// Returns the filled region type named strName when one exists. Otherwise it duplicates
        /// the first filled region type in the document, points its pattern parameters at the solid
        /// fill pattern, sets its color and marks it as a masking region. The literal "NULL" stands
        /// for the default name. Throws when the document has no filled region type to copy.
        /// </summary>
        public FilledRegionType CreateFilledRegionType(Document doc, Autodesk.Revit.DB.Color clr, string strName = "NULL")
        {
            if (strName == "NULL")
            {
                strName = "LY_Solid_FilledRegionType";
            }

            IList<Autodesk.Revit.DB.Element> list = new FilteredElementCollector(doc).OfClass(typeof(FilledRegionType)).ToElements();
            IEnumerable<FilledRegionType> namedTypes = Enumerable.Where<FilledRegionType>(Enumerable.Cast<FilledRegionType>(list), (FilledRegionType e) => e.Name.Equals(strName));
            FilledRegionType result;
            if (Enumerable.Count<FilledRegionType>(namedTypes) != 0)
            {
                // An existing type is returned unchanged, so it keeps its own color and masking
                // setting.
                result = Enumerable.First<FilledRegionType>(namedTypes);
            }
            else
            {
                FillPatternElement solidFillPatternElement = DrawTELLEZA.GetSolidFillPatternElement(doc);
                FilledRegionType filledRegionType = Enumerable.First<Autodesk.Revit.DB.Element>(list) as FilledRegionType;
                FilledRegionType newFilledRegionType = filledRegionType.Duplicate(strName) as FilledRegionType;
                // Each of these three parameters is written only when the duplicated type exposes
                // it.
                if (newFilledRegionType.get_Parameter(BuiltInParameter.FILL_REGION_BACKGROUND) != null)
                {
                    newFilledRegionType.get_Parameter(BuiltInParameter.FILL_REGION_BACKGROUND).Set(solidFillPatternElement.Id);
                }

                if (newFilledRegionType.get_Parameter(BuiltInParameter.FILL_PATTERN_ELEM_NAME_PARAM) != null)
                {
                    newFilledRegionType.get_Parameter(BuiltInParameter.FILL_PATTERN_ELEM_NAME_PARAM).Set(solidFillPatternElement.Id);
                }

                if (newFilledRegionType.get_Parameter(BuiltInParameter.FIGURE_OUTLINE_COLOR) != null)
                {
                    newFilledRegionType.get_Parameter(BuiltInParameter.FIGURE_OUTLINE_COLOR).Set(solidFillPatternElement.Id);
                }

                // The color is packed as red + green·256 + blue·65536, the same layout as
                // GetColorRef; (255, 0, 0) gives 255.
                newFilledRegionType.get_Parameter(BuiltInParameter.LINE_COLOR).Set(clr.Red + clr.Green * 256 + clr.Blue * 256 * 256);
                newFilledRegionType.get_Parameter(BuiltInParameter.IS_MASKING_REGION).Set(1);
                result = newFilledRegionType;
            }

            return result;
        }

        /// <summary>
        /// Lookup-only counterpart of CreateFilledRegionType, with the same default name; it
        /// returns null instead of creating a type when none has that name.
        /// </summary>
        public FilledRegionType GetFilledRegionType(Document doc, string strName = "NULL")
        {
            if (strName == "NULL")
            {
                strName = "LY_Solid_FilledRegionType";
            }

            IList<Autodesk.Revit.DB.Element> elements = new FilteredElementCollector(doc).OfClass(typeof(FilledRegionType)).ToElements();
            IEnumerable<FilledRegionType> namedTypes = Enumerable.Where<FilledRegionType>(Enumerable.Cast<FilledRegionType>(elements), (FilledRegionType e) => e.Name.Equals(strName));
            FilledRegionType result;
            if (Enumerable.Count<FilledRegionType>(namedTypes) != 0)
            {
                result = Enumerable.First<FilledRegionType>(namedTypes);
            }
            else
            {
                result = null;
            }

            return result;
        }

        /// <summary>
        /// Tries each requested name in order and collects every fill pattern whose name contains
        /// it, so a match on an earlier name wins. With no match it falls back to the first pattern
        /// the collector returns, and it throws when the document has no fill patterns.
        /// </summary>
        public static FillPatternElement GetFillPatternElement(Document doc, List<string> listPatternName)
        {
            FillPatternElement result = null;
            IList<Autodesk.Revit.DB.Element> list = new FilteredElementCollector(doc).OfClass(typeof(FillPatternElement)).ToElements();
            List<FillPatternElement> namedPatterns = new List<FillPatternElement>();
            foreach (string pattern in listPatternName)
            {
                IEnumerable<FillPatternElement> matches = Enumerable.Where<FillPatternElement>(Enumerable.Cast<FillPatternElement>(list), (FillPatternElement e) => e.Name.Contains(pattern));
                if (matches != null && Enumerable.Count<FillPatternElement>(matches) > 0)
                {
                    namedPatterns.AddRange(Enumerable.ToList<FillPatternElement>(matches));
                }
            }

            if (namedPatterns.Count > 0)
            {
                result = Enumerable.First<FillPatternElement>(namedPatterns);
            }
            else
            {
                result = Enumerable.First<Autodesk.Revit.DB.Element>(list) as FillPatternElement;
            }

            return result;
        }

        /// <summary>
        /// Looks for the solid pattern under two names, giving the first priority, and falls back
        /// as GetFillPatternElement does.
        /// </summary>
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

/*
 * Revit helpers: a manual-transaction command base that stores the command data and hands off to
 * HYExecute, and document extensions for detail lines, arcs, detail curves and text notes. It also
 * covers spline creation, a view-type check with a prompt, synchronising with central, a filter
 * that deletes listed warnings, an element colour override and a line wrapper.
 */
using System.Collections.Generic;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Events;
using Autodesk.Revit.UI;
using WelviVio.LIB;

namespace WelviVio.Revit
{
    /// <summary>
    /// 不自动开启事务的外部命令基类
    /// </summary>
    [Transaction(TransactionMode.Manual)]
    public abstract class HYNoTranExternalCommand : IExternalCommand
    {
        /// <summary>
        /// Set by Execute before HYExecute runs, so it is only valid from HYExecute onward.
        /// </summary>
        protected ExternalCommandData m_Revit;

        /// <summary>
        /// message and elements are not forwarded to HYExecute.
        /// </summary>
        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            m_Revit = commandData;
            return HYExecute();
        }

        /// <summary>
        /// The transaction mode is Manual, so implementations must open their own Transaction
        /// before changing the model.
        /// </summary>
        public abstract Result HYExecute();
    }

    public static class RevitDocumentExtension
    {
        public static DetailCurve CreateDetailLine(this Document doc, View view, XYZ startPoint, XYZ endPoint)
        {
            // Line.CreateBound throws when the two points are too close together. Creating the
            // curve needs an open transaction.
            return doc.Create.NewDetailCurve(view, Line.CreateBound(startPoint, endPoint));
        }

        public static Arc CreatHYArc(this Document doc, XYZ center, double radius, double startAngle, double endAngle, XYZ xAxis, XYZ yAxis)
        {
            // Angles are in radians, measured from xAxis toward yAxis.
            return Arc.Create(center, radius, startAngle, endAngle, xAxis, yAxis);
        }

        public static DetailCurve CreatHYDetailCurve(this Document doc, Curve curve)
        {
            // The curve goes into whatever view is active.
            return doc.Create.NewDetailCurve(doc.ActiveView, curve);
        }

        /// <summary>
        /// 用名为 textTypeName 的文字类型在视图中创建文字
        /// </summary>
        public static TextNote GetTextNode(this Document doc, View view, XYZ origin, XYZ baseVec, XYZ upVec, TextAlignFlags align, string text, string textTypeName)
        {
            // Uses the first TextNoteType whose name matches exactly, and returns null when none
            // does.
            foreach (Element element in new FilteredElementCollector(doc).OfClass(typeof(TextNoteType)))
            {
                if (element.Name == textTypeName)
                {
                    return TextNote.Create(doc, view.Id, origin, text, element.Id);
                }
            }
            return null;
        }
    }

    public static class HYRevitTools
    {
        public static Curve CreateNurbSpline(List<XYZ> controlPoints, List<double> weights)
        {
            // Needs one weight per control point.
            return NurbSpline.CreateCurve(controlPoints, weights);
        }
    }

    public static class ViewCheckExtension
    {
        /// <summary>
        /// 当前视图是否为可用的视图类型，否则提示
        /// </summary>
        public static bool ViewCheck(this UIDocument uiDoc, List<ViewType> acceptedViewTypes)
        {
            // The prompt lists accepted types by enum name joined with 、, for example
            // FloorPlan、Section.
            if (acceptedViewTypes.Contains(uiDoc.Document.ActiveView.ViewType))
            {
                return true;
            }
            HYMessageBox.Show("当前视图不能使用此功能，请在" + string.Join("、", acceptedViewTypes) + "视图中使用。");
            return false;
        }
    }

    public static class DocumentExtension
    {
        /// <summary>
        /// 协同项目：与中心文件同步并释放所有权
        /// </summary>
        public static void SynchronizeWithCentralRelinquish(this Document doc)
        {
            // Documents that are not workshared are left untouched.
            if (!doc.IsWorkshared)
            {
                return;
            }
            SynchronizeWithCentralOptions options = new SynchronizeWithCentralOptions();
            // RelinquishOptions(true) releases everything this user holds once the sync completes.
            options.SetRelinquishOptions(new RelinquishOptions(true));
            doc.SynchronizeWithCentral(new TransactWithCentralOptions(), options);
        }
    }

    public static class FamilyVersionCheck
    {
        /// <summary>
        /// 项目中的本产品族是否为最新版本：焓湿图只绘制详图线、文字和填充，不载入族
        /// </summary>
        public static bool BeNewestFamily(Document doc)
        {
            return true;
        }
    }

    /// <summary>
    /// 隐藏指定的警告
    /// </summary>
    public class HideWarningAndErroringKit
    {
        public enum HideKitEnum
        {
            OkOnly
        }

        private readonly List<string> m_messages;
        private readonly HideKitEnum m_kind;

        public HideWarningAndErroringKit(List<string> messages, HideKitEnum kind)
        {
            m_messages = messages;
            m_kind = kind;
        }

        public void OnFailuresProcessing(object sender, FailuresProcessingEventArgs e)
        {
            FailuresAccessor accessor = e.GetFailuresAccessor();
            // The messages are copied into a new list before deleting, so removing one does not
            // disturb the loop.
            foreach (FailureMessageAccessor failure in new List<FailureMessageAccessor>(accessor.GetFailureMessages()))
            {
                // Only warnings whose description text matches an entry exactly are deleted.
                if (m_messages.Contains(failure.GetDescriptionText()))
                {
                    accessor.DeleteWarning(failure);
                }
            }
        }
    }

    public static class UnifiedModified
    {
        public static void SetElementFillColor(View view, Element element, Color color)
        {
            // Overrides only the surface foreground pattern colour, only in this view. An open
            // transaction is required.
            view.SetElementOverrides(element.Id, new OverrideGraphicSettings().SetSurfaceForegroundPatternColor(color));
        }
    }

    public class HYLine
    {
        public HYLine(XYZ startPoint, XYZ endPoint)
        {
            // Builds a bounded line between the two points; points that are too close make
            // CreateBound throw.
            Line = Line.CreateBound(startPoint, endPoint);
        }

        public Line Line { get; }
    }
}

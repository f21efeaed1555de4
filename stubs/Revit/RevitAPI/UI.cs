// Stand-in for Autodesk Revit (a CAD host program): the UI side (Autodesk.Revit.UI, .UI.Selection), the command
// attributes, the application and its failure-processing event, as the add-in calls them.
using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.Attributes
{
    public enum TransactionMode { Automatic, Manual, ReadOnly }
    public enum JournalingMode { UsingCommandData, NoCommandData }
    public enum RegenerationOption { Automatic, Manual }

    [AttributeUsage(AttributeTargets.Class)]
    public class TransactionAttribute : Attribute { public TransactionAttribute(TransactionMode mode) { Mode = mode; } public TransactionMode Mode { get; } }
    [AttributeUsage(AttributeTargets.Class)]
    public class JournalingAttribute : Attribute { public JournalingAttribute(JournalingMode mode) { Mode = mode; } public JournalingMode Mode { get; } }
    [AttributeUsage(AttributeTargets.Class)]
    public class RegenerationAttribute : Attribute { public RegenerationAttribute(RegenerationOption option) { Option = option; } public RegenerationOption Option { get; } }
}

namespace Autodesk.Revit.DB.Events
{
    public class FailuresProcessingEventArgs : EventArgs
    {
        private readonly FailuresAccessor m_accessor;
        public FailuresProcessingEventArgs(FailuresAccessor accessor) { m_accessor = accessor; }
        public FailuresAccessor GetFailuresAccessor() => m_accessor;
    }
}

namespace Autodesk.Revit.DB
{
    public class FailureMessageAccessor
    {
        private readonly string m_text;
        public FailureMessageAccessor(string text) { m_text = text; }
        public string GetDescriptionText() => m_text;
    }

    public class FailuresAccessor
    {
        private readonly List<FailureMessageAccessor> m_messages;
        public FailuresAccessor(IEnumerable<FailureMessageAccessor> messages) { m_messages = new List<FailureMessageAccessor>(messages); }
        public IList<FailureMessageAccessor> GetFailureMessages() => m_messages.AsReadOnly();
        /// <summary>
        /// This stub removes any message it is given, since its messages carry no severity, whereas
        /// Revit's DeleteWarning throws for a failure message that is not a warning.
        /// </summary>
        public void DeleteWarning(FailureMessageAccessor message) { m_messages.Remove(message); }
    }
}

namespace Autodesk.Revit.ApplicationServices
{
    public class Application
    {
        // Revit raises this when a transaction ends with warnings; the stand-in's document makes none.
        public event EventHandler<DB.Events.FailuresProcessingEventArgs> FailuresProcessing;
    }
}

namespace Autodesk.Revit.UI.Selection
{
    public class Selection
    {
        // Answers PickPoint: in Revit, the user's click in the view.
        public Func<string, XYZ> PointPicker { get; set; }
        public XYZ PickPoint(string statusPrompt)
        {
            // With no PointPicker set, the pick counts as cancelled, and Revit throws this same
            // exception when the user cancels a pick.
            if (PointPicker == null) throw new Exceptions.OperationCanceledException("The user aborted the pick operation.");
            return PointPicker(statusPrompt);
        }
    }
}

namespace Autodesk.Revit.UI
{
    public enum Result { Failed = -1, Succeeded = 0, Cancelled = 1 }

    public interface IExternalCommand
    {
        Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements);
    }

    public class UIDocument
    {
        public UIDocument(Document document) { Document = document; }
        public Document Document { get; }
        public Selection.Selection Selection { get; } = new Selection.Selection();
    }

    public class UIApplication
    {
        public UIApplication(UIDocument activeUIDocument) { ActiveUIDocument = activeUIDocument; }
        public UIDocument ActiveUIDocument { get; }
        public ApplicationServices.Application Application { get; } = new ApplicationServices.Application();
    }

    public class ExternalCommandData
    {
        public ExternalCommandData(UIApplication application) { Application = application; }
        public UIApplication Application { get; }
    }
}

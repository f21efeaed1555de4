// Stand-in for Autodesk Revit (a CAD host program), the host's part and no more: loads the add-in assembly, makes a
// document whose active view is a floor plan (or the view type given with --view), runs Execute of the named
// command class, answers each PickPoint with the next "x y" line of standard input (end of input or "esc": the
// cancel exception Revit throws on Escape), answers message boxes with OK (printing their text), then prints the
// Result and one line per element the command left in the document.
using System;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

static class Program
{
    [STAThread]
    static int Main(string[] args)
    {
        if (args.Length < 2)
        {
            Console.WriteLine("usage: RevitHost.exe ADDIN.dll COMMAND.CLASS [--view FloorPlan|CeilingPlan|DraftingView|ThreeD|...]");
            return 2;
        }
        ViewType viewType = ViewType.FloorPlan;
        int v = Array.IndexOf(args, "--view");
        if (v > 0 && v + 1 < args.Length) viewType = (ViewType)Enum.Parse(typeof(ViewType), args[v + 1]);

        Assembly addin = Assembly.LoadFrom(args[0]);
        IExternalCommand command = (IExternalCommand)Activator.CreateInstance(addin.GetType(args[1], true));

        Document document = new Document(viewType);
        UIDocument uidoc = new UIDocument(document);
        uidoc.Selection.PointPicker = PickPoint;
        ExternalCommandData data = new ExternalCommandData(new UIApplication(uidoc));

        Timer dialogs = new Timer { Interval = 200 };
        dialogs.Tick += (s, e) => AnswerMessageBoxes();
        dialogs.Start();

        string message = "";
        // Elements the command adds to this set are never shown here; Revit highlights them when a
        // command returns Failed or Cancelled.
        Result result = command.Execute(data, ref message, new ElementSet());
        dialogs.Stop();
        Console.WriteLine("Result: " + result + (string.IsNullOrEmpty(message) ? "" : " (" + message + ")"));
        foreach (string line in document.DescribeNewElements())
            Console.WriteLine(line);
        return result == Result.Succeeded ? 0 : 1;
    }

    static XYZ PickPoint(string prompt)
    {
        Console.WriteLine("PickPoint: " + prompt);
        string line = Console.In.ReadLine();
        if (line == null || line.Trim().Equals("esc", StringComparison.OrdinalIgnoreCase))
            throw new Autodesk.Revit.Exceptions.OperationCanceledException("The user aborted the pick operation.");
        string[] xy = line.Split(new[] { ' ', '\t', ',' }, StringSplitOptions.RemoveEmptyEntries);
        return new XYZ(double.Parse(xy[0], CultureInfo.InvariantCulture), double.Parse(xy[1], CultureInfo.InvariantCulture), 0);
    }

    // A message box is answered with OK, as a user would, and its text printed.
    static void AnswerMessageBoxes()
    {
        foreach (Form form in Application.OpenForms)
        {
            if (!form.GetType().Name.Contains("MessageBox")) continue;
            FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            Console.WriteLine("Message: " + (text != null ? text.GetValue(form) : form.Text));
            form.DialogResult = DialogResult.OK;
            form.Close();
            return;
        }
    }
}

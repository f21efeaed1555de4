/*
 * Revit command that shows the drawing-setting form modally, then reports success.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.UI;
using WelviVio.Revit;

namespace WelviVio.HVAC
{
    [Regeneration(RegenerationOption.Manual)]
    [Journaling(JournalingMode.UsingCommandData)]
    [Transaction(TransactionMode.Manual)]
    public class TELLEZADrawSettingCmd : HYNoTranExternalCommand
    {
        public override Result HYExecute()
        {
            var form = new FormTELLEZADrawSetting();
            // Blocks until closed; the dialog result is ignored, so cancelling still returns
            // Succeeded.
            form.ShowDialog();

            return Result.Succeeded;
        }
    }
}

/*
 * Nine Revit external commands, each of which opens one modal form and does nothing else. All of
 * them derive from HYNoTranExternalCommand and put their work in the HYExecute override. The
 * attributes declare manual transaction mode, so Revit opens no transaction around these commands,
 * and any model change would have to be made in transactions the forms start themselves. Each
 * command returns Succeeded once its form closes, however it was closed.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.UI;
using WelviVio.Revit;

namespace WelviVio.HVAC
{
    /// <summary>
    /// 空气状态参数
    /// </summary>
    [Regeneration(RegenerationOption.Manual)]
    [Journaling(JournalingMode.UsingCommandData)]
    [Transaction(TransactionMode.Manual)]
    public class AirStateParamCmd : HYNoTranExternalCommand
    {
        /// <summary>
        /// ShowDialog blocks until the user closes the form, and its DialogResult is discarded, so
        /// closing with Cancel still reports Succeeded to Revit.
        /// </summary>
        public override Result HYExecute()
        {
            var form = new FormAirStateParam();
            form.ShowDialog();

            return Result.Succeeded;
        }
    }

    /// <summary>
    /// 回风与新风处理
    /// </summary>
    [Regeneration(RegenerationOption.Manual)]
    [Journaling(JournalingMode.UsingCommandData)]
    [Transaction(TransactionMode.Manual)]
    public class ReturnAirProcessCmd : HYNoTranExternalCommand
    {
        public override Result HYExecute()
        {
            // The form is created with no arguments, so the command passes it neither the document
            // nor the command data.
            var form = new FormReturnAirProcess();
            form.ShowDialog();

            return Result.Succeeded;
        }
    }

    /// <summary>
    /// 风机盘管加独立新风系统
    /// </summary>
    [Regeneration(RegenerationOption.Manual)]
    [Journaling(JournalingMode.UsingCommandData)]
    [Transaction(TransactionMode.Manual)]
    public class FCUIndependentFreshAirSysCmd : HYNoTranExternalCommand
    {
        public override Result HYExecute()
        {
            var form = new FormFCUIndependentFreshAirSys();
            form.ShowDialog();

            return Result.Succeeded;
        }
    }

    /// <summary>
    /// 自定义计算/查找公式
    /// </summary>
    [Regeneration(RegenerationOption.Manual)]
    [Journaling(JournalingMode.UsingCommandData)]
    [Transaction(TransactionMode.Manual)]
    public class CustomProcessCmd : HYNoTranExternalCommand
    {
        public override Result HYExecute()
        {
            // Any result the form computes stays with the form; HYExecute reads nothing from it
            // after ShowDialog returns.
            var form = new FormCustomProcess();
            form.ShowDialog();

            return Result.Succeeded;
        }
    }

    /// <summary>
    /// 焓湿查询
    /// </summary>
    [Regeneration(RegenerationOption.Manual)]
    [Journaling(JournalingMode.UsingCommandData)]
    [Transaction(TransactionMode.Manual)]
    public class MixedAirProcessCmd : HYNoTranExternalCommand
    {
        public override Result HYExecute()
        {
            var form = new FormMixedAirProcess();
            form.ShowDialog();

            return Result.Succeeded;
        }
    }

    /// <summary>
    /// 计算结果显示
    /// </summary>
    [Regeneration(RegenerationOption.Manual)]
    [Journaling(JournalingMode.UsingCommandData)]
    [Transaction(TransactionMode.Manual)]
    public class ResultShowCmd : HYNoTranExternalCommand
    {
        public override Result HYExecute()
        {
            var form = new FormResultShow();
            form.ShowDialog();

            return Result.Succeeded;
        }
    }

    /// <summary>
    /// 温差空调送风量计算
    /// </summary>
    [Regeneration(RegenerationOption.Manual)]
    [Journaling(JournalingMode.UsingCommandData)]
    [Transaction(TransactionMode.Manual)]
    public class TempDiffAirSupplyVolumeCalCmd : HYNoTranExternalCommand
    {
        public override Result HYExecute()
        {
            var form = new FormTempDiffAirSupplyVolumeCal();
            form.ShowDialog();

            return Result.Succeeded;
        }
    }

    /// <summary>
    /// 两点间温差
    /// </summary>
    [Regeneration(RegenerationOption.Manual)]
    [Journaling(JournalingMode.UsingCommandData)]
    [Transaction(TransactionMode.Manual)]
    public class TwoPointDiffCalCmd : HYNoTranExternalCommand
    {
        public override Result HYExecute()
        {
            var form = new FormTwoPointDiffCal();
            form.ShowDialog();

            return Result.Succeeded;
        }
    }

    /// <summary>
    /// 气象参数管理
    /// </summary>
    [Regeneration(RegenerationOption.Manual)]
    [Journaling(JournalingMode.UsingCommandData)]
    [Transaction(TransactionMode.Manual)]
    public class MeteorologicalParamManageCmd : HYNoTranExternalCommand
    {
        public override Result HYExecute()
        {
            // A new form is made on each run, so this command carries no values from one run into
            // the next.
            var form = new FormMeteorologicalParamManage();
            form.ShowDialog();

            return Result.Succeeded;
        }
    }
}

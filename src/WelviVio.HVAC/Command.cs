/*
 * Runs a Revit command that starts the external TELLEZA.exe helper from the product's Sequence
 * folder, then keeps asking the user to pick points and passes each point to DrawTELLEZA. The pick
 * loop ends only when picking or drawing throws. When the helper exits, OnSequenceProcessExited
 * refocuses Revit and simulates Escape presses, which cancels the pending pick and so ends the
 * loop. The temp file %TEMP%\Sequence\hshtmp.dat is deleted before the helper starts and again
 * after it exits. A failure-processing handler that hides one named warning stays attached for the
 * whole session.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Timers;
using WelviVio.Controls;
using WelviVio.LIB;
using WelviVio.Revit;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Autodesk.Revit.UI.Selection;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace WelviVio.HVAC
{
    /// <summary>
    /// Manual transaction mode means Revit opens no transaction for the command, so any model
    /// changes must open their own.
    /// </summary>
    [Transaction(TransactionMode.Manual)]
    [Journaling(JournalingMode.NoCommandData)]
    [Regeneration(RegenerationOption.Manual)]
    public class CommandTELLEZA : IExternalCommand
    {
        [DllImport("kernel32.dll", EntryPoint = "WinExec")]
        public static extern int WinExec(string exeName, int operType);

        [DllImport("user32.dll", EntryPoint = "SetFocus")]
        public static extern IntPtr SetFocus(IntPtr intPtr);

        [DllImport("user32.dll", EntryPoint = "SetParent", SetLastError = true)]
        private static extern long SetParent(IntPtr p0, IntPtr p1);

        [DllImport("user32.dll", EntryPoint = "ShowWindow", ExactSpelling = true, CharSet = CharSet.Auto)]
        public static extern int ShowWindow(IntPtr hwnd, Int32 nCmdShow);

        /// <summary>
        /// keybd_event injects keystrokes into whichever window has input focus, which is why every
        /// call below first focuses Revit.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "keybd_event")]
        public static extern void keybd_event(Byte bVk, Byte bScan, Int32 dwFlags, Int32 dwExtraInfo);

        [DllImport("user32.dll", EntryPoint = "SendMessageA")]
        public static extern int SendMessage(IntPtr hwnd, int wMsg, IntPtr wParam, IntPtr lParam);

        /// <summary>
        /// Static, so the Revit main window handle is captured on the first run and reused by later
        /// runs; the Exited handler also reads it from outside the Revit API thread.
        /// </summary>
        public static HYWindowHandle hWndRevit;
        /// <summary>
        /// Kept so the catch block can find and kill the helper by its process Id.
        /// </summary>
        private Process sequenceProcess;

        [MethodImpl(MethodImplOptions.NoInlining)]
        Result IExternalCommand.Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            // 记录统计信息
            BuryingPointOperator.RecordCommandBuryingPoint();

            //检查当前项目的族是否是最新的版本
            if (!FamilyVersionCheck.BeNewestFamily(commandData.Application.ActiveUIDocument.Document))
            {
                // The command stops here before touching the view or starting the helper.
                HYMessageBox.Show(StringTable.FamilyNeedUpdate);
                return Result.Failed;
            }
            UIDocument uidocument = commandData.Application.ActiveUIDocument;
            Document document = uidocument.Document;

            // Only ceiling plans, drafting views and floor plans are allowed; if ViewCheck rejects
            // the active view, the command returns Failed without starting the helper.
            List<ViewType> acceptedViewTypes = new List<ViewType>();
            acceptedViewTypes.Add(ViewType.CeilingPlan);
            acceptedViewTypes.Add(ViewType.DraftingView);
            acceptedViewTypes.Add(ViewType.FloorPlan);

            if (!commandData.Application.ActiveUIDocument.ViewCheck(acceptedViewTypes))
            {
                commandData.Application.ActiveUIDocument.Document.SynchronizeWithCentralRelinquish();//与中心同步并保留所有者
                return Result.Failed;
            }

            // 获取当前窗口句柄
            if (hWndRevit == null)
                hWndRevit = new HYWindowHandle(Process.GetCurrentProcess().MainWindowHandle);
            Selection selection = uidocument.Selection;
            HYDebugView.WriteDebugInfo(hWndRevit.Handle.ToString(), "例程CommandHST中");

            // The handler is subscribed before the try so the finally block always removes it;
            // left attached, it would keep filtering failures for later commands.
            HideWarningAndErroringKit hideWarningAndErroringKit = new HideWarningAndErroringKit(new List<string>() { "已复制的内容对象位于其源模型范围之外" }, HideWarningAndErroringKit.HideKitEnum.OkOnly);
            commandData.Application.Application.FailuresProcessing += hideWarningAndErroringKit.OnFailuresProcessing;
            try
            {
                //确保隐藏通信文件被删除。
                Delete(false);

                //开启隐藏窗口
                string file_path = System.IO.Path.Combine(Product.BinLocation, "Sequence", "TELLEZA.exe");
                sequenceProcess = Process.Start(file_path, "TELLEZA hi");
                // Exited is raised only when EnableRaisingEvents is true, and it must be set
                // before the handler can react to the helper closing.
                sequenceProcess.EnableRaisingEvents = true;
                sequenceProcess.Exited += OnSequenceProcessExited;
                ShowWindow(sequenceProcess.Handle, 0);

                // 激活Revit窗口，以免dialog遮蔽回车消息
                int WM_SETFOCUS = 0x7;
                // 0x7 is WM_SETFOCUS, sent synchronously to the Revit main window so the following
                // picks receive input instead of the helper.
                SendMessage(hWndRevit.Handle, WM_SETFOCUS, IntPtr.Zero, IntPtr.Zero);
                HYProcessTools.SetForegroundWindow(hWndRevit.Handle);

                // Each pass waits in PickPoint; when the user or the Exited handler presses
                // Escape, PickPoint throws and the catch ends the loop.
                while (true)
                {
                    try
                    {
                        HYDebugView.WriteDebugInfo(hWndRevit.Handle.ToString() + ":hWndRevit.Handle", "例程CommandHST中");
                        // 用try catch捕获对话框窗口被外部强制结束后发出的Exception
                        XYZ pickedPoint = selection.PickPoint("请选择终点");
                        // A new DrawTELLEZA is built for each point; a non-empty return is shown
                        // to the user and the loop carries on with the next pick.
                        string result = new DrawTELLEZA(document).Excute(pickedPoint);
                        if (!String.IsNullOrEmpty(result))
                        {
                            HYMessageBox.Show(result);
                        }
                    }
                    catch (Exception)
                    {
                        // 杀死HST进行。强制结束HST进程
                        Process[] p = Process.GetProcesses();
                        // The Kill happens only if a process with the helper's Id is still listed,
                        // so a helper that has already exited is not killed again.
                        for (int i = 0; i < p.Length; i++)
                        {
                            if (p[i].Id.Equals(sequenceProcess.Id))
                                sequenceProcess.Kill();
                        }
                        // Any exception, including one thrown by the drawing step, ends the
                        // session.
                        break;// 退出while(true)
                    }
                };

            }
            finally
            {
                // Runs even when an exception escapes the try, so the warning filter never
                // outlives the command.
                commandData.Application.Application.FailuresProcessing -= hideWarningAndErroringKit.OnFailuresProcessing;
            }
            // Reached only after the loop breaks normally; an exception thrown inside the try
            // skips this call and the Succeeded result.
            commandData.Application.ActiveUIDocument.Document.SynchronizeWithCentralRelinquish();//与中心同步并保留所有者
            return Result.Succeeded;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnSequenceProcessExited(Object sender, EventArgs e)
        {
            HYDebugView.WriteDebugInfo("TELLEZA 外部进程关闭。。。", "例程CommandHST中");
            HYDebugView.WriteDebugInfo("WinforTELLEZA.exe外部进程关闭 -->发送两次hLZWsssOTPYUqaCSImS消息（C#顺序不同）", "例程CommandHST中");
            // Two Escape presses are sent 500 ms apart, and each call also waits 500 ms after
            // focusing, so this handler blocks for about 1.5 s.
            SendEscapeToRevit();
            //有时hst点100，doc.regeneration会弹出。
            System.Threading.Thread.Sleep(500);
            SendEscapeToRevit();
            HYDebugView.WriteDebugInfo("hLZWsssOTPYUqaCSImS完成", "例程CommandHST中");
            // Removes the exchange file so the next run starts without a stale result.
            Delete(true);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SendEscapeToRevit()
        {
            const int VK_ESCAPE = 0x1B;

            // Despite its name, a flag value of 0 is a plain key-down; with the key-up flag 0x2
            // the pair makes one full Escape press.
            const byte KEYEVENTF_EXTENDEDKEY = 0x0;//键按下
            const byte KEYEVENTF_KEYUP = 0x2; //键松开

            const int WM_SETFOCUS = 0x7;
            SendMessage(hWndRevit.Handle, WM_SETFOCUS, IntPtr.Zero, IntPtr.Zero);

            // Gives Revit time to process the focus message before the keystroke arrives.
            System.Threading.Thread.Sleep(500);
            keybd_event(VK_ESCAPE, 0, KEYEVENTF_EXTENDEDKEY, 0);
            keybd_event(VK_ESCAPE, 0, KEYEVENTF_KEYUP, 0);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnTimerElapsed(Object sender, System.Timers.ElapsedEventArgs e)
        {
            // Does nothing until the exchange file appears; once it exists, Revit is focused and
            // gets one Escape press.
            bool resultFileExists = ResultFileExists();
            HYDebugView.WriteDebugInfo("tQ_LoJbk_9_e7WTBJiQ--> timer", "例程CommandHST中");
            if (resultFileExists)
            {
                HYDebugView.WriteDebugInfo("TELLEZA 外部进程关闭。。。", "例程CommandHST中");
                const int VK_ESCAPE = 0x1B;

                const byte KEYEVENTF_EXTENDEDKEY = 0x0;//键按下
                const byte KEYEVENTF_KEYUP = 0x2; //键松开

                const int WM_SETFOCUS = 0x7;
                HYDebugView.WriteDebugInfo("WinforTELLEZA.exe外部进程关闭 -->发送两次hLZWsssOTPYUqaCSImS消息（C#顺序不同）", "例程CommandHST中");
                SetFocus(hWndRevit.Handle);
                SendMessage(hWndRevit.Handle, WM_SETFOCUS, IntPtr.Zero, IntPtr.Zero);

                keybd_event(VK_ESCAPE, 0, KEYEVENTF_EXTENDEDKEY, 0);
                keybd_event(VK_ESCAPE, 0, KEYEVENTF_KEYUP, 0);
                HYDebugView.WriteDebugInfo("hLZWsssOTPYUqaCSImS完成", "例程CommandHST中");
                // Deleting the file means later ticks find nothing and send no further Escape
                // presses.
                Delete(true);
            }
        }

        /// <summary>
        /// 隐藏通信文件是否存在。
        /// 用来判定HST计算过程已经完成。
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool ResultFileExists()
        {
            bool resultContent = false;
            // This path must match the one in Delete, since one checks for the file and the other
            // removes it.
            string resultfilepath = Path.Combine(Environment.ExpandEnvironmentVariables("%TEMP%"), "Sequence", "hshtmp.dat");
            HYDebugView.WriteDebugInfo("f0TPY7kCyuMFzff", "例程CommandHST中");
            resultContent = File.Exists(resultfilepath);
            HYDebugView.WriteDebugInfo("f0TPY7kCyuMFzff result" + resultContent.ToString(), "例程CommandHST中");
            return resultContent;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Delete(bool startsend = false)
        {
            string resultfilepath = Path.Combine(Environment.ExpandEnvironmentVariables("%TEMP%"), "Sequence", "hshtmp.dat");
            HYDebugView.WriteDebugInfo("清理残留的通讯文件 analsitReportPath ==" + resultfilepath, "例程CommandHST中");
            if (File.Exists(resultfilepath))
            {
                HYDebugView.WriteDebugInfo("tQ_LoJbk_9_e7WTBJiQ1", "例程CommandHST中");
                File.Delete(resultfilepath);
                // startsend only adds a log line; the file is deleted either way.
                if (startsend)
                {
                    HYDebugView.WriteDebugInfo("tQ_LoJbk_9_e7WTBJiQ2send", "例程CommandHST中");
                }
            }
        }
    }
}

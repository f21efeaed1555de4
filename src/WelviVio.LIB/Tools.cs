/*
 * Shared helpers: a handle wrapper usable as a WinForms owner, trace output, information and
 * warning boxes sharing one caption, and XML loading. It also holds parsing that falls back to a
 * default, a user32 foreground-window call and a local log of command use.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml;

namespace WelviVio.LIB
{
    /// <summary>
    /// 窗口句柄
    /// </summary>
    public class HYWindowHandle : IWin32Window
    {
        /// <summary>
        /// Wraps a raw window handle so it can be passed wherever IWin32Window is expected, such as
        /// a dialog owner.
        /// </summary>
        public HYWindowHandle(IntPtr handle)
        {
            Handle = handle;
        }

        public IntPtr Handle { get; }
    }

    /// <summary>
    /// 调试信息输出
    /// </summary>
    public static class HYDebugView
    {
        public static void WriteDebugInfo(string info, string category)
        {
            // Writes to the Trace listeners, with category as the label.
            Trace.WriteLine(info, category);
        }
    }

    /// <summary>
    /// 统一的提示框
    /// </summary>
    public static class HYMessageBox
    {
        public const string Caption = "提示";

        public static DialogResult Show(string text)
        {
            return MessageBox.Show(text, Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static DialogResult Warning(string text)
        {
            return MessageBox.Show(text, Caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }

    public static class XMLOperating
    {
        public static XmlDocument LoadXml(string path)
        {
            XmlDocument xmlDocument = new XmlDocument();
            xmlDocument.Load(path);
            return xmlDocument;
        }
    }

    /// <summary>
    /// 字符串转换，转换失败时返回默认值
    /// </summary>
    public static class StringTools
    {
        public static int ToInt(string value, int defaultValue)
        {
            int result;
            return int.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out result) ? result : defaultValue;
        }

        public static double ToDouble(string value, double defaultValue)
        {
            double result;
            return double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out result) ? result : defaultValue;
        }

        public static bool ToBool(string value, bool defaultValue)
        {
            bool result;
            // bool.TryParse accepts "true" or "false" in any letter case; anything else returns
            // defaultValue.
            return bool.TryParse(value, out result) ? result : defaultValue;
        }
    }

    public static class HYProcessTools
    {
        [DllImport("user32.dll", EntryPoint = "SetForegroundWindow")]
        private static extern bool SetForegroundWindowNative(IntPtr hWnd);

        public static bool SetForegroundWindow(IntPtr hWnd)
        {
            // Returns the Win32 result, true when the window was brought to the foreground.
            return SetForegroundWindowNative(hWnd);
        }
    }

    /// <summary>
    /// 命令使用统计（埋点）：只记在本机用户目录，不发送
    /// </summary>
    public static class BuryingPointOperator
    {
        public static void RecordCommandBuryingPoint()
        {
            try
            {
                // StackFrame(1) is the direct caller, so the log records the full name of the type
                // that called this method.
                string command = new StackFrame(1).GetMethod().DeclaringType.FullName;
                string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "WelviVio");
                Directory.CreateDirectory(folder);
                // Each call appends one line: a sortable local timestamp, a space and the type
                // name.
                File.AppendAllText(Path.Combine(folder, "BuryingPoint.log"), DateTime.Now.ToString("s") + " " + command + Environment.NewLine);
            }
            catch (Exception ex)
            {
                // Any failure, such as a file access error, is only traced, so recording cannot
                // stop the calling command.
                HYDebugView.WriteDebugInfo(ex.Message, "BuryingPoint");
            }
        }
    }
}

/*
 * Progress window that callers advance one step per RefreshProgressBar call; it closes itself when
 * the value reaches Maximum. With canCancel, a Cancel button only sets m_stopTag. The caller must
 * poll that flag and stop on its own, since the form stays open.
 */
using System;
using System.Windows.Forms;

namespace WelviVio.ProgressBar
{
    /// <summary>
    /// 进度条窗口：每次刷新前进一格，到最大值时自动关闭；取消后 m_stopTag 为 true
    /// </summary>
    public class ProgressBarForm : Form
    {
        /// <summary>
        /// While the caller loops on the UI thread, the Cancel click can only run inside the
        /// DoEvents call in RefreshProgressBar.
        /// </summary>
        public bool m_stopTag;

        private readonly System.Windows.Forms.ProgressBar m_progressBar;

        public ProgressBarForm(int maximum, ProgressBarStyle style, bool canCancel)
        {
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new System.Drawing.Size(360, canCancel ? 70 : 40);
            m_progressBar = new System.Windows.Forms.ProgressBar { Maximum = maximum, Style = style, Left = 10, Top = 10, Width = 340 };
            Controls.Add(m_progressBar);
            if (canCancel)
            {
                Button cancel = new Button { Text = "取消", Left = 275, Top = 38, Width = 75 };
                cancel.Click += (s, e) => m_stopTag = true;
                Controls.Add(cancel);
            }
        }

        /// <summary>
        /// 所有者可以是 Revit 的主窗口（不是 .NET 窗体）
        /// </summary>
        public new void Show(IWin32Window owner)
        {
            // A handle that belongs to no .NET form leaves Owner null, and the form is then shown
            // without an owner.
            Owner = owner == null ? null : Control.FromHandle(owner.Handle) as Form;
            Show();
        }

        public void RefreshProgressBar()
        {
            if (m_progressBar.Value < m_progressBar.Maximum)
            {
                m_progressBar.Value++;
            }
            // DoEvents lets the bar repaint and Cancel clicks run while the caller's loop keeps
            // the thread busy.
            Application.DoEvents();
            // With Maximum 3, the third call reaches 3 and closes the form.
            if (m_progressBar.Value >= m_progressBar.Maximum)
            {
                Close();
            }
        }
    }
}

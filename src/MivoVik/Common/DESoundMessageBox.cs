/*
 * Shows a CreateForm window, plays the asterisk sound and closes it after 3000 ms using a WinForms
 * Timer.
 */
using System.Media;
using System.Windows.Forms;

namespace MivoVik.Common
{
    /// <summary>
    /// 带提示音、自动关闭的提示框(非模态)
    /// </summary>
    public static class DESoundMessageBox
    {
        #region 方法

        /// <summary>
        /// 显示提示并播放系统提示音,3 秒后自动关闭
        /// </summary>
        public static void ShowToast(string title, string text)
        {
            Form frmToast = DEMsgBox.CreateForm(title, text);
            Timer timer = new Timer();
            timer.Interval = 3000;
            timer.Tick += delegate { frmToast.Close(); };
            // Disposing the timer on FormClosed stops it whether the tick or the user closed the
            // form.
            frmToast.FormClosed += delegate { timer.Dispose(); };
            frmToast.Show();
            SystemSounds.Asterisk.Play();
            timer.Start();
        }

        #endregion
    }
}

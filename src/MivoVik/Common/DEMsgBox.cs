/*
 * Builds small non-modal message windows. CreateForm makes a 320×160, topmost, screen-centered
 * form with a centered label, and ShowText adds an OK button and shows it. DESoundMessageBox
 * reuses CreateForm for its toast.
 */
using System.Drawing;
using System.Windows.Forms;

namespace MivoVik.Common
{
    /// <summary>
    /// 提示框(非模态,不阻塞调用方)
    /// </summary>
    public static class DEMsgBox
    {
        #region 方法

        /// <summary>
        /// 显示带“确定”按钮的提示框
        /// </summary>
        public static void ShowText(string title, string text)
        {
            Form frmMsg = CreateForm(title, text);
            Button btnOk = new Button();
            btnOk.Text = "确定";
            btnOk.Dock = DockStyle.Bottom;
            // Clicking OK closes the non-modal form, which ends its life.
            btnOk.Click += delegate { frmMsg.Close(); };
            frmMsg.Controls.Add(btnOk);
            // Show, not ShowDialog, so ShowText returns at once and the caller keeps running.
            frmMsg.Show();
        }

        /// <summary>
        /// 建立标题为 title、标签显示 text 的窗体
        /// </summary>
        internal static Form CreateForm(string title, string text)
        {
            Form frmMsg = new Form();
            frmMsg.Text = title;
            // The size is fixed, and nothing resizes the form for long text.
            frmMsg.Size = new Size(320, 160);
            frmMsg.StartPosition = FormStartPosition.CenterScreen;
            frmMsg.TopMost = true;
            Label lbText = new Label();
            lbText.Dock = DockStyle.Fill;
            lbText.TextAlign = ContentAlignment.MiddleCenter;
            lbText.Text = text;
            frmMsg.Controls.Add(lbText);
            return frmMsg;
        }

        #endregion
    }
}

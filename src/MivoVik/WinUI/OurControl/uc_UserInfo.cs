/*
 * Lets the user replace a card picture. After a file is chosen, it is copied into an emptied
 * picture folder under a generated name. That copy then overwrites the per-user card file named in
 * the text box and is shown in the picture box. IsSelected is write-only and gates the click
 * handler, so it must be set to true first or the button does nothing. Errors anywhere in the copy
 * chain are caught and logged.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using MivoVik.Service;
using MivoVik.Common;
using MivoVik.WinUI.Properties;
using System.Diagnostics;
namespace MivoVik.WinUI.OurControl
{
    public partial class uc_UserInfo :UserControl
    {
        #region 字段

        /// <summary>
        /// 是否可为选
        /// </summary>
        private bool _isSelected;
        private IContainer components;
        private DevComponents.DotNetBar.Validator.Highlighter highlighter;
        private Panel panel1;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private TextBox textBox1;
        private Label label1;
        private TextBox textBox2;
        private Label label2;
        private Label label3;
        private Label label4;
        private TextBox textBox3;
        private Label label5;
        private TextBox textBox4;
        private TextBox textBox5;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label label9;
        private Label label10;
        private Label label11;
        private Label label12;
        private Panel panel2;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private TextBox textBox6;
        private Label label13;
        private TextBox textBox7;
        private Label label14;
        private ToolTip toolTip;
        private Label label15;
        private RichTextBox richTextBox;
        private TextBox textBox8;
        private Label label16;
        private PictureBox cardPictureBox;
        private OpenFileDialog openFileDialog;
        private DevComponents.DotNetBar.ButtonX changeCardButton;
        private TextBox cardFileNameTextBox;

        #endregion

        static uc_UserInfo()
        {
            MivoVikSiteStart.Startup();
        }

        #region 构造函数
        public uc_UserInfo()
        {
            this.InitializeComponent();
        }

        #endregion

        #region 属性

        /// <summary>
        /// There is no getter; the value is read only by changeCardButton_Click.
        /// </summary>
        public bool IsSelected
        {
            set
            {
                this._isSelected = value;
            }
        }

        #endregion

        #region 事件


        private void changeCardButton_Click(object sender, EventArgs e)
        {
            // Until IsSelected has been set to true, clicks are ignored and no dialog opens.
            if (this._isSelected)
            {
                if (this.openFileDialog.ShowDialog(this) == DialogResult.OK)
                {
                    try
                    {
                        // A new Random is created on each click, and its NextDouble value forms
                        // the front of the generated file name.
                        Random random = new Random();
                        if (!Directory.Exists(YWTConst.PicDataDir))
                        {
                            Directory.CreateDirectory(YWTConst.PicDataDir);
                        }
                        else
                        {
                            // The folder is deleted with its contents and then recreated, so only
                            // the newest pick remains in it. If a file inside is locked, Delete
                            // throws and the click ends in the catch below.
                            Directory.Delete(YWTConst.PicDataDir, true);
                            Directory.CreateDirectory(YWTConst.PicDataDir);
                        }
                        string extension = Path.GetExtension(this.openFileDialog.FileName);
                        // The name is the random double's text, then DateTimeTools.getTime's text,
                        // then the source's extension. A pick of "card.PNG" keeps ".PNG", and a
                        // file with no extension gives a name with none.
                        string fileName = random.NextDouble() + "" + DateTimeTools.getTime(DateTime.Now) + extension;
                        string filePath = Path.Combine(YWTConst.PicDataDir, fileName);
                        // Overwrite is allowed, although the folder was just emptied.
                        File.Copy(this.openFileDialog.FileName, filePath, true);
                        if ((filePath != null) && (filePath != ""))
                        {
                            // The target is Temp\<userId>\image\<text box value> under the
                            // start-up folder. If the box is empty, the target is the image folder
                            // itself, so the copy below throws and ends in the catch.
                            if (File.Exists(Path.Combine(Application.StartupPath, @"MivoVikBrokerBoss\信息资料\Temp\"+ YWTConst.YWTUser.userId + @"\image\" + this.cardFileNameTextBox.Text.Trim())))
                            {
                                // File.Copy with overwrite fails on a read-only target, so any
                                // existing card file is set to Normal attributes first.
                                File.SetAttributes(Path.Combine(Application.StartupPath, @"MivoVikBrokerBoss\信息资料\Temp\" + YWTConst.YWTUser.userId + @"\image\" + this.cardFileNameTextBox.Text.Trim()), FileAttributes.Normal);
                            }
                            // If the image folder does not exist, this throws
                            // DirectoryNotFoundException. The catch logs it, and the picture box
                            // keeps its old image.
                            File.Copy(filePath, Path.Combine(Application.StartupPath, @"MivoVikBrokerBoss\信息资料\Temp\"+ YWTConst.YWTUser.userId + @"\image\" + this.cardFileNameTextBox.Text.Trim()), true);
                        }
                        // The copy, not the user's original, is shown, and only once the target copy
                        // above has succeeded. It is read into memory, so no copy stays locked, and
                        // the previous picture is released.
                        Image oldImage = this.cardPictureBox.Image;
                        this.cardPictureBox.Image = Image.FromStream(new MemoryStream(File.ReadAllBytes(filePath)));
                        if (oldImage != null) oldImage.Dispose();
                    }
                    catch (Exception ex)
                    {
                        // Failures are logged only; no message reaches the user, and the picture
                        // shown stays as it was.
                        MivoVikSiteStart.SystemLog(this.Name, ex.Message + "," + ex.StackTrace, "修改名片时", UIFunc.ErrLogPath);
                        HLog.Debug(ex.ToString());
                    }
                }
            }
        }

        #endregion
    }
}

/*
 * Starts the client application. It exits early if RunningInstance returns false, then runs the
 * auto-updater; any update failure only shows a warning. Next it routes unhandled exceptions and
 * shows the login dialog. A successful login drives a splash screen through loading website info
 * and initializing housing items, then runs frm_Main until it closes.
 */
using MivoVik.Common;
using MivoVik.UpdateSoft;
using System;
using System.Net;
using System.Windows.Forms;
using System.Xml;
using MivoVik.Service;
using MivoVik.ResponseEntity;

namespace MivoVik.WinUI
{
    static partial class Program
    {
        [STAThread]
        static void Main()
        {
            // A false result ends Main here, before the update check runs or any form is created.
            if (!RunningInstance())
            {
                MessageBox.Show("已检测到系统正在运行.", MsgInfo.ToolTipInfo, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            #region 第一步 升级程序

            #region 软件自动升级服务 V1.0
            // Update failures never stop startup: each catch only shows a warning, and execution
            // falls through to the login step. The specific catches must stay above the catch-all
            // Exception, or the compiler rejects them as unreachable.
            try
            {
                IAutoUpdater iAutoUpdater = new AutoUpdater();

                iAutoUpdater.Update(false);
            }
            #region 异常信息
            catch (WebException)//检查升级文件出错时
            {
                MessageBox.Show("升级服务加载发生异常,如登录后功能不能正常使用,请手动升级或重新下载软件安装或联系相关人员.", "牵房升级服务提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (XmlException)//读取XML格式文件出错时
            {
                MessageBox.Show("加载更新服务文件发生异常,如登录后功能不能正常使用,请手动升级或重新下载软件安装或联系相关人员.", "牵房升级服务提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (NotSupportedException)//升级文件中的地址写错时
            {
                MessageBox.Show("升级服务地址错误,如登录后功能不能正常使用,请手动升级或重新下载软件安装或联系相关人员.", "牵房升级服务提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (ArgumentException)//当XML中的节点不存在时
            {
                MessageBox.Show("升级过程中发生异常,如登录后功能不能正常使用,请手动升级或重新下载软件安装或联系相关人员.", "牵房升级服务提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (Exception)
            {
                MessageBox.Show("在升级过程中发生了异常,如登录后功能不能正常使用,请手动升级或重新下载软件安装或联系相关人员.", "牵房升级服务提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            #endregion

            #endregion

            #endregion

            // These calls come before the login form is created. SetCompatibleTextRenderingDefault
            // and SetUnhandledExceptionMode throw InvalidOperationException once the application
            // has created its first window.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // CatchException sends UI-thread exceptions to Application_ThreadException instead of
            // the default error dialog. Exceptions on other threads reach
            // CurrentDomain_UnhandledException.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(Application_ThreadException);
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);
 
            try
            {
                #region 第三步 进行登录验证

                frm_Login loginForm = new frm_Login();
                loginForm.StartPosition = FormStartPosition.CenterScreen;

                // Any result other than OK skips the whole startup block, so Main returns without
                // showing the main form.
                if (DialogResult.OK == loginForm.ShowDialog())
                {
                    loginForm.Close();
                    loginForm.Dispose();

                    MivoVik.ManageCenter.Splasher.Show(typeof(ServerSide.SplashScreen.frmSplash));
                    MivoVik.ManageCenter.Splasher.Status = "正在启动应用程序...";

                    // The pauses keep each splash message readable. They add 150+200+200+300 = 850
                    // ms normally, or 150+2000+200+300 = 2650 ms when website loading reports an
                    // error.
                    System.Threading.Thread.Sleep(150);

                    #region 检查启动需要加载的配置文件
                    MivoVik.ManageCenter.Splasher.Status = "正在加载配置信息...";

                    string errorMessage = string.Empty;

                    new WebSite().LoadWebSiteInfo(ref errorMessage);

                    // A non-empty errorMessage does not stop startup: it is shown as the splash
                    // status for two seconds, then loading continues.
                    if (!string.IsNullOrEmpty(errorMessage))
                    {
                        MivoVik.ManageCenter.Splasher.Status = errorMessage;

                        System.Threading.Thread.Sleep(2000);
                    }
                    else
                        System.Threading.Thread.Sleep(200);
                    #endregion

                    MivoVik.ManageCenter.Splasher.Status = "正在初始化系统信息...";

                    // Uses the same PublishOperateType.Housing value that
                    // frm_BrokerHousingSalesCommon passes when it submits a listing.
                    new MyHouseInfo().InitMyHouseItems((int)PublishOperateType.Housing);
                    System.Threading.Thread.Sleep(200);

                    MivoVik.ManageCenter.Splasher.Status = "加载完成,欢迎您使用牵房软件.";
                    System.Threading.Thread.Sleep(300);
                    // The splash is closed before Application.Run, which blocks until frm_Main
                    // closes.
                    MivoVik.ManageCenter.Splasher.Close();

                    Application.Run(new frm_Main());
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Exceptions escaping the login and startup steps are logged here, and Main then
                // returns, ending the program.
                FileCreate.WriteErrLog("全局捕获异常", ex);
            }
        }
    }
}

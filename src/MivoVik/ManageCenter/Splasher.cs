/*
 * Runs a splash form on its own STA background thread with its own message loop. Show blocks until
 * the form is shown and stored in frmSplash, Status marshals text to it through Invoke, and Close
 * closes it on its own thread and joins that thread. The form type must derive from Form and
 * implement ISplashForm.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace MivoVik.ManageCenter
{
    /// <summary>
    /// 启动画面:在独立的界面线程上显示,状态文字在该线程上设置
    /// </summary>
    public static class Splasher
    {
        #region 字段

        /// <summary>
        /// 启动画面窗体
        /// </summary>
        private static Form frmSplash;

        /// <summary>
        /// 启动画面的界面线程
        /// </summary>
        private static Thread splashThread;

        #endregion

        #region 属性

        /// <summary>
        /// 状态文字:交给画面线程上的 ISplashForm.SetStatusInfo,显示后才返回
        /// </summary>
        public static string Status
        {
            set
            {
                // Before Show or after Close, frmSplash is null and the text is dropped.
                if (frmSplash != null)
                {
                    // Invoke runs SetStatusInfo on the splash thread and blocks until it finishes.
                    frmSplash.Invoke(new MethodInvoker(delegate { ((ISplashForm)frmSplash).SetStatusInfo(value); }));
                }
            }
        }

        #endregion

        #region 方法

        /// <summary>
        /// 在新的 STA 线程上建立并显示 splashFormType 的窗体,窗体显示后返回
        /// </summary>
        public static void Show(Type splashFormType)
        {
            // A second Show while a splash thread exists is ignored.
            if (splashThread != null)
            {
                return;
            }
            ManualResetEvent loaded = new ManualResetEvent(false);
            splashThread = new Thread(delegate ()
            {
                Form form = (Form)Activator.CreateInstance(splashFormType);
                // frmSplash is set only in Shown, once the window handle exists, so Invoke calls
                // on it have a handle.
                form.Shown += delegate
                {
                    frmSplash = form;
                    loaded.Set();
                };
                // Application.Run gives this thread its message loop and returns when the form
                // closes, ending the thread.
                Application.Run(form);
            });
            // A background thread, so an open splash does not keep the process alive.
            splashThread.IsBackground = true;
            // WinForms needs an STA thread, and the apartment must be set before Start.
            splashThread.SetApartmentState(ApartmentState.STA);
            splashThread.Start();
            // Blocks the caller until the Shown handler signals.
            loaded.WaitOne();
        }

        /// <summary>
        /// 关闭启动画面,等其线程结束
        /// </summary>
        public static void Close()
        {
            // Without a prior Show there is nothing to close.
            if (splashThread == null)
            {
                return;
            }
            // The form is closed on its own thread; Run then returns, and Join waits for that
            // thread to end.
            frmSplash.Invoke(new MethodInvoker(frmSplash.Close));
            splashThread.Join();
            // Reset so a later Show can start a new splash.
            frmSplash = null;
            splashThread = null;
        }

        #endregion
    }
}

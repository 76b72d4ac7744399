/*
 * Declares the embedded browser control and two event-argument types. Only CommandStateEventArgs
 * carries data: whether back and forward navigation are available, fixed at construction because
 * its property setters are private.
 */
using System;

namespace MivoVik.WebBrowserExtend
{
    /// <summary>
    /// 内嵌浏览器
    /// </summary>
    public class ExtendWebBrowser : System.Windows.Forms.WebBrowser
    {
    }

    /// <summary>
    /// 状态文字改变
    /// </summary>
    public class TextChangedEventArgs : EventArgs
    {
    }

    /// <summary>
    /// 后退/前进命令的状态
    /// </summary>
    public class CommandStateEventArgs : EventArgs
    {
        public CommandStateEventArgs(bool canGoBack, bool canGoForward)
        {
            this.CanGoBack = canGoBack;
            this.CanGoForward = canGoForward;
        }

        public bool CanGoBack { get; private set; }

        public bool CanGoForward { get; private set; }
    }
}

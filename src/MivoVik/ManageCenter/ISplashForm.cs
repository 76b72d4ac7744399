namespace MivoVik.ManageCenter
{
    /// <summary>
    /// 启动画面
    /// </summary>
    public interface ISplashForm
    {
        /// <summary>
        /// 显示状态文字(在画面所在线程上调用)
        /// </summary>
        void SetStatusInfo(string InfoStatus);
    }
}

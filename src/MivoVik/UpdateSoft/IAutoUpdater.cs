namespace MivoVik.UpdateSoft
{
    /// <summary>
    /// 软件自动升级
    /// </summary>
    public interface IAutoUpdater
    {
        /// <summary>
        /// 按服务器的升级清单取回较新的文件
        /// </summary>
        void Update(object obj);
    }
}

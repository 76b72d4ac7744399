namespace MivoVik.ResponseEntity
{
    /// <summary>
    /// PublishExecuteType
    /// <remarks>发布执行类型</remarks>
    /// </summary>
    public enum PublishExecuteType
    {
        /// <summary>
        /// 修改
        /// </summary>
        修改 = 0,
        /// <summary>
        /// 刷新
        /// </summary>
        刷新 = 1,
        /// <summary>
        /// 删除
        /// </summary>
        删除 = 2
    }
}

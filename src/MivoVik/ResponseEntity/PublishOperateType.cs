namespace MivoVik.ResponseEntity
{
    /// <summary>
    /// PublishOperateType
    /// <remarks>发布操作类型</remarks>
    /// </summary>
    public enum PublishOperateType
    {
        /// <summary>
        /// Housing
        /// 住宅
        /// </summary>
        Housing = 0,
        /// <summary>
        /// Office
        /// 写字楼
        /// </summary>
        Office = 1,
        /// <summary>
        /// Shop
        /// 商铺
        /// </summary>
        Shop = 2
    }
}

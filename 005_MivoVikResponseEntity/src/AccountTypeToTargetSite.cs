namespace MivoVik.ResponseEntity
{
    /// <summary>
    /// AccountTypeToTargetSite
    /// <remarks>发布渠道账户类型</remarks>
    /// </summary>  
    public enum AccountTypeToTargetSite
    {
        /// <summary>
        /// OK
        /// </summary>
        OK = 0,

        /// <summary>
        /// WaitCheck
        /// </summary>
        WaitCheck = 1
    }
}

namespace MivoVik.Common
{
    /// <summary>
    /// 账户接口的应答
    /// </summary>
    public class ResponseStart
    {
        #region 属性

        /// <summary>
        /// 应答状态
        /// </summary>
        public ResponseState state { get; set; }

        /// <summary>
        /// 状态说明(失败时为原因)
        /// </summary>
        public string resultText { get; set; }

        /// <summary>
        /// 应答数据(验证码请求为 ResponseReturnData)
        /// </summary>
        public object returnData { get; set; }

        #endregion
    }

    /// <summary>
    /// 应答状态
    /// </summary>
    public enum ResponseState
    {
        /// <summary>
        /// 成功
        /// </summary>
        Success = 0,
        /// <summary>
        /// 失败(接口拒绝、通讯异常)
        /// </summary>
        Fail = 1
    }

    /// <summary>
    /// 验证码图片数据
    /// </summary>
    public class ResponseReturnData
    {
        #region 属性

        /// <summary>
        /// 图片文件名
        /// </summary>
        public string QC { get; set; }

        /// <summary>
        /// 图片内容(Base64 编码的 PNG)
        /// </summary>
        public string mapping { get; set; }

        #endregion
    }
}

using System;

namespace MivoVik.RequestEntity
{
    /// <summary>
    /// 请求头:登录账户、请求令牌、城市与操作类型
    /// </summary>
    [Serializable]
    public sealed class BaseRequestModelEx
    {
        /// <summary>
        /// 登录账户
        /// </summary>
        public string strLoginName { get; set; }

        /// <summary>
        /// 请求令牌(MD5)
        /// </summary>
        public string strSendParamToken { get; set; }

        /// <summary>
        /// 城市编号
        /// </summary>
        public string strCityNo { get; set; }

        /// <summary>
        /// 城市标识
        /// </summary>
        public string strOperateKey { get; set; }

        /// <summary>
        /// 操作类型:0 住宅,1 写字楼,2 商铺
        /// </summary>
        public int iOperateType { get; set; }
    }
}

using System.Data;

namespace MivoVik.ResponseEntity
{
    /// <summary>
    /// 绑定实体
    /// </summary>
    public sealed class BindEntity
    {
        /// <summary>
        /// 当前表
        /// </summary>
        public DataTable CurDt { get; set; }

        /// <summary>
        /// 统计
        /// </summary>
        public object oCount { get; set; }

        /// <summary>
        /// 1：绑定的web网站，2：绑定的物业类型，3：我的发布，4：绑定的地区
        /// </summary>
        public int iType { get; set; }

        /// <summary>
        /// 信息
        /// </summary>
        public string strMsg { get; set; }
    }
}

using MivoVik.ResponseEntity;

namespace MivoVik.ManageCenter
{
    /// <summary>
    /// 当前登录的用户
    /// </summary>
    public sealed class UserManage
    {
        #region 属性
        /// <summary>
        /// 取得或设置登录成功后服务器返回的用户
        /// </summary>
        public static UserEntity RetUserModel { get; set; }
        #endregion
    }
}

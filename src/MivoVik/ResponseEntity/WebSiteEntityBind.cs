/*
 * Holds a text-only view of one website's settings. The id, name, description and login name sit
 * alongside flags kept as strings, such as auto login, auto publish, email check, open info,
 * login-name state and test opening. The properties are plain pass-throughs, and nothing here
 * converts a string to bool or checks its value.
 */
using System;

namespace MivoVik.ResponseEntity
{
    /// <summary>
    /// Unlike WebSiteEntity, this type is not marked [Serializable], so runtime serializers that
    /// require that attribute, such as BinaryFormatter, will reject it.
    /// </summary>
    public sealed class WebSiteEntityBind
    {
        #region Constructor
        /// <summary>
        /// <remarks>实体数据构造器初始化</remarks>
        /// </summary>
        public WebSiteEntityBind() { }
        #endregion

        #region  Properties

        /// <summary>
        /// _strwebid
        /// 取得或设置站点编号
        /// </summary>
        public String strWebId
        {
            get { return _strwebid; }
            set { _strwebid = value; }
        }

        /// <summary>
        /// _strautologin
        /// 取得或设置是否自动登录
        /// </summary>
        public String strIsAutoLogin
        {
            // A string rather than a bool, so any text a caller stores comes back unchanged and
            // must be interpreted by the caller; on a new instance it is an empty string.
            get { return _strautologin; }
            set { _strautologin = value; }
        }

        /// <summary>
        /// _strautoinfo
        /// 取得或设置是否自动发布
        /// </summary>
        public String strIsAutoInfo
        {
            get { return _strautoinfo; }
            set { _strautoinfo = value; }
        }

        /// <summary>
        /// _stremailcheck
        /// 取得或设置是否邮件验证
        /// </summary>
        public String strIsEmailCheck
        {
            get { return _stremailcheck; }
            set { _stremailcheck = value; }
        }

        /// <summary>
        /// _strsitename
        /// 取得或设置站点名称
        /// </summary>
        public String strWebSiteName
        {
            get { return _strsitename; }
            set { _strsitename = value; }
        }

        /// <summary>
        /// _strdes
        /// 取得或设置站点描述
        /// </summary>
        public String strWebSiteMemo
        {
            get { return _strdes; }
            set { _strdes = value; }
        }

        /// <summary>
        /// _strwebsiteloginname 
        /// 取得或设置登录名
        /// </summary> 
        public String strWebSiteLoginName
        {
            get { return _strwebsiteloginname; }
            set { _strwebsiteloginname = value; }
        }
        /// <summary>
        /// _stropeninfo 
        /// 取得或设置是否开资料
        /// </summary> 
        public String strOpenInfo
        {
            get { return _stropeninfo; }
            set { _stropeninfo = value; }
        }
        /// <summary>
        /// _strlloginnamestate 
        /// 取得或设置登录名状态
        /// </summary> 
        public String strLoginNameState
        {
            // Returns null on a fresh instance, because this field and the two after it have no
            // initializer.
            get { return _strlloginnamestate; }
            set { _strlloginnamestate = value; }
        }

        /// <summary>
        /// 取得或设置是否测试开号
        /// </summary> 
        public String strTestToOpen
        {
            get { return _strtesttoopen; }
            set { _strtesttoopen = value; }
        }
        /// <summary>
        /// _strindex 
        /// 取得或设置站点的索引地址
        /// </summary> 
        public String strIndex
        {
            // Returned as stored, with no check that it forms a valid address.
            get { return _strindex; }
            set { _strindex = value; }
        }
        #endregion

        #region Private Members
        /// <summary>
        /// The first eight fields start as empty strings, while _strlloginnamestate, _strtesttoopen
        /// and _strindex start as null, so callers reading those three must handle null.
        /// </summary>
        private String _strwebid = String.Empty;
        private String _strautologin = String.Empty;
        private String _strautoinfo = String.Empty;
        private String _stremailcheck = String.Empty;
        private String _strsitename = String.Empty;
        private String _strdes = String.Empty;
        private String _strwebsiteloginname = String.Empty;
        private String _stropeninfo = String.Empty;
        private String _strlloginnamestate;
        private String _strtesttoopen;
        private String _strindex;
        #endregion
    }
}

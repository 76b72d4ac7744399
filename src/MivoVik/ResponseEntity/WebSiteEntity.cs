/*
 * Describes one target website: its region names and codes, id, name, description, links and
 * domain. It also carries a set of boolean switches covering cookies, login, automatic login and
 * publishing, email checks, account and test state. All properties pass straight through to
 * private fields with no validation. The initializers give a fresh instance empty strings rather
 * than nulls, and every switch starts false except the need-login flag, which starts true.
 */
using System;

namespace MivoVik.ResponseEntity
{
    /// <summary>
    /// Marked for runtime serialization, which stores the private fields by name, so renaming a
    /// field affects data already serialized in that form.
    /// </summary>
    [Serializable]
    public sealed class WebSiteEntity
    {
        #region Constructor
        /// <summary>
        /// <remarks>实体数据构造器初始化</remarks>
        /// </summary>
        public WebSiteEntity() { }
        #endregion

        #region  Properties
        
        /// <summary>
        /// _strwebprovince
        /// 取得或设置站点省份
        /// </summary>
        public String strWebSiteProvince
        {
            // This and strWebSiteProvinceNo both start empty; the name and the code are separate
            // fields and nothing here keeps them consistent.
            get { return _strwebprovince; }
            set { _strwebprovince = value; }
        }

        /// <summary>
        /// _strwebcity
        /// 取得或设置站点城市
        /// </summary>
        public String strWebSiteCity
        {
            get { return _strwebcity; }
            set { _strwebcity = value; }
        }

        /// <summary>
        /// 取得或设置站点省份编号
        /// </summary>
        public String strWebSiteProvinceNo
        {
            get { return _strwebprovinceno; }
            set { _strwebprovinceno = value; }
        }
        /// <summary>
        /// 取得或设置站点城市编号
        /// </summary>
        public String strWebSiteCityNo
        {
            get { return _strwebcityno; }
            set { _strwebcityno = value; }
        }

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
        /// _blcookielist
        /// 取得或设置是否保存COOKIE
        /// </summary>
        public bool blCookieCollection
        {
            // Defaults to false, so the cookie option stays off unless a caller turns it on.
            get { return _blcookielist; }
            set { _blcookielist = value; }
        }

        /// <summary>
        /// _bllogin
        /// 取得或设置是否需要登录
        /// </summary>
        public bool blIsNeedLogin
        {
            // The only switch that defaults to true: a fresh instance requires login until a
            // caller clears it.
            get { return _bllogin; }
            set { _bllogin = value; }
        }

        /// <summary>
        /// _blautologin
        /// 取得或设置是否自动登录
        /// </summary>
        public bool blIsAutoLogin
        {
            // Independent of blIsNeedLogin; nothing here stops this being true while login is not
            // required.
            get { return _blautologin; }
            set { _blautologin = value; }
        }

        /// <summary>
        /// _blautoinfo
        /// 取得或设置是否自动发布
        /// </summary>
        public bool blIsAutoInfo
        {
            get { return _blautoinfo; }
            set { _blautoinfo = value; }
        }

        /// <summary>
        /// _blemailcheck
        /// 取得或设置是否邮件验证
        /// </summary>
        public bool blIsEmailCheck
        {
            get { return _blemailcheck; }
            set { _blemailcheck = value; }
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
        /// _strregurl
        /// 取得或设置站点注册页面
        /// </summary>
        public String strRegUrl
        {
            // Starts as an empty string, not null, so an unset value is detected by testing for
            // empty.
            get { return _strregurl; }
            set { _strregurl = value; }
        }

        /// <summary>
        /// _strbackurl
        /// 取得或设置站点首页
        /// </summary>
        public String strBackUrl
        {
            get { return _strbackurl; }
            set { _strbackurl = value; }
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
        /// _strdllname
        /// 取得或设置站点运行名称
        /// </summary>
        public String strRunName
        {
            // Stored in _strdllname as plain text; nothing in this class loads or resolves it.
            get { return _strdllname; }
            set { _strdllname = value; }
        }

        /// <summary>
        /// _blisaccount 
        /// 取得或设置是否拥有账户
        /// </summary> 
        public bool blHaveAccount
        {
            get { return _blisaccount; }
            set { _blisaccount = value; }
        }
        /// <summary>
        /// _blopeninfo 
        /// 取得或设置是否开资料
        /// </summary> 
        public bool blOpenInfo
        {
            get { return _blopeninfo; }
            set { _blopeninfo = value; }
        }

        /// <summary>
        /// _webstiedomain 
        /// 取得或设置站点域名
        /// </summary> 
        public String WebSiteDomain
        {
            // Backed by _webstiedomain, spelled as shown, and field-based serialization uses that
            // name.
            get { return _webstiedomain; }
            set { _webstiedomain = value; }
        }

        /// <summary>
        /// _ismatch 
        /// 取得或设置是否匹配
        /// </summary> 
        public bool blIsMatchInfo
        {
            get { return _ismatch; }
            set { _ismatch = value; }
        }
        /// <summary>
        /// _istesttoopen 
        /// 取得或设置是否测试 
        /// </summary> 
        public bool blIsTestToOpen
        {
            get { return _istesttoopen; }
            set { _istesttoopen = value; }
        }
        #endregion

        #region Private Members

        /// <summary>
        /// These two flags have no initializers but still start false, the default for bool, which
        /// matches the other switches.
        /// </summary>
        private bool _ismatch;//是否匹配
        private bool _istesttoopen;//是否测试
        private String _strwebprovince = String.Empty;
        private String _strwebcity = String.Empty;
        private String _strwebprovinceno = String.Empty;
        private String _strwebcityno = String.Empty;
        private String _strwebid = String.Empty;

        private bool _blcookielist = false;
        private bool _bllogin = true;
        private bool _blautologin = false;
        private bool _blautoinfo = false;
        private bool _blemailcheck = false;
        private String _strsitename = String.Empty;
        private String _strregurl = String.Empty;
        private String _strbackurl = String.Empty;
        private String _strdes = String.Empty;
        private String _strdllname = String.Empty;
        private bool _blisaccount = false;
        private bool _blopeninfo = false;
        private String _webstiedomain = String.Empty;
        #endregion
    }
}

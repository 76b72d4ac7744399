/*
 * Holds the state of one account on a target website: site ID and name, a run name, login name and
 * password, auto-login, login and keep-alive flags, a cookie object of any type, a login code, an
 * account type, a save time and a site-side account ID. AccountEntityEx carries only the site ID,
 * login name and password. Both classes are Serializable field bags behind get/set properties with
 * no validation, so every value is read back exactly as it was assigned.
 */
using System;

namespace MivoVik.ResponseEntity
{
    /// <summary>
    /// Account账户信息实体;version:1.0
    /// </summary>
    [Serializable]
    public sealed class AccountEntity
    {
        #region 私有变量
        /// <summary>
        /// This is the only string field without an initializer, so strAccountState returns null,
        /// not an empty string, until something assigns it.
        /// </summary>
        private string _strstate;
        /// <summary>
        /// Like every other flag in this class it starts false, so a new instance reads as not
        /// logged in, not auto-login and not alive.
        /// </summary>
        private bool _blislogin;
        private string _strwebid = string.Empty;
        /// <summary>
        /// strRunName is backed by _strdllname. The names differ, but the property reads and writes
        /// only this field.
        /// </summary>
        private string _strdllname = string.Empty;
        private string _strwebname = string.Empty;
        private string _strloginname = string.Empty;
        private string _strpwd = string.Empty;
        private bool _blautologin = false;
        private bool _blpublishinfocode = false;
        private bool _blcookielist = false;
        /// <summary>
        /// Typed as object so any cookie representation can be stored, and readers must cast it
        /// back to the type that was stored. Under binary serialization the stored object's runtime
        /// type must itself be serializable, or serializing the whole entity fails.
        /// </summary>
        private object _objcookie = null;
        private string _strlogincode = string.Empty;
        private bool _blliving = false;
        /// <summary>
        /// Starts as OK, whose underlying value is 1, so a new account has that type until
        /// AccountType is assigned.
        /// </summary>
        private AccountTypeToTargetSite _accounttype = AccountTypeToTargetSite.OK;
        /// <summary>
        /// Captured from the local clock when the instance is constructed, so dtSave reports
        /// creation time in local time, not UTC, until it is overwritten.
        /// </summary>
        private DateTime _dtsave = DateTime.Now;
        private string _sTargetSiteAccountID = string.Empty;
        #endregion

        #region 构造函数
        /// <summary>
        /// The constructor does nothing; every default comes from the field initializers above.
        /// </summary>
        public AccountEntity()
        {

        }
        #endregion

        #region 公共属性
        /// <summary>
        /// 网站ID
        /// </summary>
        public string strWebId
        {
            get
            {
                return this._strwebid;
            }
            set
            {
                this._strwebid = value;
            }
        }
        /// <summary>
        /// 业务类
        /// </summary>
        public string strRunName
        {
            get
            {
                return this._strdllname;
            }
            set
            {
                this._strdllname = value;
            }
        }
        public string strWebSiteName
        {
            get
            {
                return this._strwebname;
            }
            set
            {
                this._strwebname = value;
            }
        }
        public string strWebSiteLoginName
        {
            get
            {
                return this._strloginname;
            }
            set
            {
                this._strloginname = value;
            }
        }
        public string strWebSitePwd
        {
            get
            {
                return this._strpwd;
            }
            set
            {
                this._strpwd = value;
            }
        }
        public bool blIsAutoLogin
        {
            get
            {
                return this._blautologin;
            }
            set
            {
                this._blautologin = value;
            }
        }
        public bool blIsUsePublishInfoCode
        {
            get
            {
                return this._blpublishinfocode;
            }
            set
            {
                this._blpublishinfocode = value;
            }
        }
        public bool blIsUseCookieCollection
        {
            get
            {
                return this._blcookielist;
            }
            set
            {
                this._blcookielist = value;
            }
        }
        /// <summary>
        /// The getter returns the stored reference itself, so changes made through it affect the
        /// object held by this entity.
        /// </summary>
        public object objAccountCookie
        {
            get
            {
                return this._objcookie;
            }
            set
            {
                this._objcookie = value;
            }
        }
        public string strAccountState
        {
            get
            {
                return this._strstate;
            }
            set
            {
                this._strstate = value;
            }
        }
        public bool blIsLogin
        {
            get
            {
                return this._blislogin;
            }
            set
            {
                this._blislogin = value;
            }
        }
        public string strLoginCode
        {
            get
            {
                return this._strlogincode;
            }
            set
            {
                this._strlogincode = value;
            }
        }
        /// <summary>
        /// 保证链接中的账户任然是处于登录状态；
        /// </summary>
        public bool blLiving
        {
            get
            {
                return this._blliving;
            }
            set
            {
                this._blliving = value;
            }
        }

        public AccountTypeToTargetSite AccountType
        {
            get
            {
                return this._accounttype;
            }
            set
            {
                this._accounttype = value;
            }
        }

        public DateTime dtSave
        {
            get
            {
                return this._dtsave;
            }
            set
            {
                this._dtsave = value;
            }
        }

        /// <summary>
        /// 目标网站账户ID，如快租网能获取会员编号
        /// </summary>
        public string sTargetSiteAccountID
        {
            get { return _sTargetSiteAccountID; }
            set { _sTargetSiteAccountID = value; }
        }
        #endregion
    }

    /// <summary>
    /// The type account type to target site<see cref="AccountTypeToTargetSite"/>
    /// 数据库帐号类型：1为代理，2为个人，3为委托；
    /// </summary>
    public enum AccountTypeToTargetSite
    {
        /// <summary>
        /// The ok
        /// </summary>
        OK = 1,
        /// <summary>
        /// The delegated
        /// </summary>
        Delegated = 2,
        /// <summary>
        /// The agent
        /// </summary>
        Agent = 3
    }

    /// <summary>
    /// 快租网账户信息实体数据，无其它依赖；
    /// 如访问快租网，用经纪公司账户方式访问时
    /// 再取如下信息：与commpid,overlinenum,退出账户操作；
    /// </summary>
    [Serializable]
    public sealed class AccountEntityEx
    {
        #region 私有变量
        /// <summary>
        /// Each of the three fields starts as an empty string rather than null, so callers can read
        /// them without a null check unless a null is later assigned.
        /// </summary>
        private string _strwebid = string.Empty;
        private string _strloginname = string.Empty;
        private string _strpwd = string.Empty;
        #endregion

        #region 构造函数
        public AccountEntityEx()
        {

        }
        #endregion

        #region 公共属性
        /// <summary>
        /// 网站ID
        /// </summary>
        public string strWebId
        {
            get { return _strwebid; }
            set { _strwebid = value; }
        }

        public string strWebSiteLoginName
        {
            get { return _strloginname; }
            set { _strloginname = value; }
        }

        public string strWebSitePwd
        {
            get { return _strpwd; }
            set { _strpwd = value; }
        }
        #endregion
    }
}

/*
 * Holds one user's account record as a serializable bag of values: identity and contact details,
 * region and store data, login history, expiry and points, a set of link strings and a nested
 * company object. Every property simply reads or writes its own private field with no checks or
 * conversion, so whatever a caller assigns, including null, comes back unchanged. The field
 * initializers at the bottom decide the state of a fresh instance. A new object therefore already
 * reads as expired, unauthenticated and with zero points until a caller overwrites those values.
 */
using System;
using System.Collections.Generic;

namespace MivoVik.ResponseEntity
{
    /// <summary>
    /// UserEntity
    /// <remarks>信息内容</remarks>
    /// </summary>
    [Serializable]
    public sealed class UserEntity
    {

        /// <summary>
        /// _listurl
        /// 取得或设置
        /// </summary>
        public List<string>   ListServiceUrl
        {
            // Returns the live list object rather than a copy, so adding to the result changes
            // this instance. A fresh instance starts with an empty list, but the setter accepts
            // null and the getter then returns null.
            get { return   _listurl; }
            set { _listurl = value; }
        }        
        
        /// <summary>
        /// _strcitynokey
        /// 取得或设置
        /// </summary>
        public String strUserCityNoKey
        {
            // Starts as an empty string rather than null, unlike most of the identity and contact
            // strings in this class.
            get { return _strcitynokey; }
            set { _strcitynokey = value; }
        }

        /// <summary>
        /// _blpassout
        /// 取得或设置用户是否已经过期
        /// </summary>
        public bool uPassOut
        {
            // Defaults to true, so a newly created instance reads as expired until a caller sets
            // it to false.
            get { return _blpassout; }
            set { _blpassout = value; }
        }

        /// <summary>
        /// _ucompanyno
        /// 取得或设置中介公司编号
        /// </summary>
        public string uCompanyNo
        {
            set { _ucompanyno = value; }
            get { return _ucompanyno; }
        }
        /// <summary>
        /// _uloginname
        /// 取得或设置登录账户
        /// </summary>
        public string uLoginName
        {
            set { _uloginname = value; }
            get { return _uloginname; }
        }
        /// <summary>
        /// _utruename
        /// 取得或设置姓名
        /// </summary>
        public string uTrueName
        {
            set { _utruename = value; }
            get { return _utruename; }
        }
        /// <summary>
        /// _usex
        /// 取得或设置性别
        /// </summary>
        public string uSex
        {
            set { _usex = value; }
            get { return _usex; }
        }
        /// <summary>
        /// _uprovinceno
        /// 取得或设置省份编号
        /// </summary>
        public string uProvinceNo
        {
            set { _uprovinceno = value; }
            get { return _uprovinceno; }
        }
        /// <summary>
        /// _ucityno
        /// 取得或设置城市编号
        /// </summary>
        public string uCityNo
        {
            set { _ucityno = value; }
            get { return _ucityno; }
        }

        /// <summary>
        /// _uareano
        /// 取得或设置区域编号
        /// </summary>
        public string uAreaNo
        {
            set { _uareano = value; }
            get { return _uareano; }
        }
        /// <summary>
        /// _uprovincename
        /// 取得或设置省份名称
        /// </summary>
        public string uProvinceName
        {
            set { _uprovincename = value; }
            get { return _uprovincename; }
        }
        /// <summary>
        /// _ucityname
        /// 取得或设置城市名称
        /// </summary>
        public string uCityName
        {
            set { _ucityname = value; }
            get { return _ucityname; }
        }
        /// <summary>
        /// _uareaname
        /// 取得或设置区域名称
        /// </summary>
        public string uAreaName
        {
            set { _uareaname = value; }
            get { return _uareaname; }
        }

        /// <summary>
        /// _ustorename
        /// 取得或设置门店名称
        /// </summary>
        public string uStoreName
        {
            set { _ustorename = value; }
            get { return _ustorename; }
        }

        /// <summary>
        /// _ustoreshortname
        /// 取得或设置门店简称
        /// </summary>
        public string uStoreShortName
        {
            set { _ustoreshortname = value; }
            get { return _ustoreshortname; }
        }
        
        /// <summary>
        /// _ustoreaddress
        /// 取得或设置门店地址
        /// </summary>
        public string uStoreAddress
        {
            set { _ustoreaddress = value; }
            get { return _ustoreaddress; }
        }
        /// <summary>
        /// _umobile
        /// 取得或设置手机
        /// </summary>
        public string uMobile
        {
            set { _umobile = value; }
            get { return _umobile; }
        }

        /// <summary>
        /// _utelphone
        /// 取得或设置电话
        /// </summary>
        public string uTelPhone
        {
            set { _utelphone = value; }
            get { return _utelphone; }
        }

        /// <summary>
        /// _uemail
        /// 取得或设置电子邮箱
        /// </summary>
        public string uEmail
        {
            set { _uemail = value; }
            get { return _uemail; }
        }
        /// <summary>
        /// _uidentityno
        /// 取得或设置身份证号
        /// </summary>
        public string uIdentityNo
        {
            set { _uidentityno = value; }
            get { return _uidentityno; }
        }
        /// <summary>
        /// _utokenno
        /// 取得或设置令牌编号
        /// </summary>
        public string uTokenNo
        {
            // Stored exactly as given; this class neither generates nor checks the token.
            set { _utokenno = value; }
            get { return _utokenno; }
        }
        /// <summary>
        /// _ulastlogintime
        /// 取得或设置最后登录时间
        /// </summary>
        public DateTime uLastLoginTime
        {
            // If never set, this returns DateTime.MinValue, the default of the unassigned field,
            // and not a real login time.
            set { _ulastlogintime = value; }
            get { return _ulastlogintime; }
        }
        /// <summary>
        /// _ulastpublicip
        /// 取得或设置最后登录IP
        /// </summary>
        public string uLastPublicIP
        {
            set { _ulastpublicip = value; }
            get { return _ulastpublicip; }
        }
        /// <summary>
        /// _ulogintimes
        /// 取得或设置登录次数
        /// </summary>
        public int uLoginTimes
        {
            // A plain stored value that nothing here increments, so a caller must write the new
            // count itself.
            set { _ulogintimes = value; }
            get { return _ulogintimes; }
        }
        /// <summary>
        /// _umemo
        /// 取得或备注
        /// </summary>
        public string uMemo
        {
            set { _umemo = value; }
            get { return _umemo; }
        }

        /// <summary>
        /// _uinitkey
        /// 取得或设置
        /// </summary>
        public string uInitKey
        {
            set { _uinitkey = value; }
            get { return _uinitkey; }
        }

        /// <summary>
        /// _uuserpic
        /// 取得或设置用户照片
        /// </summary>
        public string uUserPic
        {
            set { _uuserpic = value; }
            get { return _uuserpic; }
        }

        /// <summary>
        /// _uauthenticate
        /// 取得或设置是否认证
        /// </summary>
        public bool uAuthenticate
        {
            set { _uauthenticate = value; }
            get { return _uauthenticate; }
        }

        /// <summary>
        /// _uuseraccounttype
        /// 取得或设置用户账号类型
        /// </summary>
        public int? uUserAccountType
        {
            // Nullable, yet the field starts at 0, so a fresh instance returns 0 rather than null;
            // null appears only after an explicit null assignment.
            set { _uuseraccounttype = value; }
            get { return _uuseraccounttype; }
        }

        /// <summary>
        /// _upoints
        /// 取得或设置用户积分
        /// </summary>
        public int? uPoints
        {
            // Same pattern as uUserAccountType: nullable but initialized to 0, so null appears
            // only if a caller assigns it.
            set { _upoints = value; }
            get { return _upoints; }
        }
        
        /// <summary>
        /// _upassouttime
        /// 取得或设置用户过期时间
        /// </summary>
        public DateTime uPassOutTime
        {
            // Unassigned, this returns DateTime.MinValue. It is stored separately from uPassOut
            // and nothing here keeps the two in step; for example, setting a future time here
            // leaves uPassOut at true.
            set { _upassouttime = value; }
            get { return _upassouttime; }
        }

        /// <summary>
        /// _regtime
        /// 取得或设置用户注册时间
        /// </summary>
        public DateTime RegTime
        {
            // Defaults to the local time at which the instance was constructed, because the field
            // initializer calls DateTime.Now then; reading the property later does not refresh it.
            set { _regtime = value; }
            get { return _regtime; }
        }

        /// <summary>
        /// _strlandlordurl
        /// 取得或设置链接
        /// </summary>
        public string strLandlordUrl
        {
            // This and the following link properties start as empty strings, so they are not null
            // unless a caller assigns null explicitly.
            set { _strlandlordurl = value; }
            get { return _strlandlordurl; }
        }
        /// <summary>
        /// _strpersonurl
        /// 取得或设置链接
        /// </summary>
        public string strPersonUrl
        {
            set { _strpersonurl = value; }
            get { return _strpersonurl; }
        }
        /// <summary>
        /// _strdefaulturl
        /// 取得或设置链接
        /// </summary>
        public string strDefaultUrl
        {
            set { _strdefaulturl = value; }
            get { return _strdefaulturl; }
        }

        /// <summary>
        /// _strmsgurl
        /// 取得或设置链接
        /// </summary>
        public string strMsgUrl
        {
            set { _strmsgurl = value; }
            get { return _strmsgurl; }
        }

        /// <summary>
        /// _strpayfeeurl
        /// 取得或设置链接
        /// </summary>
        public string strPayFeeUrl
        {
            set { _strpayfeeurl = value; }
            get { return _strpayfeeurl; }
        }

        /// <summary>
        /// _strcommunityurl
        /// 取得或设置链接
        /// </summary>
        public string strCommunityUrl
        {
            set { _strcommunityurl = value; }
            get { return _strcommunityurl; }
        }

        /// <summary>
        /// _strregurl
        /// 取得或设置链接
        /// </summary>
        public string strRecommendRegUrl
        {
            // Backed by _strregurl even though the property name says RecommendReg; field-based
            // serialization stores the value under that field name.
            set { _strregurl = value; }
            get { return _strregurl; }
        }

        /// <summary>
        /// 取得或设置跑马灯
        /// </summary>
        public string sMarqueUrl { get; set; }


        /// <summary>
        /// 接收公司数据
        /// 取得或设置
        /// </summary>
        public CompanyEntity sCompanyEntity
        {
            // Not null on a fresh instance, because the field creates a CompanyEntity up front.
            // The getter hands back that same object, so changes made through it affect this
            // instance.
            get { return _companyentity; }
            set { _companyentity = value; }
        }
        /// <summary>
        /// 内部变量
        /// </summary>
        private string _ucompanyno;
        /// <summary>
        /// Fields without initializers start as null for strings and DateTime.MinValue for dates,
        /// and the matching properties return those values until set. The class is marked
        /// [Serializable], so runtime serializers such as BinaryFormatter store these private
        /// fields by name. Renaming or retyping a field can therefore stop previously serialized
        /// data from loading.
        /// </summary>
        private string _uloginname;
        private string _utruename;
        private string _usex;
        private string _uprovinceno;
        private string _ucityno;
        private string _uareano;
        private string _uprovincename;
        private string _ucityname;
        private string _uareaname;
        private string _ustorename;
        private string _ustoreshortname;
        private string _ustoreaddress;
        private string _umobile;
        private string _utelphone;
        private string _uemail;
        private string _uidentityno;
        private string _utokenno;
        private DateTime _ulastlogintime;
        private string _ulastpublicip;
        private string _umemo;
        private string _uinitkey;
        private string _uuserpic;
        private DateTime _upassouttime;
        /// <summary>
        /// From here on, explicit initializers fix the starting state of a new instance; the zero
        /// count and the false flag only restate the language defaults.
        /// </summary>
        private int _ulogintimes = 0;
        private bool _uauthenticate = false;
        private Int32? _uuseraccounttype = 0;
        private Int32? _upoints = 0;
        /// <summary>
        /// Evaluated once per construction, so two instances built at different moments carry
        /// different registration times.
        /// </summary>
        private DateTime _regtime = DateTime.Now;
        private List<string> _listurl = new List<string>();
        private String _strcitynokey = String.Empty;
        private bool _blpassout = true;
        private string _strlandlordurl = String.Empty;
        private string _strpersonurl = String.Empty;
        private string _strdefaulturl = String.Empty;
        private string _strmsgurl = String.Empty;
        private string _strpayfeeurl = String.Empty;
        private string _strcommunityurl = String.Empty;
        private String _strregurl = String.Empty;
        /// <summary>
        /// Created for every new instance, even when a caller later replaces it through
        /// sCompanyEntity.
        /// </summary>
        private CompanyEntity _companyentity = new CompanyEntity();
    }
}

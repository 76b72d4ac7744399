/*
 * Carries one housing listing as a flat serializable record: identifier and login fields, location
 * names beside matching code fields, layout and size numbers, sale and rental terms, sharing
 * options, furnishing entries, a picture list and contact details. Every member is a plain
 * field-backed property with no validation, so values reach consumers exactly as they were set. It
 * extends EntityBaseEx, which adds the last-change time, and InfoHousingEntityExtend wraps it
 * together with a PublishInfoEntityExtend.
 */
using System;
using System.Collections.Generic;

namespace MivoVik.ResponseEntity
{
    /// <summary>
    /// Runtime serialization copies the private fields; EntityBaseEx is also marked Serializable,
    /// which binary serialization requires of a base class.
    /// </summary>
    [Serializable]
    public class PublishHousingEntity : EntityBaseEx
    {
        #region Covert

        /// <summary>
        /// Kept as a string; nothing here generates or checks it, so a new entity has a null InfoId
        /// until a caller sets it.
        /// </summary>
        private string _infoid;
        public string InfoId
        {
            set { _infoid = value; }
            get { return _infoid; }
        }

        /// <summary>
        /// uSelfNo and uLoginName are stored as given; nothing here relates them to InfoId or to
        /// each other.
        /// </summary>
        private string _uselfno;
        public string uSelfNo
        {
            set { _uselfno = value; }
            get { return _uselfno; }
        }

        private string _uloginname;
        public string uLoginName
        {
            set { _uloginname = value; }
            get { return _uloginname; }
        }

        /// <summary>
        /// InfoType is free text; no allowed set of values is enforced here.
        /// </summary>
        private string _infotype;
        public string InfoType
        {
            set { _infotype = value; }
            get { return _infotype; }
        }

        private string _infotitle;
        public string InfoTitle
        {
            set { _infotitle = value; }
            get { return _infotitle; }
        }

        private string _housename;
        public string HouseName
        {
            set { _housename = value; }
            get { return _housename; }
        }

        private string _houseusetype;
        public string HouseUseType
        {
            set { _houseusetype = value; }
            get { return _houseusetype; }
        }

        /// <summary>
        /// The name and code pairs for province, city, area and HouseShangQuan are stored
        /// separately; nothing here keeps a name consistent with its code, so callers must set both
        /// sides of each pair.
        /// </summary>
        private string _houseprovince;
        public string HouseProvince
        {
            set { _houseprovince = value; }
            get { return _houseprovince; }
        }

        private string _houseprovinceno;
        public string HouseProvinceNo
        {
            set { _houseprovinceno = value; }
            get { return _houseprovinceno; }
        }

        private string _housecity;
        public string HouseCity
        {
            set { _housecity = value; }
            get { return _housecity; }
        }

        private string _housecityno;
        public string HouseCityNo
        {
            set { _housecityno = value; }
            get { return _housecityno; }
        }

        private string _housearea;
        public string HouseArea
        {
            set { _housearea = value; }
            get { return _housearea; }
        }

        private string _houseareano;
        public string HouseAreaNo
        {
            set { _houseareano = value; }
            get { return _houseareano; }
        }

        private string _houseshangquan;
        public string HouseShangQuan
        {
            set { _houseshangquan = value; }
            get { return _houseshangquan; }
        }
        private string _houseshangquanno;
        public string HouseShangQuanNo
        {
            set { _houseshangquanno = value; }
            get { return _houseshangquanno; }
        }

        private string _houseaddress;
        public string HouseAddress
        {
            set { _houseaddress = value; }
            get { return _houseaddress; }
        }

        /// <summary>
        /// Floor values default to 0 and accept any int, negative ones included; no check keeps
        /// HouseFloor within HouseFloorCount, so floor 12 in a 6-floor record is stored as given.
        /// </summary>
        private int _housefloor;
        public int HouseFloor
        {
            set { _housefloor = value; }
            get { return _housefloor; }
        }

        private int _housefloorcount;
        public int HouseFloorCount
        {
            set { _housefloorcount = value; }
            get { return _housefloorcount; }
        }

        /// <summary>
        /// House_S through House_Y are independent ints starting at 0, so an unset value cannot be
        /// told apart from an explicit 0.
        /// </summary>
        private int _house_s;
        public int House_S
        {
            set { _house_s = value; }
            get { return _house_s; }
        }

        private int _house_t;
        public int House_T
        {
            set { _house_t = value; }
            get { return _house_t; }
        }

        private int _house_w;
        public int House_W
        {
            set { _house_w = value; }
            get { return _house_w; }
        }

        private int _house_c;
        public int House_C
        {
            set { _house_c = value; }
            get { return _house_c; }
        }

        private int _house_y;
        public int House_Y
        {
            set { _house_y = value; }
            get { return _house_y; }
        }
        /// <summary>
        /// Areas are decimal, so a value such as 89.5 keeps its fraction exactly; the = 0
        /// initializer equals the type's default, so an unset area reads as 0.
        /// </summary>
        private decimal _housebuildarea = 0;
        public decimal HouseBuildArea
        {
            set { _housebuildarea = value; }
            get { return _housebuildarea; }
        }
        private decimal _houseusearea = 0;

        public decimal HouseUseArea
        {
            set { _houseusearea = value; }
            get { return _houseusearea; }
        }

        /// <summary>
        /// Build year is a string, so no numeric range or format is enforced when it is set.
        /// </summary>
        private string _housebuildyear;
        public string HouseBuildYear
        {
            set { _housebuildyear = value; }
            get { return _housebuildyear; }
        }

        private string _housetype;
        public string HouseType
        {
            set { _housetype = value; }
            get { return _housetype; }
        }

        private string _housedecoration;
        public string HouseDecoration
        {
            set { _housedecoration = value; }
            get { return _housedecoration; }
        }

        private string _housetoward;
        public string HouseToward
        {
            set { _housetoward = value; }
            get { return _housetoward; }
        }

        /// <summary>
        /// Sale price and the rental rent further down are both decimal and start at 0; nothing
        /// here makes sale and rental fields exclusive, so one entity can carry both.
        /// </summary>
        private decimal _housesale_infoprice = 0;
        public decimal HouseSale_InfoPrice
        {
            set { _housesale_infoprice = value; }
            get { return _housesale_infoprice; }
        }

        /// <summary>
        /// Rental type, payment and deposit method are strings with no fixed value set, so whoever
        /// writes them must agree on the values with whatever reads them.
        /// </summary>
        private string _houserental_type;
        public string HouseRental_Type
        {
            set { _houserental_type = value; }
            get { return _houserental_type; }
        }

        private string _houserental_payment;
        public string HouseRental_Payment
        {
            set { _houserental_payment = value; }
            get { return _houserental_payment; }
        }

        private string _houserental_depositmethod;
        public string HouseRental_DepositMethod
        {
            set { _houserental_depositmethod = value; }
            get { return _houserental_depositmethod; }
        }

        private decimal _houserental_rent = 0;
        public decimal HouseRental_Rent
        {
            set { _houserental_rent = value; }
            get { return _houserental_rent; }
        }

        /// <summary>
        /// IsShare is an int rather than a bool, so any integer is accepted; it starts at 0.
        /// </summary>
        private int _isshare = 0;
        public int IsShare
        {
            set { _isshare = value; }
            get { return _isshare; }
        }

        private string _sharememo;
        public string ShareMemo
        {
            set { _sharememo = value; }
            get { return _sharememo; }
        }

        /// <summary>
        /// Nullable, so null (not set) stays distinct from a rate of 0; a new entity holds null.
        /// </summary>
        private int? _sharecommissionrate;
        public int? ShareCommissionRate
        {
            set { _sharecommissionrate = value; }
            get { return _sharecommissionrate; }
        }

        /// <summary>
        /// Live time is text, not a date, so nothing is parsed or range-checked on set.
        /// </summary>
        private string _houselivetime;
        public string HouseLiveTime
        {
            set { _houselivetime = value; }
            get { return _houselivetime; }
        }

        private string _houseinfo_memo;
        public string HouseInfo_Memo
        {
            set { _houseinfo_memo = value; }
            get { return _houseinfo_memo; }
        }

        /// <summary>
        /// Starts as an empty list so callers can Add pictures without a null check; the getter
        /// hands out the same instance, so changes made through it alter this entity, and the
        /// setter may replace it, including with null.
        /// </summary>
        private List<UpLoadPicItemModel> _listpic = new List<UpLoadPicItemModel>();
        /// <summary>
        /// 上传的图片列表
        /// </summary>
        public List<UpLoadPicItemModel> ListPicModel
        {
            set { _listpic = value; }
            get { return _listpic; }
        }
        /// <summary>
        /// Furnishing fields from HouseBed through HouseGeyser are plain strings with no fixed
        /// value set; an unset one reads null.
        /// </summary>
        private string _housebed;
        public string HouseBed
        {
            set { _housebed = value; }
            get { return _housebed; }
        }

        private string _houseicebox;
        public string HouseIcebox
        {
            set { _houseicebox = value; }
            get { return _houseicebox; }
        }

        private string _housetv;
        public string HouseTV
        {
            set { _housetv = value; }
            get { return _housetv; }
        }

        private string _houseaircon;
        public string HouseAirCon
        {
            set { _houseaircon = value; }
            get { return _houseaircon; }
        }

        private string _housewash;
        public string HouseWash
        {
            set { _housewash = value; }
            get { return _housewash; }
        }

        private string _housefiber;
        public string HouseFiber
        {
            set { _housefiber = value; }
            get { return _housefiber; }
        }

        private string _housegeyser;
        public string HouseGeyser
        {
            set { _housegeyser = value; }
            get { return _housegeyser; }
        }

        /// <summary>
        /// Contact fields are free text; no format check applies to the email, mobile or telephone
        /// values, and any of them may stay null.
        /// </summary>
        private string _info_contacter;
        public string Info_Contacter
        {
            set { _info_contacter = value; }
            get { return _info_contacter; }
        }
        private string _info_contacteremail;
        public string Info_ContacterEmail
        {
            set { _info_contacteremail = value; }
            get { return _info_contacteremail; }
        }
        private string _info_contactermobile;
        public string Info_ContacterMobile
        {
            set { _info_contactermobile = value; }
            get { return _info_contactermobile; }
        }

        private string _info_contactertel;
        public string Info_ContacterTel
        {
            set { _info_contactertel = value; }
            get { return _info_contactertel; }
        }

        private string _info_contactersex;
        public string Info_ContacterSex
        {
            set { _info_contactersex = value; }
            get { return _info_contactersex; }
        }
        #endregion
    }//PublishHousingEntity
}

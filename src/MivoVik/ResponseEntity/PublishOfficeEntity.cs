/*
 * Carries one office listing as a flat serializable record that shares most fields with
 * PublishHousingEntity and adds sale terms, rental period fields, key and trade flags, more
 * facilities, a broker fee and a source field. Pictures are held as six fixed name fields and six
 * matching path fields instead of a list, so at most six pictures fit. Every member is a plain
 * field-backed property with no validation, and EntityBaseEx supplies the last-change time.
 * InfoOfficeEntityExtend wraps it together with a PublishInfoEntityExtend.
 */
using System;

namespace MivoVik.ResponseEntity
{
    /// <summary>
    /// 写字楼信息
    /// </summary>
    [Serializable]
    public class PublishOfficeEntity : EntityBaseEx
    {
        #region Covert
        /// <summary>
        /// InfoId is a string the caller supplies; a new entity holds null here, as with every
        /// string field in this class.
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

        /// <summary>
        /// HouseName and HouseUseType are free text stored unchanged, with no length or value
        /// check.
        /// </summary>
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

        /// <summary>
        /// Unlike the housing entity, HouseShangQuan has no companion code field here; province,
        /// city and area names sit beside their codes, and nothing keeps a name and its code in
        /// step.
        /// </summary>
        private string _houseshangquan;
        public string HouseShangQuan
        {
            set { _houseshangquan = value; }
            get { return _houseshangquan; }
        }

        private string _houseaddress;
        public string HouseAddress
        {
            set { _houseaddress = value; }
            get { return _houseaddress; }
        }

        /// <summary>
        /// The explicit 0 equals the int default; no check keeps HouseFloor within HouseFloorCount,
        /// so floor 30 in a 20-floor record is stored as given.
        /// </summary>
        private int _housefloor = 0;
        public int HouseFloor
        {
            set { _housefloor = value; }
            get { return _housefloor; }
        }

        /// <summary>
        /// Starts at 0 and accepts any int, negative ones included; nothing compares it with
        /// HouseFloor.
        /// </summary>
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
        /// HouseBuildArea is a plain decimal, while HouseUseArea below is nullable, so the two
        /// behave differently when left unset or cleared.
        /// </summary>
        private decimal _housebuildarea = 0;
        public decimal HouseBuildArea
        {
            set { _housebuildarea = value; }
            get { return _housebuildarea; }
        }
        /// <summary>
        /// Nullable but initialized to 0, so a new entity reads 0 rather than null; null appears
        /// only when a caller assigns it, and then reads differently from 0.
        /// </summary>
        private decimal? _houseusearea = 0;

        public decimal? HouseUseArea
        {
            set { _houseusearea = value; }
            get { return _houseusearea; }
        }

        /// <summary>
        /// Build year is a string, so no numeric range or format applies when it is set.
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
        /// HaveHouseKey and IsTrade further down are ints, not bools, so any integer is accepted;
        /// both start at 0.
        /// </summary>
        private int _havehousekey;
        public int HaveHouseKey
        {
            set { _havehousekey = value; }
            get { return _havehousekey; }
        }

        /// <summary>
        /// The price term and the price memo are free text kept beside the decimal price; nothing
        /// here ties either text to the number.
        /// </summary>
        private string _housesale_infopriceterm;
        public string HouseSale_InfoPriceterm
        {
            set { _housesale_infopriceterm = value; }
            get { return _housesale_infopriceterm; }
        }

        /// <summary>
        /// Decimal starting at 0 and independent of the rental fields, so one entity may carry both
        /// a sale price and a rent.
        /// </summary>
        private decimal _housesale_infoprice = 0;
        public decimal HouseSale_InfoPrice
        {
            set { _housesale_infoprice = value; }
            get { return _housesale_infoprice; }
        }

        private string _housesale_infopricememo;
        public string HouseSale_InfoPriceMemo
        {
            set { _housesale_infopricememo = value; }
            get { return _housesale_infopricememo; }
        }

        /// <summary>
        /// The rental type, sex, period, short-term, payment and deposit fields are strings with no
        /// fixed value set, so writer and reader must agree on their values.
        /// </summary>
        private string _houserental_type;
        public string HouseRental_Type
        {
            set { _houserental_type = value; }
            get { return _houserental_type; }
        }

        private string _houserental_sex;
        public string HouseRental_Sex
        {
            set { _houserental_sex = value; }
            get { return _houserental_sex; }
        }

        private string _houserental_period;
        public string HouseRental_Period
        {
            set { _houserental_period = value; }
            get { return _houserental_period; }
        }

        private string _houserental_shortterm;
        public string HouseRental_Shortterm
        {
            set { _houserental_shortterm = value; }
            get { return _houserental_shortterm; }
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

        /// <summary>
        /// Rent is an int here, unlike the decimal rent of the housing entity, so it holds whole
        /// amounts only: assigning a decimal needs an explicit cast, which truncates, e.g.
        /// (int)1500.5m stores 1500.
        /// </summary>
        private int _houserental_rent = 0;
        public int HouseRental_Rent
        {
            set { _houserental_rent = value; }
            get { return _houserental_rent; }
        }

        /// <summary>
        /// IsShare is an int starting at 0; ShareCommissionRate below is nullable, so null (not
        /// set) stays distinct from a rate of 0.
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

        private int? _sharecommissionrate;
        public int? ShareCommissionRate
        {
            set { _sharecommissionrate = value; }
            get { return _sharecommissionrate; }
        }

        private int _istrade;
        public int IsTrade
        {
            set { _istrade = value; }
            get { return _istrade; }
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
        /// HousePic_One to HousePic_Six pair by position with HousePic_OnePath to HousePic_SixPath
        /// below; nothing here links a name to its path, so callers must set both members of a pair
        /// together, and all twelve start null.
        /// </summary>
        private string _housepic_one;
        public string HousePic_One
        {
            set { _housepic_one = value; }
            get { return _housepic_one; }
        }

        private string _housepic_two;
        public string HousePic_Two
        {
            set { _housepic_two = value; }
            get { return _housepic_two; }
        }

        private string _housepic_three;
        public string HousePic_Three
        {
            set { _housepic_three = value; }
            get { return _housepic_three; }
        }

        private string _housepic_four;
        public string HousePic_Four
        {
            set { _housepic_four = value; }
            get { return _housepic_four; }
        }

        private string _housepic_five;
        public string HousePic_Five
        {
            set { _housepic_five = value; }
            get { return _housepic_five; }
        }

        private string _housepic_six;
        public string HousePic_Six
        {
            set { _housepic_six = value; }
            get { return _housepic_six; }
        }

        /// <summary>
        /// The path fields are the second half of the six picture pairs; each is stored as given,
        /// with no check that it is well formed or that its matching name is set.
        /// </summary>
        private string _housepic_onepath;
        public string HousePic_OnePath
        {
            set { _housepic_onepath = value; }
            get { return _housepic_onepath; }
        }

        private string _housepic_twopath;
        public string HousePic_TwoPath
        {
            set { _housepic_twopath = value; }
            get { return _housepic_twopath; }
        }

        private string _housepic_threepath;
        public string HousePic_ThreePath
        {
            set { _housepic_threepath = value; }
            get { return _housepic_threepath; }
        }

        private string _housepic_fourpath;
        public string HousePic_FourPath
        {
            set { _housepic_fourpath = value; }
            get { return _housepic_fourpath; }
        }

        private string _housepic_fivepath;
        public string HousePic_FivePath
        {
            set { _housepic_fivepath = value; }
            get { return _housepic_fivepath; }
        }

        private string _housepic_sixpath;
        public string HousePic_SixPath
        {
            set { _housepic_sixpath = value; }
            get { return _housepic_sixpath; }
        }

        /// <summary>
        /// Facility fields from HouseHeating through HouseGarage are plain strings with no fixed
        /// value set; an unset one reads null.
        /// </summary>
        private string _househeating;
        public string HouseHeating
        {
            set { _househeating = value; }
            get { return _househeating; }
        }

        private string _housekitchen;
        public string HouseKitchen
        {
            set { _housekitchen = value; }
            get { return _housekitchen; }
        }

        private string _housebed;
        public string HouseBed
        {
            set { _housebed = value; }
            get { return _housebed; }
        }

        private string _housefurniture;
        public string HouseFurniture
        {
            set { _housefurniture = value; }
            get { return _housefurniture; }
        }

        private string _housephone;
        public string HousePhone
        {
            set { _housephone = value; }
            get { return _housephone; }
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

        private string _housecabletv;
        public string HouseCableTv
        {
            set { _housecabletv = value; }
            get { return _housecabletv; }
        }

        private string _housegas;
        public string HouseGas
        {
            set { _housegas = value; }
            get { return _housegas; }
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

        private string _housegarage;
        public string HouseGarage
        {
            set { _housegarage = value; }
            get { return _housegarage; }
        }

        /// <summary>
        /// BrokerFee is text rather than a number, so amounts and wording are stored as given and
        /// nothing here computes from it.
        /// </summary>
        private string _brokerfee;
        public string BrokerFee
        {
            set { _brokerfee = value; }
            get { return _brokerfee; }
        }

        /// <summary>
        /// Info_From is free text; the class places no limit on its content.
        /// </summary>
        private string _info_from;
        public string Info_From
        {
            set { _info_from = value; }
            get { return _info_from; }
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
    }//PublishOfficeEntity
}

/*
 * Carries one shop listing to be published: identifiers and owner, title, location names with
 * their codes, floor and room counts, areas, sale price terms, rental terms, sharing and trade
 * flags, six picture slots each with a matching path, amenity text and contact details. Every
 * member is a private field behind a get/set property with no validation, so values pass through
 * exactly as assigned. It derives from EntityBaseEx and is marked Serializable.
 */
using System;
namespace MivoVik.ResponseEntity
{
	/// <summary>
	/// 商铺发布实体类 version:1.0
	/// </summary>
	[Serializable]
    public class PublishShopEntity : EntityBaseEx
	{
		/// <summary>
		/// The constructor is empty; every default comes from a field initializer or from the
		/// language default for the field's type.
		/// </summary>
		public PublishShopEntity(){}
        #region Model

        /// <summary>
        /// The identity and location strings have no initializer and read null until assigned.
        /// </summary>
        private string _infoid;
        /// <summary>
        /// uSelfNo and uLoginName are independent strings; neither is derived from the other or
        /// from InfoId.
        /// </summary>
        private string _uselfno;
        private string _uloginname;
        private string _infotype;
        private string _infotitle;
        private string _housename;
        /// <summary>
        /// HouseUseType is free text. Nothing here ties it to whether the HouseSale_* or
        /// HouseRental_* fields are filled, so both groups can be set at once.
        /// </summary>
        private string _houseusetype;
        private string _houseprovince;
        /// <summary>
        /// Each location name has its own code field for province, city and area, and the two are
        /// never synced. Changing HouseProvince leaves HouseProvinceNo as it was.
        /// </summary>
        private string _houseprovinceno;
        private string _housecity;
        private string _housecityno;
        private string _housearea;
        private string _houseareano;
        private string _houseshangquan;
        private string _houseaddress;
        /// <summary>
        /// Floor and total floor count are plain ints with no range check, and both start at 0.
        /// Nothing stops HouseFloor from exceeding HouseFloorCount or from being negative.
        /// </summary>
        private int _housefloor;
        private int _housefloorcount;
        /// <summary>
        /// The five room counts default to 0, so an unset count cannot be told apart from a real
        /// zero.
        /// </summary>
        private int _house_s;
        private int _house_t;
        private int _house_w;
        private int _house_c;
        private int _house_y;
        /// <summary>
        /// A non-nullable decimal, so a missing build area can only show up as 0.
        /// </summary>
        private decimal _housebuildarea = 0;
        /// <summary>
        /// Use area is decimal? but is initialized to 0, not null. HouseUseArea therefore reads 0
        /// until a caller explicitly assigns null, and only then does it report no value.
        /// </summary>
        private decimal? _houseusearea = 0;
        private string _housebuildyear;
        private string _housetype;
        private string _housedecoration;
        private string _housetoward;
        /// <summary>
        /// Key flag is an int, not a bool; nothing limits it, so any int can be stored.
        /// </summary>
        private int _havehousekey;
        private string _housesale_infopriceterm;
        /// <summary>
        /// Starts at 0. The price term and memo beside it are free-text strings with no link to
        /// this number.
        /// </summary>
        private decimal _housesale_infoprice = 0;
        private string _housesale_infopricememo;
        /// <summary>
        /// The rental terms are all strings, so options such as payment or deposit method are not
        /// limited to a fixed set.
        /// </summary>
        private string _houserental_type;
        private string _houserental_sex;
        private string _houserental_period;
        private string _houserental_shortterm;
        private string _houserental_payment;
        private string _houserental_depositmethod;
        /// <summary>
        /// Rent is an int, unlike the decimal sale price, so only whole amounts can be stored; it
        /// starts at 0.
        /// </summary>
        private int _houserental_rent = 0;
        /// <summary>
        /// IsShare is an int flag starting at 0. Any int is accepted, so callers decide what counts
        /// as set.
        /// </summary>
        private int _isshare = 0;
        private string _sharememo;
        /// <summary>
        /// The commission rate is int? with no initializer, so it reads null until assigned, unlike
        /// the other int fields, which read 0.
        /// </summary>
        private int? _sharecommissionrate;
        /// <summary>
        /// IsTrade is a non-nullable int with no initializer, so it starts at 0.
        /// </summary>
        private int _istrade;
        /// <summary>
        /// HouseLiveTime and HouseBuildYear are both strings, so no date parsing, and no check that
        /// the two agree, happens here.
        /// </summary>
        private string _houselivetime;
        private string _houseinfo_memo;
        /// <summary>
        /// The six picture slots and the six Path fields after them are separate strings. Assigning
        /// HousePic_One does not fill HousePic_OnePath, so callers set each pair themselves.
        /// </summary>
        private string _housepic_one;
        private string _housepic_two;
        private string _housepic_three;
        private string _housepic_four;
        private string _housepic_five;
        private string _housepic_six;
        private string _housepic_onepath;
        private string _housepic_twopath;
        private string _housepic_threepath;
        private string _housepic_fourpath;
        private string _housepic_fivepath;
        private string _housepic_sixpath;
        /// <summary>
        /// Amenity fields are free text with no fixed set of values.
        /// </summary>
        private string _househeating;
        private string _housekitchen;
        private string _housebed;
        private string _housefurniture;
        private string _housephone;
        private string _houseicebox;
        private string _housetv;
        private string _houseaircon;
        private string _housecabletv;
        private string _housegas;
        private string _housewash;
        private string _housefiber;
        private string _housegeyser;
        private string _housegarage;
        /// <summary>
        /// BrokerFee is a string, not a number, so any text is accepted as it is.
        /// </summary>
        private string _brokerfee;
        private string _info_from;
        /// <summary>
        /// The contact fields, including email and phone numbers, are unvalidated strings that read
        /// null until assigned.
        /// </summary>
        private string _info_contacter;
        private string _info_contacteremail;
        private string _info_contactermobile;
        private string _info_contactertel;
        private string _info_contactersex;
        /// <summary>
        /// Each property below reads and writes only its own backing field, so no property changes
        /// another.
        /// </summary>
        public string InfoId
        {
			set{ _infoid=value;}
			get{return _infoid;}
		}
        public string uSelfNo
        {
            set { _uselfno = value; }
            get { return _uselfno; }
        }
        public string uLoginName
        {
			set{ _uloginname=value;}
			get{return _uloginname;}
		}
		/// <summary>
		/// ModuleName
		/// </summary>
		public string InfoType
		{
			set{ _infotype=value;}
			get{return _infotype;}
		}
		public string InfoTitle
		{
			set{ _infotitle=value;}
			get{return _infotitle;}
		}
		public string HouseName
		{
			set{ _housename=value;}
			get{return _housename;}
		}
		/// <summary>
		/// ForRent/ForSale
		/// </summary>
		public string HouseUseType
		{
			set{ _houseusetype=value;}
			get{return _houseusetype;}
		}
		public string HouseProvince
		{
			set{ _houseprovince=value;}
			get{return _houseprovince;}
		}
		public string HouseProvinceNo
		{
			set{ _houseprovinceno=value;}
			get{return _houseprovinceno;}
		}
		public string HouseCity
		{
			set{ _housecity=value;}
			get{return _housecity;}
		}
		public string HouseCityNo
		{
			set{ _housecityno=value;}
			get{return _housecityno;}
		}
		public string HouseArea
		{
			set{ _housearea=value;}
			get{return _housearea;}
		}
		public string HouseAreaNo
		{
			set{ _houseareano=value;}
			get{return _houseareano;}
		}
		public string HouseShangQuan
		{
			set{ _houseshangquan=value;}
			get{return _houseshangquan;}
		}
		public string HouseAddress
		{
			set{ _houseaddress=value;}
			get{return _houseaddress;}
		}
		/// <summary>
		/// 楼层
		/// </summary>
		public int HouseFloor
		{
			set{ _housefloor=value;}
			get{return _housefloor;}
		}
		/// <summary>
		/// 总共楼层
		/// </summary>
		public int HouseFloorCount
		{
			set{ _housefloorcount=value;}
			get{return _housefloorcount;}
		}
		/// <summary>
		/// 室
		/// </summary>
		public int House_S
		{
			set{ _house_s=value;}
			get{return _house_s;}
		}
		/// <summary>
		/// 厅
		/// </summary>
		public int House_T
		{
			set{ _house_t=value;}
			get{return _house_t;}
		}
		/// <summary>
		/// 维
		/// </summary>
		public int House_W
		{
			set{ _house_w=value;}
			get{return _house_w;}
		}
		/// <summary>
		/// 厨
		/// </summary>
		public int House_C
		{
			set{ _house_c=value;}
			get{return _house_c;}
		}
		/// <summary>
		/// 阳
		/// </summary>
		public int House_Y
		{
			set{ _house_y=value;}
			get{return _house_y;}
		}
		/// <summary>
		/// 建筑面积
		/// </summary>
		public decimal HouseBuildArea
		{
			set{ _housebuildarea=value;}
			get{return _housebuildarea;}
		}
		/// <summary>
		/// 使用面积
		/// </summary>
		public decimal? HouseUseArea
		{
			// The getter returns decimal?, so readers must check HasValue or supply a fallback
			// before doing arithmetic. A stored null passes through lifted operators as null.
			set{ _houseusearea=value;}
			get{return _houseusearea;}
		}
		/// <summary>
		/// 建筑年代
		/// </summary>
		public string HouseBuildYear
		{
			set{ _housebuildyear=value;}
			get{return _housebuildyear;}
		}
		/// <summary>
		/// 商铺类型
		/// </summary>
		public string HouseType
		{
			set{ _housetype=value;}
			get{return _housetype;}
		}
		/// <summary>
		/// 装修
		/// </summary>
		public string HouseDecoration
		{
			set{ _housedecoration=value;}
			get{return _housedecoration;}
		}
		/// <summary>
		/// 朝向 
		/// </summary>
		public string HouseToward
		{
			set{ _housetoward=value;}
			get{return _housetoward;}
		}
		/// <summary>
		/// 是否有钥匙
		/// </summary>
		public int HaveHouseKey
		{
			set{ _havehousekey=value;}
			get{return _havehousekey;}
		}
		/// <summary>
		/// 出售价格类型
		/// </summary>
		public string HouseSale_InfoPriceterm
		{
			set{ _housesale_infopriceterm=value;}
			get{return _housesale_infopriceterm;}
		}
		/// <summary>
		/// 售价
		/// </summary>
		public decimal HouseSale_InfoPrice
		{
			set{ _housesale_infoprice=value;}
			// Stored as given, with full decimal precision; no rounding or currency scaling
			// happens here.
			get{return _housesale_infoprice;}
		}
		/// <summary>
		/// A free-text memo alongside the numeric price; nothing keeps the two consistent.
		/// </summary>
		public string HouseSale_InfoPriceMemo
		{
			set{ _housesale_infopricememo=value;}
			get{return _housesale_infopricememo;}
		}
		/// <summary>
		/// 出租类型
		/// </summary>
		public string HouseRental_Type
		{
			set{ _houserental_type=value;}
			get{return _houserental_type;}
		}
		/// <summary>
		/// 性别要求
		/// </summary>
		public string HouseRental_Sex
		{
			set{ _houserental_sex=value;}
			get{return _houserental_sex;}
		}
		/// <summary>
		/// 租期要求
		/// </summary>
		public string HouseRental_Period
		{
			set{ _houserental_period=value;}
			get{return _houserental_period;}
		}
		/// <summary>
		/// 短期要求
		/// </summary>
		public string HouseRental_Shortterm
		{
			set{ _houserental_shortterm=value;}
			get{return _houserental_shortterm;}
		}
		/// <summary>
		/// 付款方式
		/// </summary>
		public string HouseRental_Payment
		{
			set{ _houserental_payment=value;}
			get{return _houserental_payment;}
		}
		/// <summary>
		/// 押金方式
		/// </summary>
		public string HouseRental_DepositMethod
		{
			set{ _houserental_depositmethod=value;}
			get{return _houserental_depositmethod;}
		}
		/// <summary>
		/// 租金
		/// </summary>
		public int HouseRental_Rent
		{
			set{ _houserental_rent=value;}
			get{return _houserental_rent;}
		}
		/// <summary>
		/// 是否合租
		/// </summary>
		public int IsShare
		{
			set{ _isshare=value;}
			get{return _isshare;}
		}
		/// <summary>
		/// 合租要求
		/// </summary>
		public string ShareMemo
		{
			set{ _sharememo=value;}
			get{return _sharememo;}
		}
		/// <summary>
		/// 委佣比例
		/// </summary>
		public int? ShareCommissionRate
		{
			// Returns int?. A null rate passes through arithmetic as null, so any computed
			// commission must handle the missing case first.
			set{ _sharecommissionrate=value;}
			get{return _sharecommissionrate;}
		}
		/// <summary>
		/// 是否交易
		/// </summary>
		public int IsTrade
		{
			set{ _istrade=value;}
			get{return _istrade;}
		}
		/// <summary>
		/// 筑龄
		/// </summary>
		public string HouseLiveTime
		{
			set{ _houselivetime=value;}
			get{return _houselivetime;}
		}
		/// <summary>
		/// 房屋简评
		/// </summary>
		public string HouseInfo_Memo
		{
			set{ _houseinfo_memo=value;}
			get{return _houseinfo_memo;}
		}
		/// <summary>
		/// 客厅图片
		/// </summary>
		public string HousePic_One
		{
			set{ _housepic_one=value;}
			get{return _housepic_one;}
		}
		/// <summary>
		/// 卧室图片
		/// </summary>
		public string HousePic_Two
		{
			set{ _housepic_two=value;}
			get{return _housepic_two;}
		}
		/// <summary>
		/// 卫生间图片
		/// </summary>
		public string HousePic_Three
		{
			set{ _housepic_three=value;}
			get{return _housepic_three;}
		}
		/// <summary>
		/// 厨房图片
		/// </summary>
		public string HousePic_Four
		{
			set{ _housepic_four=value;}
			get{return _housepic_four;}
		}
		/// <summary>
		/// 小区、外景图
		/// </summary>
		public string HousePic_Five
		{
			set{ _housepic_five=value;}
			get{return _housepic_five;}
		}
		/// <summary>
		/// 户型图
		/// </summary>
		public string HousePic_Six
		{
			set{ _housepic_six=value;}
			get{return _housepic_six;}
		}
		/// <summary>
		/// 客厅图片
		/// </summary>
		public string HousePic_OnePath
		{
			set{ _housepic_onepath=value;}
			get{return _housepic_onepath;}
		}
		/// <summary>
		/// 卧室图片
		/// </summary>
		public string HousePic_TwoPath
		{
			set{ _housepic_twopath=value;}
			get{return _housepic_twopath;}
		}
		/// <summary>
		/// 卫生间图片
		/// </summary>
		public string HousePic_ThreePath
		{
			set{ _housepic_threepath=value;}
			get{return _housepic_threepath;}
		}
		/// <summary>
		/// 厨房图片
		/// </summary>
		public string HousePic_FourPath
		{
			set{ _housepic_fourpath=value;}
			get{return _housepic_fourpath;}
		}
		/// <summary>
		/// 小区外景图
		/// </summary>
		public string HousePic_FivePath
		{
			set{ _housepic_fivepath=value;}
			get{return _housepic_fivepath;}
		}
		/// <summary>
		/// 户型图
		/// </summary>
		public string HousePic_SixPath
		{
			set{ _housepic_sixpath=value;}
			get{return _housepic_sixpath;}
		}
		/// <summary>
		/// The amenity strings start null, so an unset amenity and one set to an empty string read
		/// differently.
		/// </summary>
		public string HouseHeating
		{
			set{ _househeating=value;}
			get{return _househeating;}
		}
		public string HouseKitchen
		{
			set{ _housekitchen=value;}
			get{return _housekitchen;}
		}
		public string HouseBed
		{
			set{ _housebed=value;}
			get{return _housebed;}
		}
		public string HouseFurniture
		{
			set{ _housefurniture=value;}
			get{return _housefurniture;}
		}
		public string HousePhone
		{
			set{ _housephone=value;}
			get{return _housephone;}
		}
		public string HouseIcebox
		{
			set{ _houseicebox=value;}
			get{return _houseicebox;}
		}
		public string HouseTV
		{
			set{ _housetv=value;}
			get{return _housetv;}
		}
		public string HouseAirCon
		{
			set{ _houseaircon=value;}
			get{return _houseaircon;}
		}
		public string HouseCableTv
		{
			set{ _housecabletv=value;}
			get{return _housecabletv;}
		}
		public string HouseGas
		{
			set{ _housegas=value;}
			get{return _housegas;}
		}
		public string HouseWash
		{
			set{ _housewash=value;}
			get{return _housewash;}
		}
		public string HouseFiber
		{
			set{ _housefiber=value;}
			get{return _housefiber;}
		}
		public string HouseGeyser
		{
			set{ _housegeyser=value;}
			get{return _housegeyser;}
		}
		public string HouseGarage
		{
			set{ _housegarage=value;}
			get{return _housegarage;}
		}
		public string BrokerFee
		{
			set{ _brokerfee=value;}
			get{return _brokerfee;}
		}
		public string Info_From
		{
			set{ _info_from=value;}
			get{return _info_from;}
		}
		public string Info_Contacter
		{
			set{ _info_contacter=value;}
			get{return _info_contacter;}
		}
		public string Info_ContacterEmail
		{
			set{ _info_contacteremail=value;}
			get{return _info_contacteremail;}
		}
		public string Info_ContacterMobile
		{
			set{ _info_contactermobile=value;}
			get{return _info_contactermobile;}
		}
		public string Info_ContacterTel
		{
			set{ _info_contactertel=value;}
			get{return _info_contactertel;}
		}
		/// <summary>
		/// Contact sex is a string, like HouseRental_Sex, so no fixed set of values is enforced.
		/// </summary>
		public string Info_ContacterSex
		{
			set{ _info_contactersex=value;}
			get{return _info_contactersex;}
		}
		#endregion Model

	}
}

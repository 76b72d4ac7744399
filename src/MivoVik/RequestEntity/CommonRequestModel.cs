using System;

namespace MivoVik.RequestEntity
{
    /// <summary>
    /// 房源保存请求:房源表单填写的信息
    /// </summary>
    [Serializable]
    public class CommonRequestModel
    {
        /// <summary>
        /// 房源编号(新房源为空)
        /// </summary>
        public string InfoId { get; set; }

        /// <summary>
        /// 信息类型
        /// </summary>
        public string InfoType { get; set; }

        /// <summary>
        /// 登录账户
        /// </summary>
        public string uLoginName { get; set; }

        /// <summary>
        /// 标题
        /// </summary>
        public string InfoTitle { get; set; }

        /// <summary>
        /// 楼盘名称
        /// </summary>
        public string HouseName { get; set; }

        /// <summary>
        /// 地址
        /// </summary>
        public string HouseAddress { get; set; }

        /// <summary>
        /// 楼层
        /// </summary>
        public int HouseFloor { get; set; }

        /// <summary>
        /// 建筑面积
        /// </summary>
        public decimal HouseBuildArea { get; set; }

        /// <summary>
        /// 售价
        /// </summary>
        public decimal HouseSale_InfoPrice { get; set; }

        /// <summary>
        /// 描述
        /// </summary>
        public string HouseInfo_Memo { get; set; }
    }

    /// <summary>
    /// 住宅保存请求
    /// </summary>
    [Serializable]
    public sealed class HousingCommonRequestModel : CommonRequestModel
    {
        /// <summary>
        /// 租金
        /// </summary>
        public decimal HouseRental_Rent { get; set; }
    }

    /// <summary>
    /// 写字楼保存请求
    /// </summary>
    [Serializable]
    public sealed class OfficeCommonRequestModel : CommonRequestModel
    {
        /// <summary>
        /// 租金
        /// </summary>
        public int HouseRental_Rent { get; set; }
    }

    /// <summary>
    /// 商铺保存请求
    /// </summary>
    [Serializable]
    public sealed class ShopCommonRequestModel : CommonRequestModel
    {
        /// <summary>
        /// 租金
        /// </summary>
        public int HouseRental_Rent { get; set; }
    }
}

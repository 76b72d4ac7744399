namespace MivoVik.ResponseEntity
{
    /// <summary>
    /// 房屋出租查询实体
    /// </summary>
    public sealed class QueryHousingEntity
    {
        /// <summary>
        /// 发布时间
        /// </summary>
        public int iPubTime { get; set; }

        /// <summary>
        /// 开始价格
        /// </summary>
        public double dStartPrice { get; set; }

        /// <summary>
        /// 结束价格
        /// </summary>
        public double dEndPrice { get; set; }

        /// <summary>
        /// 类型
        /// </summary>
        public int iRentalType { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public string strHouseName { get; set; }

        /// <summary>
        /// 当前页码
        /// </summary>
        public int iCurIndex { get; set; }

        /// <summary>
        /// 页面显示大小
        /// </summary>
        public int iPageSize { get; set; }

        /// <summary>
        /// 1：出租，2：出售
        /// </summary>
        public int iType { get; set; }
    }

    /// <summary>
    /// 房屋办公楼出租实体
    /// </summary>
    public sealed class QueryOfficeEntity
    {
        /// <summary>
        /// 发布时间
        /// </summary>
        public int iPubTime { get; set; }

        /// <summary>
        /// 开始价格
        /// </summary>
        public double dStartPrice { get; set; }

        /// <summary>
        /// 结束价格
        /// </summary>
        public double dEndPrice { get; set; }

        /// <summary>
        /// 办公楼名称
        /// </summary>
        public string strHouseName { get; set; }

        /// <summary>
        /// 当前页码
        /// </summary>
        public int iCurIndex { get; set; }

        /// <summary>
        /// 页面显示大小
        /// </summary>
        public int iPageSize { get; set; }

        /// <summary>
        /// Unlike the housing query, no values are documented for this type field.
        /// </summary>
        public int iType { get; set; }
    }

    /// <summary>
    /// 商铺实体
    /// </summary>
    public sealed class QueryShopEntity
    {
        /// <summary>
        /// 发布时间
        /// </summary>
        public int iPubTime { get; set; }

        /// <summary>
        /// 开始价格
        /// </summary>
        public double dStartPrice { get; set; }

        /// <summary>
        /// 结束价格
        /// </summary>
        public double dEndPrice { get; set; }

        /// <summary>
        /// 开始成交价格
        /// </summary>
        public double dStartTransPrice { get; set; }

        /// <summary>
        /// 结束成交价格
        /// </summary>
        public double dEndTransPrice { get; set; }

        /// <summary>
        /// 当前页码
        /// </summary>
        public int iCurIndex { get; set; }

        /// <summary>
        /// 页面显示大小
        /// </summary>
        public int iPageSize { get; set; }
    }
}

using System;

namespace MivoVik.RequestEntity
{
    /// <summary>
    /// 市场住宅查询请求
    /// </summary>
    [Serializable]
    public sealed class QueryHousingMarketRequestEntity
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
        /// 结束价格(0 为不限)
        /// </summary>
        public double dEndPrice { get; set; }

        /// <summary>
        /// 出租类型(0 为不限)
        /// </summary>
        public int iRentalType { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public string strHouseName { get; set; }

        /// <summary>
        /// 当前页码(从 1 起)
        /// </summary>
        public int iCurIndex { get; set; }

        /// <summary>
        /// 页面显示大小
        /// </summary>
        public int iPageSize { get; set; }

        /// <summary>
        /// 1:出租,2:出售
        /// </summary>
        public int iType { get; set; }
    }

    /// <summary>
    /// 市场写字楼查询请求
    /// </summary>
    [Serializable]
    public sealed class QueryOfficeMarketRequestEntity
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
        /// 结束价格(0 为不限)
        /// </summary>
        public double dEndPrice { get; set; }

        /// <summary>
        /// 办公楼名称
        /// </summary>
        public string strHouseName { get; set; }

        /// <summary>
        /// 当前页码(从 1 起)
        /// </summary>
        public int iCurIndex { get; set; }

        /// <summary>
        /// 页面显示大小
        /// </summary>
        public int iPageSize { get; set; }

        /// <summary>
        /// 1:出租,2:出售
        /// </summary>
        public int iType { get; set; }
    }

    /// <summary>
    /// 市场商铺查询请求
    /// </summary>
    [Serializable]
    public sealed class QueryShopMarketRequestEntity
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
        /// 结束价格(0 为不限)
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
        /// 当前页码(从 1 起)
        /// </summary>
        public int iCurIndex { get; set; }

        /// <summary>
        /// 页面显示大小
        /// </summary>
        public int iPageSize { get; set; }
    }
}

/*
 * Converts a DateTime to Unix epoch milliseconds.
 */
using System;

namespace MivoVik.Common
{
    /// <summary>
    /// 时间工具
    /// </summary>
    public static class DateTimeTools
    {
        #region 方法

        /// <summary>
        /// 自 1970-01-01(UTC)起的毫秒数
        /// </summary>
        public static long getTime(DateTime dtTime)
        {
            // The cast truncates the fraction; 1.9 ms past the epoch gives 1.
            return (long)(dtTime.ToUniversalTime() - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalMilliseconds;
        }

        #endregion
    }
}

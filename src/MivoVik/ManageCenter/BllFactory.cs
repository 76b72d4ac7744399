/*
 * Singleton that writes any entity to the local database by reflection. The table name is T's
 * class name, and the columns are T's public properties.
 */
using System.Linq;
using System.Reflection;

namespace MivoVik.ManageCenter
{
    /// <summary>
    /// 本地库实体的写入:表名为实体类名,列为实体的公共属性
    /// </summary>
    public sealed class BllFactory<T> where T : class
    {
        #region 字段

        private static readonly BllFactory<T> instance = new BllFactory<T>();

        #endregion

        #region 属性

        /// <summary>
        /// 唯一实例
        /// </summary>
        public static BllFactory<T> Instance
        {
            get { return instance; }
        }

        #endregion

        #region 方法

        /// <summary>
        /// 写入实体对应的行:按表的主键,无则插入,有则更新
        /// </summary>
        public void Update(T model)
        {
            PropertyInfo[] props = typeof(T).GetProperties();
            // Column names and placeholders come from the same props array, so name i always pairs
            // with @pi; for config the statement is insert or replace into config (extendKey,
            // extendValue) values (@p0, @p1).
            string sql = string.Format("insert or replace into {0} ({1}) values ({2})",
                typeof(T).Name,
                string.Join(", ", props.Select(p => p.Name)),
                string.Join(", ", props.Select((p, i) => "@p" + i)));
            // Property values go in the same order, and null ones become DBNull in CreateCommand.
            MivoVikSiteStart.GetComp(MivoVikSiteStart.strLocalDbKey).Execute(sql, props.Select(p => p.GetValue(model)).ToArray());
        }

        #endregion
    }
}

/*
 * Two helpers: a lowercase hex MD5 digest of a string's UTF-8 bytes, and a reflection copy of
 * public properties from any object into a new T.
 */
using System.Reflection;
using System.Text;

namespace MivoVik.Common
{
    /// <summary>
    /// 数据校验与实体转换
    /// </summary>
    public sealed class DataValid
    {
        #region 方法
        /// <summary>
        /// 取字符串(UTF-8)的 MD5 摘要,小写十六进制
        /// </summary>
        public static string MD5(string strSource)
        {
            using (System.Security.Cryptography.MD5 md5 = System.Security.Cryptography.MD5.Create())
            {
                StringBuilder sbHash = new StringBuilder();
                foreach (byte b in md5.ComputeHash(Encoding.UTF8.GetBytes(strSource)))
                {
                    // "x2" gives two lowercase hex digits per byte, so the 16-byte digest becomes
                    // 32 characters.
                    sbHash.Append(b.ToString("x2"));
                }
                return sbHash.ToString();
            }
        }

        /// <summary>
        /// 把源对象的同名、类型可赋值的属性复制到新的 T 实体
        /// </summary>
        public static T ConvertEntity<T>(object source) where T : new()
        {
            T target = new T();
            foreach (PropertyInfo from in source.GetType().GetProperties())
            {
                // Matching is by exact name. Source properties with no counterpart are skipped,
                // leaving the target's default value.
                PropertyInfo to = typeof(T).GetProperty(from.Name);
                // IsAssignableFrom does no numeric widening: an int property copies into an object
                // property but not into a long one.
                if (to != null && to.CanWrite && from.CanRead && to.PropertyType.IsAssignableFrom(from.PropertyType))
                {
                    to.SetValue(target, from.GetValue(source, null), null);
                }
            }
            return target;
        }
        #endregion
    }
}

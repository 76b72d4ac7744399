/*
 * A generic response wrapper that pairs a message string with a payload of type T; the payload
 * starts as default(T), which is null or zero.
 */
using System;

namespace MivoVik.ResponseEntity
{
    /// <summary>
    /// 返回基础实体
    /// </summary>
    /// <typeparam name="T">类型</typeparam>
    [Serializable]
    public sealed class BaseResponseEntity<T>
    {
        private T _obj = default(T);

        public string strTipMsg { get; set; }

        public T obj
        {
            get { return _obj; }
            set { _obj = value; }
        }
    }
}

/*
 * BinaryFormatter helpers for remote-call payloads. Serialize makes the argument bytes
 * RemoteVisitor sends, Deserialize reads plain reply bytes, and DeserializeByZipByte reads
 * GZip-compressed replies.
 */
using System.IO;
using System.IO.Compression;
using System.Runtime.Serialization.Formatters.Binary;

namespace MivoVik.Common
{
    /// <summary>
    /// 远程调用的二进制序列化
    /// </summary>
    public sealed class SerializeHelper
    {
        #region 方法
        /// <summary>
        /// 把对象序列化为字节
        /// </summary>
        public static byte[] Serialize(object obj)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                new BinaryFormatter().Serialize(stream, obj);
                // ToArray copies only the written bytes, not the stream's spare buffer capacity.
                return stream.ToArray();
            }
        }

        /// <summary>
        /// 把字节反序列化为对象
        /// </summary>
        public static T Deserialize<T>(byte[] bytes)
        {
            using (MemoryStream stream = new MemoryStream(bytes))
            {
                // The cast throws InvalidCastException when the stored object is not a T.
                return (T)new BinaryFormatter().Deserialize(stream);
            }
        }

        /// <summary>
        /// 把 GZip 压缩的字节解压后反序列化为对象
        /// </summary>
        public static T DeserializeByZipByte<T>(byte[] bytes)
        {
            // Disposing the GZipStream also disposes the inner MemoryStream, since leaveOpen is
            // not set.
            using (GZipStream stream = new GZipStream(new MemoryStream(bytes), CompressionMode.Decompress))
            {
                return (T)new BinaryFormatter().Deserialize(stream);
            }
        }
        #endregion
    }
}

/*
 * Sends a command name and an argument list to an IRemoteVisitor and returns its byte reply. The
 * list is binary-serialized with SerializeHelper. The name, the list and the serialized bytes are
 * kept in instance fields between calls, so the overloads all feed the parameterless Visit.
 */
using System.Collections;
using MivoVik.Common;

namespace Galtavex.RemoteVisit
{
    public sealed partial class RemoteVisitor
    {
        #region 构造函数
        /// <summary>
        /// 通过给定的访问者调用,答复不压缩
        /// </summary>
        public RemoteVisitor(IRemoteVisitor visitor)
            : this(visitor, false)
        {
        }

        /// <summary>
        /// 通过给定的访问者调用;byteZip 为 true 时答复是 GZip 压缩的
        /// </summary>
        public RemoteVisitor(IRemoteVisitor visitor, bool byteZip)
        {
            this.visitor = visitor;
            this.byteZip = byteZip;
        }
        #endregion

        #region 方法
        /// <summary>
        /// 序列化参数列表(已设置时),按指令名调用,返回答复的字节
        /// </summary>
        public byte[] Visit()
        {
            // With no list set, paramByte keeps whatever it held before, so the previous call's
            // argument bytes are sent again.
            if (this.parameters != null)
            {
                this.paramByte = SerializeHelper.Serialize(this.parameters);
            }
            // The reply comes back as received and is not decompressed here. A GZip reply can be
            // read with SerializeHelper.DeserializeByZipByte.
            return this.visitor.VisitorCall(this.flagName, this.paramByte);
        }

        /// <summary>
        /// 设置指令名和参数列表后调用
        /// </summary>
        public byte[] Visit(string name, ArrayList args)
        {
            // Stored on the instance, so a later Visit() repeats this command.
            this.flagName = name;
            this.parameters = args;
            return this.Visit();
        }

        /// <summary>
        /// 以参数数组为参数列表调用
        /// </summary>
        public byte[] Visit(string name, object[] args)
        {
            // new ArrayList copies the array elements; a null array throws here.
            return this.Visit(name, new ArrayList(args));
        }
        #endregion
    }
}

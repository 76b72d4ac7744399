/*
 * Wraps an IRemoteVisitor so that callers get typed results. Each generic Visit overload gets
 * reply bytes, either from the visitor directly or from a non-generic Visit overload. It then
 * deserializes those bytes as T, unzipping them first when byteZip is set. SOAP faults are
 * rethrown as plain exceptions that carry the fault's detail message. The visitor must be set
 * before Visit<T>(name, arg) is called, because that overload dereferences it.
 */
using System;
using System.Collections;
using MivoVik.Common;

namespace Galtavex.RemoteVisit
{
	public sealed partial class RemoteVisitor
	{
		private string flagName;

		private byte[] paramByte;

		private IRemoteVisitor visitor;

		private ArrayList parameters;

		/// <summary>
		/// Chooses how replies are decoded: true sends the bytes through DeserializeByZipByte,
		/// false through Deserialize.
		/// </summary>
		private bool byteZip;

		public void set_Params(ArrayList value)
		{
			this.parameters = value;
		}

		public void set_ParamByte(byte[] value)
		{
			this.paramByte = value;
		}

		public void set_FlagName(string value)
		{
			this.flagName = value;
		}

		public void set_ByteZip(bool value)
		{
			this.byteZip = value;
		}

		public void set_Visitor(IRemoteVisitor value)
		{
			this.visitor = value;
		}

		/// <summary>
		/// Runs once, before the first instance or static member is used, so site startup happens
		/// before any remote call.
		/// </summary>
		static RemoteVisitor()
		{
			MivoVikSiteStart.Startup();
		}

		public T Visit<T>()
		{
			try
			{
				byte[] replyBytes = this.Visit();
				if (this.byteZip)
				{
					return SerializeHelper.DeserializeByZipByte<T>(replyBytes);
				}
				return SerializeHelper.Deserialize<T>(replyBytes);
			}
			catch (Exception ex)
			{
				// A SOAP fault is replaced by an Exception whose message is the InnerText of the
				// Message element in the fault detail, so callers see the server's text.
				if (ex is System.Web.Services.Protocols.SoapException)
				{
					throw new Exception(((System.Web.Services.Protocols.SoapException)ex).Detail["Message"].InnerText);
				}
				throw ex;
			}
		}

		public T Visit<T>(string name, ArrayList args)
		{
			try
			{
				byte[] replyBytes = this.Visit(name, args);
				if (this.byteZip)
				{
					return SerializeHelper.DeserializeByZipByte<T>(replyBytes);
				}
				return SerializeHelper.Deserialize<T>(replyBytes);
			}
			catch (Exception ex)
			{
				if (ex is System.Web.Services.Protocols.SoapException)
				{
					throw new Exception(((System.Web.Services.Protocols.SoapException)ex).Detail["Message"].InnerText);
				}
				throw ex;
			}
		}

		public T Visit<T>(string name, object arg)
		{
			try
			{
				// Overwrites the stored flag name and parameter bytes; the single argument is
				// serialized whole and sent as one byte array.
				this.flagName = name;
				this.paramByte = SerializeHelper.Serialize(arg);
				byte[] replyBytes = this.visitor.VisitorCall(this.flagName, this.paramByte);
				if (this.byteZip)
				{
					return SerializeHelper.DeserializeByZipByte<T>(replyBytes);
				}
				return SerializeHelper.Deserialize<T>(replyBytes);
			}
			catch (Exception ex)
			{
				if (ex is System.Web.Services.Protocols.SoapException)
				{
					throw new Exception(((System.Web.Services.Protocols.SoapException)ex).Detail["Message"].InnerText);
				}
				throw ex;
			}
		}

		public T Visit<T>(string name, params object[] args)
		{
			try
			{
				byte[] replyBytes = this.Visit(name, args);
				if (this.byteZip)
				{
					return SerializeHelper.DeserializeByZipByte<T>(replyBytes);
				}
				return SerializeHelper.Deserialize<T>(replyBytes);
			}
			catch (Exception ex)
			{
				if (ex is System.Web.Services.Protocols.SoapException)
				{
					throw new Exception(((System.Web.Services.Protocols.SoapException)ex).Detail["Message"].InnerText);
				}
				throw ex;
			}
		}
	}
}

/*
 * Sends a named call with byte parameters and returns raw reply bytes.
 */
using System;

namespace Galtavex.RemoteVisit
{
	public interface IRemoteVisitor : IDisposable
	{
		byte[] VisitorCall(string flagName, params byte[] paramBytes);
	}
}

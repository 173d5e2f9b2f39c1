/*
 * Exposes the instance's WsConnectionString as a read-only string.
 */
using System.ServiceModel;

namespace IServer.Browser
{
	public interface IInstanceWithWsConnectionString
	{
		string WsConnectionString { get; }
	}
}

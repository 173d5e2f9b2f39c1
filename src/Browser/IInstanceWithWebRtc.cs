/*
 * Extends proxy IP mapping with an IPv6 real address alongside realIp.
 */
using System.ServiceModel;

namespace IServer.Browser
{
	public interface IInstanceWithWebRtc
	{
		void MapProxyIp(string ip, string realIp, string realIpV6);
	}
}

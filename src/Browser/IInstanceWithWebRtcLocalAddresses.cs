/*
 * Reads and replaces the list of WebRTC local addresses as plain strings.
 */
using System.Collections.Generic;
using System.ServiceModel;

namespace IServer.Browser
{
	public interface IInstanceWithWebRtcLocalAddresses
	{
		List<string> GetWebRtcLocalAddresses();
		void SetWebRtcLocalAddresses(List<string> addresses); 
	}
}

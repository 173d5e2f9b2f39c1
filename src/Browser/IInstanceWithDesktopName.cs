/*
 * Exposes a read-only desktop name string for an instance.
 */
using System.ServiceModel;

namespace IServer.Browser
{
	public interface IInstanceWithDesktopName
	{
		string DesktopName { get; }
	}
}

/*
 * Turns native window fit mode on or off for an instance.
 */
using System.ServiceModel;

namespace IServer.Browser
{
	public interface IInstanceWithNativeWindowFitMode
	{
		void SetNativeWindowFitMode(bool enabled);
	}
}

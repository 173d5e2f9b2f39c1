/*
 * Resizes the browser window, with a flag choosing whether to send a notification.
 */
using System.ServiceModel;

namespace IServer.Browser
{
	public interface IInstanceSetWindowSizeExternal
	{
		void SetWindowSizeExternal(int width, int height, bool needNotification);
	}
}

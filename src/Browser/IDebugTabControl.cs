/*
 * Extends ITabControl with a favicon event and method, a page-loading flag and a pre-click hook.
 */
using System;
using System.Drawing;

namespace IServer.Browser
{
	public interface IDebugTabControl : ITabControl
	{
		event EventHandler<Image> SetFavicon;

		void FaviconAvaliable(Image image);

		bool PageLoading { get;  set; }

		/// <summary>
		/// showTime defaults to -1 and screenPoint to null, so callers may pass only a point and
		/// the click flag.
		/// </summary>
		void BeforeClick(Point point, bool click, int showTime = -1, bool touch = false, Point? screenPoint = default(Point?));
	}
}

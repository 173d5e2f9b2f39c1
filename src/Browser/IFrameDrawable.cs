/*
 * Draws and clears highlight rectangles over page content. Plain, IntelliSearch and image-finder
 * frames each have their own draw and clear pair, alongside hide, restore and clear-all operations
 * and a flag for skipping the next clear.
 */
using System.Drawing;

namespace IServer.Browser
{
	public interface IFrameDrawable
	{
		void DrawHighlightFrame(Rectangle frame, bool inshureVisible, string text);

		void ClearHighlightFrame();

		void HideFrames();

		void RestoreFrames();

		bool CancelNextClearFrame { get; set; }

		void ClearAllFrames();

		void ClearHighlightFrameIntelliSearch();

		void ClearHighlightFrameImageFinder();

		void DrawHighlightFrameImageFinder(Rectangle frame, bool inshureVisible);

		void IntelliSearchDrawHighlightFrame(Rectangle frame, bool inshureVisible, string text, string additionalStyle = null);
	}
}

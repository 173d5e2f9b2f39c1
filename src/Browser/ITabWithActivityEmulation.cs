/*
 * Declares one swipe toward an HTML element, bounded by a millisecond timeout.
 */
namespace IServer.Browser
{
    public interface ITabWithActivityEmulation
    {
       void SwipeToSeeHtmlElement(IHtmlElement he, int timeoutMs);
    }
}

/*
 * Declares a single method that adds an IHtmlElement; no retrieval is declared.
 */
namespace IServer.MessagePerformer
{
    public interface IElementCache
    {
        void AddElement(IServer.Browser.IHtmlElement element);
        
    }
}

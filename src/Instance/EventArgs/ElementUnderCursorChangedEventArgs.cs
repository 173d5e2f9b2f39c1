/*
 * Event payload carrying the element now under the cursor; it has no serialization attributes.
 */
using IServer.Browser;

namespace IServer.Instance.EventArgs;

public class ElementUnderCursorChangedEventArgs : System.EventArgs
{
    public IHtmlElement Element { get; set; }

    public ElementUnderCursorChangedEventArgs(IHtmlElement element)
    {
        this.Element = element;
    }
}

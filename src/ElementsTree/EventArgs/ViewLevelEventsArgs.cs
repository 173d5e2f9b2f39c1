/*
 * Event payload carrying one ViewLevel, fixed when the payload is constructed.
 */
namespace IServer.ElementsTree.EventArgs;

public class ViewLevelEventsArgs : System.EventArgs
{
    public ViewLevel Level { get; private set; }

    public ViewLevelEventsArgs( ViewLevel level )
    {
        this.Level = level;
    }

}

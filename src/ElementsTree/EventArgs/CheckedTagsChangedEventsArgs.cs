/*
 * Event payload with the checked tag names, fixed at construction, and a view level that callers
 * may set later.
 */
namespace IServer.ElementsTree.EventArgs;

public class CheckedTagsChangedEventsArgs : System.EventArgs
{
    public string[] CheckedTags { get; private set; }
    public ViewLevel Level { get; set; }


    public CheckedTagsChangedEventsArgs( string[] checkedTags )
    {
        this.CheckedTags = checkedTags;
    }
}

/*
 * Serializable notice raised before a click or touch on a tab, with the tab id, the click point
 * and both flags fixed by the constructor.
 */
using System.Drawing;
using System.Runtime.Serialization;

namespace IServer.Tab.EventArgs;

[DataContract]
public class TabBeforeClickEventArgs : System.EventArgs
{
    [DataMember]
    public int Id { get; private set; }
    [DataMember]
    public Point ClickPoint { get; private set; }
    [DataMember]
    public int ShowTime { get; set; }
    [DataMember]
    public bool IsClick { get; private set; }
    [DataMember]
    public bool IsTouch { get; private set; }
    [DataMember]
    public Point? ScreenPoint { get; set; }

    public TabBeforeClickEventArgs( int id, Point clickPoint, bool click, bool touch )
    {
        this.Id = id;
        this.ClickPoint = clickPoint;
        this.IsClick = click;
        this.IsTouch = touch;
        // ShowTime starts at 2000 and stays settable; ScreenPoint stays null unless a caller sets
        // it.
        ShowTime = 2000;
    }
}

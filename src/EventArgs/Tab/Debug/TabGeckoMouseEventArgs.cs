/*
 * Extends the element snapshot with a mouse button and client coordinates. The base constructor
 * fills all the inherited members first, so Properties starts empty here as in the base.
 */
using System.Runtime.Serialization;

namespace IServer.EventArgs.Tab.Debug;

[DataContract]
public class TabGeckoMouseEventArgs : TabGeckoEventArgs
{
    [DataMember]
    public int Button;
    [DataMember]
    public int ClientX;
    [DataMember]
    public int ClientY;

    public TabGeckoMouseEventArgs( int tabId, string element, string tabName, byte[] minScreenShot,
        byte[] maxScreenShot, string[] finder, int button, int clientX, int clientY, bool? tabIsExtension = null ) :
        base( tabId, element, tabName, minScreenShot, maxScreenShot, finder, tabIsExtension )
    {
        Button = button;
        ClientX = clientX;
        ClientY = clientY;
    }
}

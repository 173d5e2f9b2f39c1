/*
 * Serializable navigation request naming a tab id and a target URL, held in public fields rather
 * than properties.
 */
using System.Runtime.Serialization;

namespace IServer.Tab.EventArgs;

[DataContract]
public class NavigationRequestedEventArgs : System.EventArgs
{
    [DataMember]
    public int TabId;
    [DataMember]
    public string Url;

    public NavigationRequestedEventArgs( int tabId, string url )
    {
        this.TabId = tabId;
        this.Url = url;
    }
}

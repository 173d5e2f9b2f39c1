/*
 * Serializable tab-name payload; TabId defaults to -1 when the caller gives only a name.
 */
using System.Runtime.Serialization;

namespace IServer.Tab.EventArgs;

[DataContract]
public class TabNameEventArgs : System.EventArgs
{
    [DataMember]
    public string TabName { get; set; }
    [DataMember]
    public int TabId { get; set; }

    public TabNameEventArgs( string tabName, int tabId = -1 )
    {
        this.TabName = tabName;
        this.TabId = tabId;
    }
}

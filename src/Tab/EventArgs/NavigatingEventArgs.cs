/*
 * Serializable navigation notice; Url is fixed by the constructor, while Cancel starts false and
 * stays settable by handlers.
 */
using System;
using System.Runtime.Serialization;

namespace IServer.Tab.EventArgs;

[DataContract]
public class NavigatingEventArgs : System.EventArgs
{
    [DataMember]
    public string Url { get; private set; }
    [DataMember]
    public bool Cancel { get; set; }

    public NavigatingEventArgs( string url )
    {
        this.Url = url;
        this.Cancel = false;
    }
}

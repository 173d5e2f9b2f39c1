/*
 * Serializable notice carrying the new proxy string, set by the constructor and read-only to other
 * code.
 */
using System.Runtime.Serialization;

namespace IServer.Instance.EventArgs;

[DataContract]
public class ProxyChangedEventArgs : System.EventArgs
{
    [DataMember]
    public string ProxyString { get; private set; }

    public ProxyChangedEventArgs(string proxyString)
    {
        this.ProxyString = proxyString;
    }
}

/*
 * Serializable payload holding one timeout value, which is zero until a caller sets it.
 */
using System.Runtime.Serialization;

namespace IServer.Instance.EventArgs;

[DataContract]
public class TimeoutEventArgs : System.EventArgs
{
    [DataMember]
    public int Timeout { get; set; }

    public TimeoutEventArgs()
    {
    }
}

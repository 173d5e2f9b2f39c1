/*
 * Serializable payload holding one flags string, which is null until a caller sets it.
 */
using System.Runtime.Serialization;

namespace IServer.Instance.EventArgs;

[DataContract]
public class InstanceFlagsEventArgs : System.EventArgs
{
    [DataMember] 
    public string FlagsString { get; set; }
    
    public InstanceFlagsEventArgs()
    {
    }
}

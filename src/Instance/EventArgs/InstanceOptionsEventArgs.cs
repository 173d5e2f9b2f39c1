/*
 * Serializable payload that pairs a single InstanceOptions option with a Boolean value; both stay
 * settable after construction.
 */
using System;
using System.Runtime.Serialization;
using ZennoLab.EventArguments.Browser;

namespace IServer.Instance.EventArgs;

[DataContract]
public class InstanceOptionsEventArgs : System.EventArgs
{
    [DataMember]
    public InstanceOptions Option { get; set; }
    [DataMember]
    public Boolean Value { get; set; }

    public InstanceOptionsEventArgs( InstanceOptions option, Boolean value )
    {
        this.Option = option;
        this.Value = value;
    }
}

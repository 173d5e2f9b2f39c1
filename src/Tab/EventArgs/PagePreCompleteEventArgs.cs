/*
 * Serializable notice whose only member, ActiveTabHandle, starts as a zero handle until set.
 */
using System;
using System.Runtime.Serialization;

namespace IServer.Tab.EventArgs;

[DataContract]
public class PagePreCompleteEventArgs : System.EventArgs
{
    [DataMember]
    public nint ActiveTabHandle { get; set; }

    public PagePreCompleteEventArgs()
    {
        this.ActiveTabHandle = IntPtr.Zero;
    }
}

/*
 * Serializable page-complete notice holding the loaded Uri; ActiveTabHandle starts as a zero
 * handle until a caller sets it.
 */
using System;
using System.Runtime.Serialization;

namespace IServer.Tab.EventArgs;

[DataContract]
public class PageCompleteEventArgs : System.EventArgs
{
    [DataMember]
    public Uri Uri { get; private set; }

    [DataMember]
    public nint ActiveTabHandle
    {
        get;
        set;
    }

    public PageCompleteEventArgs(  Uri uri )
    {
        this.Uri = uri;
        this.ActiveTabHandle = IntPtr.Zero;
    }
}

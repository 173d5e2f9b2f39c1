/*
 * Serializable download notice holding the suggested file name and the content length, stored as a
 * long; both are fixed at construction.
 */
using System;
using System.Runtime.Serialization;

namespace IServer.Instance.EventArgs;

[DataContract]
public class InstanceDownloadEventArgs : System.EventArgs
{
    [DataMember]
    public string SuggestedName { get; private set; }

    [DataMember]
    public long ContentLength { get; private set; }

    public InstanceDownloadEventArgs( string suggestedName, long length )
    {
        this.SuggestedName = suggestedName;
        this.ContentLength = length;
    }
}

/*
 * Serializable notice of a switch from extension OldId to NewId; both ids are fixed when the
 * payload is constructed.
 */
using System;
using System.Runtime.Serialization;

namespace IServer.Instance.EventArgs;

[Serializable]
[DataContract]
public class ActiveExtensionChangedArgs : System.EventArgs
{
    [DataMember] public int NewId { get; private set; }
    [DataMember] public int OldId { get; private set; }

    public ActiveExtensionChangedArgs( int newId, int oldId )
    {
        this.NewId = newId;
        this.OldId = oldId;
    }
}

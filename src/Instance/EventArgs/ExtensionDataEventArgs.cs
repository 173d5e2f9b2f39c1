/*
 * Serializable pair of an extension name and id, both fixed by the constructor; the type does not
 * derive from System.EventArgs.
 */
using System;
using System.Runtime.Serialization;

namespace IServer.Instance.EventArgs;

[Serializable]
[DataContract]
public class ExtensionDataEventArgs
{
    [DataMember] public String ExtensionName { get; private set; }
    [DataMember] public String ExtensionId { get; private set; }

    public ExtensionDataEventArgs( String extensionName, String extensionId )
    {
        this.ExtensionName = extensionName;
        this.ExtensionId = extensionId;
    }
}

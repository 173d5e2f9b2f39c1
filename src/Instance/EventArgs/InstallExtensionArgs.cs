/*
 * Serializable payload carrying the file path of an extension to install, fixed at construction.
 */
using System.Runtime.Serialization;

namespace IServer.Instance.EventArgs;

[DataContract]
public class InstallExtensionArgs : System.EventArgs
{
    [DataMember]
    public string FilePath { get; private set; }

    public InstallExtensionArgs(string filePath)
    {
        this.FilePath = filePath;
    }
}

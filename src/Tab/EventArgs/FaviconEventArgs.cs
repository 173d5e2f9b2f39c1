using System.Runtime.Serialization;

namespace IServer.Tab.EventArgs;

/// <summary>
/// Serializable favicon update for the tab identified by Id.
/// </summary>
[DataContract]
public class FaviconEventArgs : System.EventArgs
{
    [DataMember]
    public int Id { get; }

    [DataMember]
    public System.Drawing.Image Favicon { get; }


    public FaviconEventArgs( System.Int32 id, System.Drawing.Image favicon )
    {
        this.Id = id;
        this.Favicon = favicon;
    }
}

using System.Runtime.Serialization;

namespace IServer.Tab.EventArgs;

/// <summary>
/// Serializable favicon update for the tab identified by Id. KnownType lets Favicon carry a Bitmap.
/// </summary>
[DataContract]
[KnownType( typeof( System.Drawing.Bitmap ) )]
public class FaviconEventArgs : System.EventArgs
{
    [DataMember]
    public int Id { get; private set; }

    [DataMember]
    public System.Drawing.Image Favicon { get; private set; }


    public FaviconEventArgs( System.Int32 id, System.Drawing.Image favicon )
    {
        this.Id = id;
        this.Favicon = favicon;
    }
}

/*
 * Serializable notice of a closed tab by id and name; the constructor takes the id first.
 */
using System.Runtime.Serialization;

namespace IServer.Instance.EventArgs;

[DataContract]
public class TabCloseEventArgs : System.EventArgs
{
    [DataMember]
    public string Name { get; set; }
    [DataMember]
    public int Id { get; set; }

    public TabCloseEventArgs( int id, string name )
    {
        this.Id = id;
        this.Name = name;
    }
}

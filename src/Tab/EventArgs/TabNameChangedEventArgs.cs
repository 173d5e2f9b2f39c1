/*
 * Serializable notice of a tab's new name, identified by id, with both values fixed by the
 * constructor.
 */
using System.Runtime.Serialization;

namespace IServer.Tab.EventArgs;

[DataContract]
public class TabNameChangedEventArgs : System.EventArgs
{
    [DataMember]
    public int Id { get; private set; }
    [DataMember]
    public string Name { get; private set; }

    public TabNameChangedEventArgs( int id, string name )
    {
        this.Id = id;
        this.Name = name;
    }
}

/*
 * Serializable stop notice that carries no data; its type alone identifies the event.
 */
using System.Runtime.Serialization;

namespace IServer.Tab.EventArgs;

[DataContract]
public class UserStopEventArgs : System.EventArgs
{
    public UserStopEventArgs( )
    {
    }
}

using System.Collections.Generic;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;

namespace IServer.Example;

/// <summary>
/// Makes an object of interface T that answers each property read from the given values, and null
/// for any other member: the host's part, with the least code.
/// </summary>
public class Fake<T> : RealProxy
{
    private readonly Dictionary<string, object> values;

    private Fake( Dictionary<string, object> values ) : base( typeof( T ) )
    {
        this.values = values;
    }

    public static T With( Dictionary<string, object> values = null )
    {
        return (T) new Fake<T>( values ?? new Dictionary<string, object>() ).GetTransparentProxy();
    }

    public override IMessage Invoke( IMessage msg )
    {
        var call = (IMethodCallMessage) msg;
        values.TryGetValue( call.MethodName.Replace( "get_", "" ), out var value );
        return new ReturnMessage( value, null, 0, call.LogicalCallContext, call );
    }
}

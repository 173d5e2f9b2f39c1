/*
 * Checks TabGeckoEventArgs.GetProperty. It returns true and the value when the name holds a value
 * of the requested type. It returns false and the type's default for a missing name, a value of
 * another type, or a stored null asked for as a value type.
 */
using IServer.EventArgs.Tab.Debug;
using Xunit;

namespace IServer.Tests;

public class TabGeckoEventArgsTests
{
    private static TabGeckoEventArgs Snapshot( )
    {
        var args = new TabGeckoEventArgs( 1, "input:text", "tab", null, null, new string[0] );
        args.Properties["value"] = "hello";
        args.Properties["width"] = 120;
        // A null is stored on purpose, to check reading it back as int.
        args.Properties["empty"] = null;
        return args;
    }

    [Fact]
    public void StoredValueOfTheAskedTypeComesBack()
    {
        Assert.True( Snapshot().GetProperty( "width", out int width ) );
        Assert.Equal( 120, width );
    }

    [Fact]
    public void MissingNameOtherTypeAndNullAsValueTypeGiveFalseAndDefault()
    {
        var args = Snapshot();

        Assert.False( args.GetProperty( "height", out int missing ) );
        Assert.Equal( 0, missing );
        // "value" holds a string, so asking for it as int gives false.
        Assert.False( args.GetProperty( "value", out int otherType ) );
        Assert.Equal( 0, otherType );
        Assert.False( args.GetProperty( "empty", out int nullValue ) );
        Assert.Equal( 0, nullValue );
    }
}

/*
 * Checks the IEventsService contract and checks that event argument types keep their values
 * through DataContractSerializer. RoundTrip serializes each value to memory and reads it back
 * under its declared type. Each test then compares the copy's fields with what was put in,
 * including derived Args types, lists, a bitmap, and an element that is dropped.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.Description;
using IServer.Browser;
using IServer.Browser.EventArgs.IntelliSearch;
using IServer.Browser.Services;
using IServer.EventArgs.Tab.Debug;
using IServer.Tab.EventArgs;
using IServer.Example;
using Xunit;

namespace IServer.Tests;

public class EventsServiceTests
{
    /// <summary>
    /// Serializing under the declared type T checks that derived types stored in members still come
    /// back as themselves.
    /// </summary>
    private static T RoundTrip<T>( T value )
    {
        var serializer = new DataContractSerializer( typeof( T ) );
        using var stream = new MemoryStream();
        serializer.WriteObject( stream, value );
        // Without rewinding, ReadObject would start at the end of the stream.
        stream.Position = 0;
        return (T) serializer.ReadObject( stream );
    }

    [Fact]
    public void EveryOperationOfTheContractIsOneWay()
    {
        // 33 matches the operations EventsService implements. One-way operations let the client
        // call return without waiting for a reply.
        var contract = ContractDescription.GetContract( typeof( IEventsService ) );

        Assert.Equal( 33, contract.Operations.Count );
        Assert.All( contract.Operations, operation => Assert.True( operation.IsOneWay, operation.Name ) );
    }

    [Fact]
    public void YesAutomaticArgsCarryAMouseSnapshotButNotTheElement()
    {
        // The three numbers after the finder array are the Button, ClientX and ClientY values
        // checked below.
        var snapshot = new TabGeckoMouseEventArgs( 4, "a", "tab", null, null, new[] { "//a" }, 1, 10, 20 );
        snapshot.Properties["href"] = "/next";
        var args = new IntelliSearchYesAutomaticEventArgs { Decision = "yes", Args = snapshot, Element = Fake<IHtmlElement>.With() };

        var back = RoundTrip( args );

        Assert.Equal( "yes", back.Decision );
        // Element is not carried through serialization, so it returns as null.
        Assert.Null( back.Element );
        var mouse = Assert.IsType<TabGeckoMouseEventArgs>( back.Args );
        // Finder.Single also checks that the finder holds exactly one entry after the round trip.
        Assert.Equal( new object[] { 4, "a", "tab", "//a", 1, 10, 20 }, new object[] { mouse.TabId, mouse.Element, mouse.TabName, mouse.Finder.Single(), mouse.Button, mouse.ClientX, mouse.ClientY } );
        Assert.True( mouse.GetProperty( "href", out string href ) );
        Assert.Equal( "/next", href );
    }

    [Fact]
    public void NoSelectArgsCarryTheirManualArgs()
    {
        var manual = new IntelliSearchYesManualEventArgs { Type = "text", Types = new List<string> { "text", "link" }, Args = new TabGeckoEventArgs( 2, "input", "tab", null, null, null ) };

        var back = RoundTrip( new IntelliSearchNoSelectEventArgs( "auto", new List<string> { "name" }, "input:text", manual ) );

        // TraningMode is spelled as the type spells it.
        Assert.Equal( "auto", back.TraningMode );
        Assert.Equal( "input:text", back.FullTagName );
        Assert.Equal( "text", back.Args.Type );
        Assert.Equal( new[] { "text", "link" }, back.Args.Types );
        Assert.Equal( 2, Assert.IsType<TabGeckoEventArgs>( back.Args.Args ).TabId );
    }

    [Fact]
    public void TabEventsKeepTheirConstructorValues()
    {
        var renamed = RoundTrip( new TabNameChangedEventArgs( 3, "news" ) );
        // The bitmap is compared by its Size, so only its 2 by 3 dimensions need to survive.
        var favicon = RoundTrip( new FaviconEventArgs( 5, new Bitmap( 2, 3 ) ) );
        var click = RoundTrip( new TabBeforeClickEventArgs( 6, new Point( 7, 8 ), true, false ) );

        Assert.Equal( new object[] { 3, "news" }, new object[] { renamed.Id, renamed.Name } );
        Assert.Equal( new object[] { 5, new Size( 2, 3 ) }, new object[] { favicon.Id, favicon.Favicon.Size } );
        // ShowTime is not a constructor argument, yet the test expects 2000 after the round trip.
        Assert.Equal( new object[] { 6, new Point( 7, 8 ), true, false, 2000 }, new object[] { click.Id, click.ClickPoint, click.IsClick, click.IsTouch, click.ShowTime } );
    }
}

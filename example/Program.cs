/*
 * Hosts EventsService on a free loopback port over BasicHttpBinding and sends it three events
 * through a client channel built with the same binding. It then waits up to 30 seconds for all
 * three, closes the channel and the host, and returns 1 if any event is missing. Next it builds
 * element tree nodes around Fake proxies and prints each node's icon index and name. Finally it
 * reads the snapshot's "width" entry once as an int and once as a string, and returns 0.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using IServer.Browser;
using IServer.Browser.EventArgs.IntelliSearch;
using IServer.Browser.Services;
using IServer.ElementsTree;
using IServer.EventArgs.Tab.Debug;
using IServer.Instance.EventArgs;

namespace IServer.Example;

/// <summary>
/// Does the host's part: serves IEventsService over WCF on 127.0.0.1 and sends it events from a
/// client, then labels a few element tree nodes and reads a snapshot's properties.
/// </summary>
public static class Program
{
    public static int Main( )
    {
        // Port 0 lets the system choose a free port. The listener is stopped right away so that
        // the ServiceHost can bind to that port.
        var listener = new TcpListener( IPAddress.Loopback, 0 );
        listener.Start();
        int port = ( (IPEndPoint) listener.LocalEndpoint ).Port;
        listener.Stop();
        var address = new Uri( "http://127.0.0.1:" + port + "/events" );

        // The 3 must equal the number of client calls below. If a call is added or removed without
        // changing it, Wait runs until its timeout and Main returns 1.
        var service = new EventsService( 3 );
        var host = new ServiceHost( service, address );
        // The empty relative address puts the endpoint at the base address itself.
        host.AddServiceEndpoint( typeof( IEventsService ), new BasicHttpBinding(), "" );
        host.Open();
        Console.WriteLine( "IEventsService serves " + address );

        var factory = new ChannelFactory<IEventsService>( new BasicHttpBinding(), new EndpointAddress( address ) );
        IEventsService client = factory.CreateChannel();

        // The same snapshot is sent inside the third event and read again at the end through
        // GetProperty.
        var snapshot = new TabGeckoEventArgs( 1, "input:text", "Main tab", null, null, new[] { "//input[@id='login']" } );
        snapshot.Properties["value"] = "admin";
        snapshot.Properties["width"] = 120;

        client.ActiveTabChanged( new ActiveTabChangeEventsArgs( "Main tab", 1, "Search", 0 ) { TabHandle = (nint) 4242 } );
        client.DomClick( new TabGeckoMouseEventArgs( 1, "a", "Main tab", null, null, new[] { "//a[1]" }, 0, 15, 30 ) );
        // As EventsServiceTests shows, Element does not survive serialization and arrives as null,
        // while Args arrives with its own type.
        client.IntelliSearchYesAutomaticButtonClick( new IntelliSearchYesAutomaticEventArgs
        {
            Decision = "fill", Action = "set", Value = "admin", Args = snapshot,
            Element = Fake<IHtmlElement>.With()
        } );

        // Both ends are closed before the result is checked, so they are released on timeout as
        // well.
        bool arrived = service.Received.Wait( TimeSpan.FromSeconds( 30 ) );
        ( (IClientChannel) client ).Close();
        host.Close();
        if ( !arrived )
        {
            Console.WriteLine( "not every event arrived" );
            return 1;
        }

        Console.WriteLine();
        Console.WriteLine( "Element tree:" );
        // The proxy answers its Domain read with "example.com", which names this node "DOCUMENT
        // [example.com]".
        var document = Fake<IHtmlDocument>.With( new Dictionary<string, object> { ["Domain"] = "example.com" } );
        var element = Fake<IHtmlElement>.With();
        var nodes = new[]
        {
            new ElementNode( null, document, 0, 1, "", null ),
            new ElementNode( element, null, 1, 2, "login", "input:text" ),
            new ElementNode( element, null, 1, 3, "", "div" ),
            new ElementNode( element, null, 1, 4, "editor", "wysiwyg-area" )
        };
        foreach ( var node in nodes )
        {
            Console.WriteLine( "  icon " + node.ImageIndex + ": " + node.Name );
        }

        Console.WriteLine();
        Console.WriteLine( "Snapshot properties:" );
        bool found = snapshot.GetProperty( "width", out int width );
        Console.WriteLine( "  GetProperty<int>(\"width\") -> " + found + ", " + width );
        // The stored value is an int being asked for as a string. A null result prints as "null".
        found = snapshot.GetProperty( "width", out string text );
        Console.WriteLine( "  GetProperty<string>(\"width\") -> " + found + ", " + ( text ?? "null" ) );
        return 0;
    }
}

/*
 * Receives events over WCF as one shared service instance. Each operation hands its own name and
 * its argument to Print, which writes one console line and then signals the Received countdown, so
 * a caller can wait until an expected number of events has arrived. Describe builds that line by
 * recursing through the value. Null, strings, enums and primitives print directly, dictionaries
 * print as key=value pairs in braces, and other sequences print as bracketed lists. Any other
 * object prints as its type name with its public instance fields and properties.
 */
using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.Threading;
using IServer.Browser.EventArgs.IntelliSearch;
using IServer.Browser.Services;
using IServer.EventArgs.Tab.Debug;
using IServer.Instance.EventArgs;
using IServer.Tab.EventArgs;
using ZennoLab.EventArguments.Browser;
using ZennoLab.EventArguments.PromptServices;
using ZennoLab.EventArguments.TrafficMonitor;

namespace IServer.Example;

/// <summary>
/// The host's side of IEventsService: prints each event it receives with the values it carries.
/// </summary>
[ServiceBehavior( InstanceContextMode = InstanceContextMode.Single )]
public class EventsService : IEventsService
{
    /// <summary>
    /// Signalled once for each event received.
    /// </summary>
    public readonly CountdownEvent Received;

    /// <summary>
    /// expected is the number of Signal calls that must happen before Received.Wait returns true.
    /// CountdownEvent rejects a negative count, and a count of 0 starts already set.
    /// </summary>
    public EventsService( int expected )
    {
        Received = new CountdownEvent( expected );
    }

    /// <summary>
    /// ClientConnected carries no argument, so it passes null and the line reads "received
    /// ClientConnected: null".
    /// </summary>
    public void ClientConnected( ) => Print( nameof( ClientConnected ), null );
    /// <summary>
    /// Each label comes from nameof, so renaming an operation also changes the name printed for it.
    /// </summary>
    public void ActiveTabChanged( ActiveTabChangeEventsArgs args ) => Print( nameof( ActiveTabChanged ), args );
    public void ActiveTabPageEvent( PageEventArgs args ) => Print( nameof( ActiveTabPageEvent ), args );
    public void ActiveExtensionChanged( ActiveExtensionChangedArgs args ) => Print( nameof( ActiveExtensionChanged ), args );
    /// <summary>
    /// The int is boxed into object and printed through the primitive branch of Describe. For
    /// example, 5 gives "received PurgeCaches: 5".
    /// </summary>
    public void PurgeCaches( int args ) => Print( nameof( PurgeCaches ), args );
    public void ProxyChanged( string args ) => Print( nameof( ProxyChanged ), args );
    public void OptionChanged( InstanceOptionsEventArgs args ) => Print( nameof( OptionChanged ), args );
    public void DownloadStarted( InstanceDownloadEventArgs args ) => Print( nameof( DownloadStarted ), args );
    public void DownloadFinished( InstanceDownloadEventArgs args ) => Print( nameof( DownloadFinished ), args );
    public void ElementUnderCursorChanged( TabGeckoEventArgs args ) => Print( nameof( ElementUnderCursorChanged ), args );
    public void DomContentChanged( TabGeckoEventArgs args ) => Print( nameof( DomContentChanged ), args );
    public void DomClick( TabGeckoMouseEventArgs args ) => Print( nameof( DomClick ), args );
    public void DomDoubleClick( TabGeckoMouseEventArgs args ) => Print( nameof( DomDoubleClick ), args );
    public void DomContextMenu( TabGeckoMouseEventArgs args ) => Print( nameof( DomContextMenu ), args );
    public void DomWindowCreated( TabGeckoEventArgs args ) => Print( nameof( DomWindowCreated ), args );
    public void DomContentLoaded( TabGeckoEventArgs args ) => Print( nameof( DomContentLoaded ), args );
    public void DomNavigationRequested( NavigationRequestedEventArgs args ) => Print( nameof( DomNavigationRequested ), args );
    public void IntelliSearchCondition( IntelliSearchConditionEventArgs args ) => Print( nameof( IntelliSearchCondition ), args );
    public void IntelliSearchAdditionalBaseChanged( IntelliSearchAdditionalBaseChangedEventArgs args ) => Print( nameof( IntelliSearchAdditionalBaseChanged ), args );
    public void IntelliSearchBeforeYesAutomaticButtonClick( IntelliSearchBeforeYesAutomaticEventArgs args ) => Print( nameof( IntelliSearchBeforeYesAutomaticButtonClick ), args );
    public void IntelliSearchYesAutomaticButtonClick( IntelliSearchYesAutomaticEventArgs args ) => Print( nameof( IntelliSearchYesAutomaticButtonClick ), args );
    public void IntelliSearchYesManualButtonClick( IntelliSearchYesManualEventArgs args ) => Print( nameof( IntelliSearchYesManualButtonClick ), args );
    public void IntelliSearchNoSelectButtonClick( IntelliSearchNoSelectEventArgs args ) => Print( nameof( IntelliSearchNoSelectButtonClick ), args );
    public void TrafficStatisticsChanged( TrafficStatisticsEventArgs args ) => Print( nameof( TrafficStatisticsChanged ), args );
    public void TrafficElementsLoaded( TrafficStatisticsEventArgs args ) => Print( nameof( TrafficElementsLoaded ), args );
    public void GeolocationPrompted( PromptGeolocationEventArgs args ) => Print( nameof( GeolocationPrompted ), args );
    public void NotificationPrompted( PromptNotificationEventArgs args ) => Print( nameof( NotificationPrompted ), args );
    public void SelectPrompted( PromptEventArgs args ) => Print( nameof( SelectPrompted ), args );
    public void PromptPrompted( PromptEventArgs args ) => Print( nameof( PromptPrompted ), args );
    public void PasswordPrompted( PromptEventArgs args ) => Print( nameof( PasswordPrompted ), args );
    public void LoginAndPasswordPrompted( PromptLoginAndPasswordEventArgs args ) => Print( nameof( LoginAndPasswordPrompted ), args );
    public void ConfirmPrompted( ConfirmEventArgs args ) => Print( nameof( ConfirmPrompted ), args );
    public void FileOpenDialogShowed( OpenDialogEventArgs args ) => Print( nameof( FileOpenDialogShowed ), args );

    /// <summary>
    /// Writing comes before signalling, so by the time Wait returns, every counted event's line has
    /// already been written. Once the count has reached zero, any further Signal throws
    /// InvalidOperationException.
    /// </summary>
    private void Print( string operation, object args )
    {
        Console.WriteLine( "received " + operation + ": " + Describe( args ) );
        Received.Signal();
    }

    /// <summary>
    /// Writes a value with its public fields and properties, and a list with its items.
    /// </summary>
    private static string Describe( object value )
    {
        // This check also catches null field and property values met during recursion, not only a
        // null argument.
        if ( value == null ) return "null";
        var type = value.GetType();
        // A string is an IEnumerable of char, so it must be handled here before the IEnumerable
        // branch, or it would print as a list of characters. nint counts as primitive, so the 4242
        // TabHandle that Program sets prints as 4242.
        if ( value is string || value is Enum || type.IsPrimitive ) return value.ToString();
        // Dictionaries are enumerable too, so this branch must come before the list branch. Keys
        // print through their ToString and values are described recursively, so keys "a" to 1 and
        // "b" to "x" give "{a=1, b=x}".
        if ( value is IDictionary dictionary )
            return "{" + string.Join( ", ", dictionary.Keys.Cast<object>().Select( key => key + "=" + Describe( dictionary[key] ) ) ) + "}";
        // Each item is described in turn, so a string array holding "//a[1]" prints as "[//a[1]]".
        if ( value is IEnumerable items ) return "[" + string.Join( ", ", items.Cast<object>().Select( Describe ) ) + "]";

        // Both queries are deferred. GetValue runs only when string.Join enumerates them.
        var fields = type.GetFields( BindingFlags.Public | BindingFlags.Instance )
            .Select( field => field.Name + "=" + Describe( field.GetValue( value ) ) );
        var properties = type.GetProperties( BindingFlags.Public | BindingFlags.Instance )
            .Select( property => property.Name + "=" + Describe( property.GetValue( value ) ) );
        // Fields come before properties, so a type Foo with field A=1 and property B=x prints as
        // "Foo { A=1, B=x }".
        return type.Name + " { " + string.Join( ", ", fields.Concat( properties ) ) + " }";
    }
}

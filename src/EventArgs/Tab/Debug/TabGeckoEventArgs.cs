/*
 * Serializable element snapshot for a tab, built in one constructor call and then extended through
 * the Properties list; GetProperty is the typed way to read those entries back.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace IServer.EventArgs.Tab.Debug;

/// <summary>
/// Element snapshot from a tab with screenshots and finder strings. Properties always starts empty,
/// never null. KnownType lets a field typed as System.EventArgs carry the mouse snapshot too.
/// </summary>
[KnownType( typeof( TabGeckoMouseEventArgs ) )]
[DataContract]
public class TabGeckoEventArgs : System.EventArgs
{
    [DataMember]
    public string Element;
    [DataMember]
    public string TabName;
    [DataMember]
    public int TabId;

    [DataMember]
    public byte[] MinScreenShot;
    [DataMember]
    public byte[] MaxScreenShot;

    [DataMember]
    public string[] Finder;

    /// <summary>
    /// SortedList orders keys with the default string comparer, and adding a duplicate key through
    /// Add throws.
    /// </summary>
    [DataMember]
    public SortedList<string, Object> Properties;

    /// <summary>
    /// Stays null unless the caller passes a value to the constructor.
    /// </summary>
    [DataMember]
    public bool? TabIsExtension;

    public TabGeckoEventArgs( int tabId, string element, string tabName, byte[] minScreenShot, byte[] maxScreenShot, string[] finder, bool? tabIsExtension = null )
    {
        this.TabId = tabId;
        this.Element = element;
        this.TabName = tabName;
        this.MinScreenShot = minScreenShot;
        this.MaxScreenShot = maxScreenShot;
        this.Finder = finder;
        this.Properties = new SortedList<string, Object>();
        this.TabIsExtension = tabIsExtension;
    }

    /// <summary>
    /// Returns false, with value left at default, when the name is missing or the stored object
    /// cannot be cast to T. For example, an int stored under "x" and read as long fails, because
    /// unboxing needs the exact type.
    /// </summary>
    public bool GetProperty< T >( string name, out T value )
    {
        value = default;
        if ( Properties.TryGetValue( name, out var o ) )
        {
            try
            {
                value = (T) o;
            }
            catch ( Exception )
            {
                return false;
            }
            return true;
        }

        return false;
    }
}

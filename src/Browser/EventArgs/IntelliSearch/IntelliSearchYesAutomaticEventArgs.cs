/*
 * Serializable event payload for an automatic IntelliSearch answer, carrying decision, action,
 * value, emulation level as a string, several flags and an optional image. Because Args is typed
 * as plain System.EventArgs, the KnownType attribute lets it carry a TabGeckoEventArgs when
 * serialized.
 */
using System;
using System.Runtime.Serialization;
using IServer.EventArgs.Tab.Debug;

namespace IServer.Browser.EventArgs.IntelliSearch;

[KnownType( typeof( TabGeckoEventArgs ) )]
[DataContract]
public class IntelliSearchYesAutomaticEventArgs : System.EventArgs
{
    [DataMember]
    public String Decision { get; set; }

    [DataMember]
    public String Action { get; set; }

    [DataMember]
    public Boolean FromMenu { get; set; }

    [DataMember]
    public String Value { get; set; }

    [DataMember]
    public String EmulationLevel { get; set; }

    [DataMember]
    public Boolean UseIntelliSearch { get; set; }

    [DataMember]
    public Boolean NeedNextElement { get; set; }

    [DataMember]
    public Boolean IsMakeDesicions { get; set; }

    [DataMember]
    public Byte[] Image { get; set; }

    [DataMember]
    public System.EventArgs Args { get; set; }

    /// <summary>
    /// This property has no DataMember attribute, so it is left out when the payload is serialized.
    /// </summary>
    public IHtmlElement Element { get; set; }

    public IntelliSearchYesAutomaticEventArgs()
    {
    }
}

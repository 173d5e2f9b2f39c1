/*
 * Serializable event payload describing an IntelliSearch condition by id, version, form and a link
 * flag; the constructor fills all four, and they remain settable afterwards.
 */
using System;
using System.Runtime.Serialization;

namespace IServer.Browser.EventArgs.IntelliSearch;

[DataContract]
public class IntelliSearchConditionEventArgs : System.EventArgs
{
    [DataMember]
    public String Id { get; set; }

    [DataMember]
    public String Version { get; set; }

    [DataMember]
    public String Form { get; set; }

    [DataMember]
    public Boolean IsLink { get; set; }

    public IntelliSearchConditionEventArgs( string id, string version, string form, bool isLink )
    {
        Id = id;
        Version = version;
        Form = form;
        IsLink = isLink;
    }
}

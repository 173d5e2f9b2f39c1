/*
 * Serializable record that does not derive from System.EventArgs, holding the kind of value to
 * enter, a one-answer flag and a full tag name, all set by its only constructor.
 */
using System;
using System.Runtime.Serialization;

namespace IServer.Browser.EventArgs.IntelliSearch;

[DataContract]
public class IntelliSearchFieldsToGetValue
{
    [DataMember]
    public String EnterValueType { get; set; }

    [DataMember]
    public Boolean UseOneAnswer { get; set; }

    [DataMember]
    public String FullTagName { get; set; }

    public IntelliSearchFieldsToGetValue( string enterValueType, bool useOneAnswer, string fullTagName )
    {
        EnterValueType = enterValueType;
        UseOneAnswer = useOneAnswer;
        FullTagName = fullTagName;
    }
}

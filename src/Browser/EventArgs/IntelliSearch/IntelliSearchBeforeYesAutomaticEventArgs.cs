/*
 * Serializable event payload bundling a decision string, a one-answer flag and a full tag name;
 * the constructor copies all three arguments into members that stay settable afterwards.
 */
using System;
using System.Runtime.Serialization;

namespace IServer.Browser.EventArgs.IntelliSearch;

[DataContract]
public class IntelliSearchBeforeYesAutomaticEventArgs : System.EventArgs
{
    [DataMember]
    public String Decision { get; set; }

    [DataMember]
    public Boolean UseOneAnswer { get; set; }

    [DataMember]
    public String FullTagName { get; set; }

    public IntelliSearchBeforeYesAutomaticEventArgs( string decision, bool useOneAnswer, string fullTagName )
    {
        Decision = decision;
        UseOneAnswer = useOneAnswer;
        FullTagName = fullTagName;
    }
}

/*
 * Event payload carrying a new additional-base string; the constructor stores it, and DataContract
 * serialization sends only AdditionBase.
 */
using System;
using System.Runtime.Serialization;

namespace IServer.Browser.EventArgs.IntelliSearch;

[DataContract]
public class IntelliSearchAdditionalBaseChangedEventArgs : System.EventArgs
{
    [DataMember]
    public String AdditionBase { get; set; }

    public IntelliSearchAdditionalBaseChangedEventArgs( string additionalBase )
    {
        AdditionBase = additionalBase;
    }
}

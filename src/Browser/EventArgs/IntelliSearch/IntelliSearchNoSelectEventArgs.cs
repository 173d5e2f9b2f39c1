/*
 * Serializable event payload for a no-select case, holding a training-mode string, a list of field
 * names, a full tag name and a nested IntelliSearchYesManualEventArgs. The constructor stores the
 * caller's list reference rather than a copy, so later changes to that list show through Fields.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace IServer.Browser.EventArgs.IntelliSearch;

[DataContract]
public class IntelliSearchNoSelectEventArgs : System.EventArgs
{
    [DataMember]
    public String TraningMode { get; set; }

    [DataMember]
    public List< String > Fields { get; set; }

    [DataMember]
    public String FullTagName { get; set; }

    [DataMember]
    public IntelliSearchYesManualEventArgs Args { get; set; }

    public IntelliSearchNoSelectEventArgs( string trainingMode, List<string> fields, string fullTagName,
        IntelliSearchYesManualEventArgs args )
    {
        TraningMode = trainingMode;
        Fields = fields;
        FullTagName = fullTagName;
        Args = args;
    }


}

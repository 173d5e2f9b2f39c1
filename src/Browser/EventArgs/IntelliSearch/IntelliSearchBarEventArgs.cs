/*
 * Event payload naming which IntelliSearch bar button was involved; ButtonType is set once by the
 * constructor and serialized as a data member.
 */
using System.Runtime.Serialization;
using IServer.Instance.Enums;

namespace IServer.Browser.EventArgs.IntelliSearch;

[DataContract]
public class IntelliSearchBarEventArgs : System.EventArgs
{
    [DataMember]
    public IntelliSearchButtonTypeEnum ButtonType { get; private set; }

    public IntelliSearchBarEventArgs( IntelliSearchButtonTypeEnum buttonType )
    {
        this.ButtonType = buttonType;
    }
}

using System.Collections.Generic;
using System.Runtime.Serialization;
using IServer.EventArgs.Tab.Debug;

namespace IServer.Browser.EventArgs.IntelliSearch;

/// <summary>
/// KnownType allows Args to carry a TabGeckoEventArgs when serialized.
/// </summary>
[KnownType(typeof(TabGeckoEventArgs))]
[DataContract]
public class IntelliSearchYesManualEventArgs : System.EventArgs
{
    /// <summary> 
    /// /Запрашивается ли в событии тип элемента
    /// </summary>
    [DataMember]
    public bool EnabledType { get; set; }
        
    /// <summary>
    /// Выбранный тип элемента
    /// </summary>
    [DataMember]
    public string Type { get; set; }

    /// <summary>
    /// Предлагаемые типы для выбора, если предлагаются
    /// </summary>
    [DataMember]
    public List<string> Types { get; set; }

    [DataMember]
    public List<string> ForSelect { get; set; }

    [DataMember]
    public bool ElementIsSpecial { get; set; }

    [DataMember]
    public System.EventArgs Args { get; set; }

    /// <summary>
    /// Not a data member, so it does not cross process boundaries.
    /// </summary>
    public IHtmlElement Element { get; set; }

    public IntelliSearchYesManualEventArgs()
    {
    }
}

/*
 * Immutable name-value pair for an instance control setting; TabId stays -1 unless the
 * three-argument constructor supplies a tab.
 */
namespace IServer.Browser;

public class InstanceControlParam
{
    public InstanceControlParam( InstanceControlParamEnum name, object value )
    {
        Name = name;
        Value = value;
    }

    public InstanceControlParam( InstanceControlParamEnum name, object value, int tabId )
    {
        Name = name;
        Value = value;
        TabId = tabId;
    }

    public InstanceControlParamEnum Name { get; }

    public int TabId { get; } = -1;

    public object Value { get; }
}

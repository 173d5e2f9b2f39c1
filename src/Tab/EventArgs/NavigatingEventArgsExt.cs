/*
 * Adds a settable tab name to the navigation notice; Url and Cancel come from the base
 * constructor.
 */
using System;
using System.Runtime.Serialization;

namespace IServer.Tab.EventArgs;

[DataContract]
public class NavigatingEventArgsExt : NavigatingEventArgs
{
    [DataMember]
    public string TabName { get; set; }
    
    public NavigatingEventArgsExt( string url ) : base( url )
    {
    }
}

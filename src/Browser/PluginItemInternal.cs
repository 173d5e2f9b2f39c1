/*
 * Serializable plugin description made of name, file name, description and version strings, each
 * null until set.
 */
using System;
using System.Runtime.Serialization;

namespace IServer.Browser;

[DataContract]
public class PluginItemInternal
{
    [DataMember]
    public string Name { get; set; }

    [DataMember]
    public string FileName { get; set; }

    [DataMember]
    public string Description { get; set; }

    [DataMember]
    public string Version { get; set; }
}

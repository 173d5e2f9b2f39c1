/*
 * Serializable notice of an active-tab switch, with the names and ids of the new and old tab fixed
 * by the constructor. TabHandle and Silent stay zero and false until a caller sets them.
 */
using System;
using System.Runtime.Serialization;

namespace IServer.Instance.EventArgs;

[DataContract]
public class ActiveTabChangeEventsArgs : System.EventArgs
{
    [DataMember] public String NewName { get; private set; }
    [DataMember] public int NewId { get; private set; }
    [DataMember] public String OldName { get; private set; }
    [DataMember] public int OldId { get; private set; }
    [DataMember] public nint TabHandle { get; set; }
    /// <summary>
    /// Тихо активирует указанную вкладку, без визуального переключения между вкладками. IActiveTab.Id не изменится.
    /// </summary>
    [DataMember] public bool Silent { get; set; } 

    public ActiveTabChangeEventsArgs( string newName, int newId, string oldName, int oldId )
    {
        this.NewName = newName;
        this.NewId = newId;
        this.OldName = oldName;
        this.OldId = oldId;
    }
}

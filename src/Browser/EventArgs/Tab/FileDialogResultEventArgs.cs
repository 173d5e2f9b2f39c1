/*
 * Serializable result of a file dialog for one tab, holding the dialog type, the chosen file
 * paths, whether the dialog was confirmed and a backend node id. The constructor fixes every
 * member through private setters.
 */
using System;
using System.Runtime.Serialization;
using ZennoLab.EventArguments.Browser;

namespace IServer.Browser.EventArgs.Tab;

[DataContract]
public class FileDialogResultEventArgs : System.EventArgs
{
    [DataMember]
    public FileDialogType DialogType { get; private set; }
    [DataMember]
    public String[] Files { get; private set; }
    [DataMember]
    public Boolean IsOk { get; private set; }
    [DataMember]
    public Int32 TabID { get; private set; }
    [DataMember]
    public Int32 BackendNodeId { get; private set; }

    public FileDialogResultEventArgs( Int32 tabId, Int32 backendNodeId, FileDialogType dialogType, String[] files, Boolean isOk )
    {
        this.TabID = tabId;
        this.BackendNodeId = backendNodeId;
        this.DialogType = dialogType;
        this.Files = files;
        this.IsOk = isOk;
    }
}

// Stand-in for an outside assembly that the library references and this repository does not hold:
// only the type names that the library uses, with no members, so that it builds (see README.md).

namespace ZennoLab.EventArguments.Browser;

public class PageEventArgs : System.EventArgs { }

public class MousePosEventArgs : System.EventArgs { }

public class FileDialogWaitEventArgs : System.EventArgs { }

public enum PageLoadingStatus { }

public enum FileDialogType { }

public enum InstanceOptions { }

public class PluginItem { }

public class WebRtcDeviceItem { }

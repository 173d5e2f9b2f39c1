// Stand-in for an outside assembly that the library references and this repository does not hold:
// only the type names that the library uses, with no members, so that it builds (see README.md).

namespace ZennoLab.EventArguments.PromptServices;

public class PromptEventArgs : System.EventArgs { }

public class PromptGeolocationEventArgs : System.EventArgs { }

public class PromptNotificationEventArgs : System.EventArgs { }

public class PromptLoginAndPasswordEventArgs : System.EventArgs { }

public class ConfirmEventArgs : System.EventArgs { }

public class OpenDialogEventArgs : System.EventArgs { }

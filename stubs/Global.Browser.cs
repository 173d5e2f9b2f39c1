// Stand-in for an outside assembly that the library references and this repository does not hold:
// only the type names that the library uses, with no members, so that it builds (see README.md).

namespace Global.Browser;

public class AlertInfo { }

public class ConfirmInfo { }

public class PromptInfo { }

public class AuthInfo { }

public class GeolocationInfo { }

public class OpenFileInfo { }

public class NotificationInfo { }

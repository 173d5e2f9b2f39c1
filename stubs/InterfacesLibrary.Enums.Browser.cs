// Stand-in for an outside assembly that the library references and this repository does not hold:
// only the type names that the library uses, with no members, so that it builds (see README.md).

namespace ZennoLab.InterfacesLibrary.Enums.Browser;

public enum CanvasMissModeEnum { }

public enum CanvasMode { }

public enum TimezoneMode { }

public enum WebRTCMode { }

public enum AudioMode { }

public enum ClientRectMode { }

public enum NavigatorField { }

public enum ScreenPreference { }

public enum ScreenOrientation { }

public enum WindowPreference { }

public enum AudioPreference { }

public enum WebGLPreference { }

public enum WebGLExtension { }

public enum CanvasContext { }

public enum ShaderType { }

public enum ShaderPrecisionType { }

public enum ShaderPrecisionFormat { }

public enum BrowserType { }

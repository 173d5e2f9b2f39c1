namespace IServer.Data;

/// <summary>
/// Padding around the browser or the developer tools view of a tab; the host fills it in.
/// </summary>
public class BrowserPadding
{
}

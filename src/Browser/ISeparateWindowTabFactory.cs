namespace IServer.Browser
{
    /// <summary>
    /// Интерфейс, позволяющий узнать, показывается ли браузер в отдельном окне
    /// </summary>
    public interface ISeparateWindowTabFactory
    {
        /// <summary>
        /// True when the browser is shown in its own window rather than inside a tab page.
        /// </summary>
        bool ShowsBrowserInSeparateWindow { get; }
    }
}

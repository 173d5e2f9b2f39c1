namespace IServer.Browser
{
    /// <summary>
    /// Режим работы
    /// </summary>
    public enum WorkModeStates
    {
        /// <summary>
        /// Режим сервера
        /// </summary>
        Server,

        /// <summary>
        /// Режим отладочного браузера
        /// </summary>
        Debug,

        /// <summary>
        /// Режим создания проекта
        /// </summary>
        ProjectMaker
    }
}

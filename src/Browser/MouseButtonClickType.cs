namespace IServer.Browser
{
    /// <summary>
    /// Mouse button and click type for Click.
    /// </summary>
    public enum MouseButtonClickType
    {
        /// <summary>
        /// Левая кнопка мыши
        /// </summary>
        Left,
        
        /// <summary>
        /// Правая
        /// </summary>
        Right,

        /// <summary>
        /// Два клика левой
        /// </summary>
        DoubleClick
    }
}

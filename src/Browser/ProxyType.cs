namespace IServer.Browser
{
    /// <summary>
    /// Тип используемого прокси сервера
    /// </summary>
    public enum ProxyType
    {
        /// <summary>
        /// HTTP-прокси
        /// </summary>
        HTTP,

        /// <summary>
        /// SOCKS5-прокси
        /// </summary>
        SOCKS,

        /// <summary>
        /// сокс 4
        /// </summary>
        SOCKS4,

        /// <summary>
        /// Не использовать прокси сервер
        /// </summary>
        DIRECT
    }
}

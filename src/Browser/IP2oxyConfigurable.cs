namespace IServer.Browser
{
    /// <summary>
    /// Позволяет задавать адрес P2oxy сервиса
    /// </summary>
    public interface IP2oxyConfigurable
    {
        /// <summary>
        /// Address of the P2oxy service; implementations read and write it as a plain string.
        /// </summary>
        string P2oxyUrl { get; set; }
    }
}

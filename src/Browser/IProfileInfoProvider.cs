namespace IServer.Browser
{
    /// <summary>
    /// Позволяет получить идентификатор профиля, к которому относится инстанс
    /// </summary>
    public interface IProfileInfoProvider
    {
        /// <summary>
        /// Identifier of the profile the instance belongs to; read-only for callers.
        /// </summary>
        string ProfileId { get; }
    }
}

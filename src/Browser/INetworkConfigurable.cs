using ZennoLab.CommandCenter;
using System.Collections.Generic;

namespace IServer.Browser
{
    /// <summary>
    /// Позволяет настроить сетевые параметры браузера
    /// </summary>
    public interface INetworkConfigurable
    {
        /// <summary>
        /// Applies a whole NetworkSettings object to the browser at once. Proxy exclusions are set
        /// separately through SetProxyExclusions.
        /// </summary>
        void SetNetworkSettings(NetworkSettings networkSettings);
        
        /// <summary>
        /// Исключения для использования прокси сервера
        /// </summary>
        /// <param name="exclusions">Перечень адресов</param>
        void SetProxyExclusions(IEnumerable<string> exclusions);
    }
}

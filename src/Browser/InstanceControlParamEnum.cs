namespace IServer.Browser
{
    /// <summary>
    /// Тип параметра на который среагировала панель управления
    /// </summary>
    public enum InstanceControlParamEnum
    {
        /// <summary>
        /// Means no parameter.
        /// </summary>
        None,

        /// <summary>
        /// Имя вкладки
        /// </summary>
        Name,

        /// <summary>
        /// Признак доступности кнопки СТОП на панели управления
        /// </summary>
        StopEnable,

        /// <summary>
        /// Признак доступности кнопки НАЗАД на панели управления
        /// </summary>
        BackEnable,

        /// <summary>
        /// Признак доступности кнопки ВПЕРЕД на панели управления
        /// </summary>
        ForwardEnable,

        /// <summary>
        /// Масштаб
        /// </summary>
        Zoom,

        /// <summary>
        /// Текст адресной строки
        /// </summary>
        Url,

        /// <summary>
        /// Текст адреса прокси сервера
        /// </summary>
        Proxy,

        /// <summary>
        /// Координаты курсора мыши
        /// </summary>
        MouseCoords,

        /// <summary>
        /// Состояние загрузки
        /// </summary>
        LoadingStatus,

        /// <summary>
        /// Параметры вкладки
        /// </summary>
        Options,

        /// <summary>
        /// Начало скачивания
        /// </summary>
        DownloadStart,

        /// <summary>
        /// Прекращение скачивания
        /// </summary>
        DownloadStop,

        /// <summary>
        /// Таймаут навигации
        /// </summary>
        NavigationTimeout,

        /// <summary>
        /// Manipulation of the address.
        /// </summary>
        UrlManipulation,

        /// <summary>
        /// Тип браузера
        /// </summary>
        BrowserType
    }
}

namespace IServer.Browser
{
    /// <summary>
    /// Перечень типов всплывающих окон
    /// </summary>
    public enum PopUpKind
    {
        /// <summary>
        /// Нет
        /// </summary>
        None,

        /// <summary>
        /// Неизвестный тип
        /// </summary>
        UnKnown,

        /// <summary>
        /// Сообщение
        /// </summary>
        Alert,

        /// <summary>
        /// Сообщение не прерывающее ход программы
        /// </summary>
        NonBlockingAlert,

        /// <summary>
        /// Подтверждение
        /// </summary>
        Confirm,

        /// <summary>
        /// Расширенное подтверждение
        /// </summary>
        ConfirmEx,

        /// <summary>
        /// Окно ввода текста
        /// </summary>
        Prompt,

        /// <summary>
        /// Логин и Пароль
        /// </summary>
        Login,

        /// <summary>
        /// Пароль
        /// </summary>
        Password,

        /// <summary>
        /// Скачать файл
        /// </summary>
        FileDownload,

        /// <summary>
        /// Загрузить файл
        /// </summary>
        FileUpload,

        /// <summary>
        /// Выбор
        /// </summary>
        Select,

        /// <summary>
        /// Повтор отправки формы
        /// </summary>
        ResendPost,

        /// <summary>
        /// Сертификаты
        /// </summary>
        Certificates,

        /// <summary>
        /// Печать
        /// </summary>
        Printer,

        /// <summary>
        /// Определение местоположения
        /// </summary>
        Geolocation,

        /// <summary>
        /// Уведомления
        /// </summary>
        Notification
    }
}

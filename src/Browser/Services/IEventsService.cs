using System.ServiceModel;
using ZennoLab.InterfacesLibrary;

using IServer.Browser.EventArgs.IntelliSearch;
using ZennoLab.EventArguments.TrafficMonitor;
using IServer.Instance.EventArgs;
using IServer.Tab.EventArgs;
using IServer.EventArgs.Tab.Debug;

using ZennoLab.EventArguments.PromptServices;
using ZennoLab.EventArguments.Browser;


namespace IServer.Browser.Services
{
    /// <summary>
    /// Сервис событий вкладок и инстанса
    /// </summary>
    [ServiceContract]
    public interface IEventsService : ZennoLab.InterfacesLibrary.IWcfService
    {
        /// <summary>
        /// Клиент подключен
        /// </summary>
        [OperationContract(IsOneWay = true)] void ClientConnected();

        /// <summary>
        /// Смена активной вкладки
        /// </summary>
        [OperationContract(IsOneWay = true)] void ActiveTabChanged(ActiveTabChangeEventsArgs args);

        /// <summary>
        /// Событие страницы активной вкладки
        /// </summary>
        [OperationContract(IsOneWay = true)] void ActiveTabPageEvent(PageEventArgs args);

        /// <summary>
        /// Every operation in this contract is one-way. The caller does not wait for a reply, and
        /// faults raised on the service side are not returned to it, so the order in which events
        /// are handled and whether they arrive at all are not reported back. Adding a return value
        /// or an out parameter is not allowed for one-way operations. This operation reports a
        /// change of the active extension.
        /// </summary>
        [OperationContract(IsOneWay = true)] void ActiveExtensionChanged(ActiveExtensionChangedArgs args);

        /// <summary>
        /// Очистка кэшей
        /// </summary>
        [OperationContract(IsOneWay = true)] void PurgeCaches(int args);

        /// <summary>
        /// Изменение адреса прокси сервера
        /// </summary>
        [OperationContract(IsOneWay = true)] void ProxyChanged(string args);

        /// <summary>
        /// Изменение параметров
        /// </summary>
        [OperationContract(IsOneWay = true)] void OptionChanged(InstanceOptionsEventArgs args);

        /// <summary>
        /// Начало скачивания в браузере
        /// </summary>
        [OperationContract(IsOneWay = true)] void DownloadStarted(InstanceDownloadEventArgs args);

        /// <summary>
        /// Конец скачивания в браузере
        /// </summary>
        [OperationContract(IsOneWay = true)] void DownloadFinished(InstanceDownloadEventArgs args);

        /// <summary>
        /// Изменился элемент под курсором
        /// </summary>
        [OperationContract(IsOneWay = true)] void ElementUnderCursorChanged(TabGeckoEventArgs args);

        /// <summary>
        /// Изменение содержимого DOM
        /// </summary>
        [OperationContract(IsOneWay = true)] void DomContentChanged(TabGeckoEventArgs args);

        /// <summary>
        /// Клик по элементу DOM
        /// </summary>
        [OperationContract(IsOneWay = true)] void DomClick(TabGeckoMouseEventArgs args);

        /// <summary>
        /// То же что и предыдущее но для двойного клика
        /// </summary>
        [OperationContract(IsOneWay = true)] void DomDoubleClick(TabGeckoMouseEventArgs args);

        /// <summary>
        /// То же что и предыдущее но для контекстного меню
        /// </summary>
        [OperationContract(IsOneWay = true)] void DomContextMenu(TabGeckoMouseEventArgs args);

        /// <summary>
        /// Создано окно DOM
        /// </summary>
        [OperationContract(IsOneWay = true)] void DomWindowCreated(TabGeckoEventArgs args);

        /// <summary>
        /// Содержимое DOM загружено
        /// </summary>
        [OperationContract(IsOneWay = true)] void DomContentLoaded(TabGeckoEventArgs args);

        /// <summary>
        /// Запрос навигации
        /// </summary>
        [OperationContract(IsOneWay = true)] void DomNavigationRequested(NavigationRequestedEventArgs args);

        /// <summary>
        /// Условие интеллиподборщика
        /// </summary>
        [OperationContract(IsOneWay = true)] void IntelliSearchCondition(IntelliSearchConditionEventArgs args);

        /// <summary>
        /// Изменение дополнительной базы интеллиподборщика
        /// </summary>
        [OperationContract(IsOneWay = true)] void IntelliSearchAdditionalBaseChanged(IntelliSearchAdditionalBaseChangedEventArgs args);
        
        /// <summary>
        /// Перед обработкой нажатия кнопки "ДА" (автоматический режим)
        /// </summary>
        [OperationContract(IsOneWay = true)] void IntelliSearchBeforeYesAutomaticButtonClick(IntelliSearchBeforeYesAutomaticEventArgs args);

        /// <summary>
        /// Обработка события нажатия кнопки "ДА" (автоматический режим)
        /// </summary>
        [OperationContract(IsOneWay = true)] void IntelliSearchYesAutomaticButtonClick(IntelliSearchYesAutomaticEventArgs args);
        
        /// <summary>
        /// Обработка кнопки "ДА" (ручной режим)
        /// </summary>
        [OperationContract(IsOneWay = true)] void IntelliSearchYesManualButtonClick(IntelliSearchYesManualEventArgs args);
        
        /// <summary>
        /// Обработка кнопки "НЕТ"
        /// </summary>
        [OperationContract(IsOneWay = true)] void IntelliSearchNoSelectButtonClick(IntelliSearchNoSelectEventArgs args);

        /// <summary>
        /// Изменилась статистика трафика
        /// </summary>
        [OperationContract(IsOneWay = true)] void TrafficStatisticsChanged(TrafficStatisticsEventArgs args);

        /// <summary>
        /// Загружены элементы трафика
        /// </summary>
        [OperationContract(IsOneWay = true)] void TrafficElementsLoaded(TrafficStatisticsEventArgs args);

        /// <summary>
        /// Запрос определения местоположения
        /// </summary>
        [OperationContract(IsOneWay = true)] void GeolocationPrompted(PromptGeolocationEventArgs args);

        /// <summary>
        /// Запрос на показ уведомлений
        /// </summary>
        [OperationContract(IsOneWay = true)] void NotificationPrompted(PromptNotificationEventArgs args);

        /// <summary>
        /// Окно выбора
        /// </summary>
        [OperationContract(IsOneWay = true)] void SelectPrompted(PromptEventArgs args);

        /// <summary>
        /// Окно Prompt
        /// </summary>
        [OperationContract(IsOneWay = true)] void PromptPrompted(PromptEventArgs args);

        /// <summary>
        /// Запрос пароля
        /// </summary>
        [OperationContract(IsOneWay = true)] void PasswordPrompted(PromptEventArgs args);

        /// <summary>
        /// Запрос логина и пароля
        /// </summary>
        [OperationContract(IsOneWay = true)] void LoginAndPasswordPrompted(PromptLoginAndPasswordEventArgs args);

        /// <summary>
        /// Окно подтверждения
        /// </summary>
        [OperationContract(IsOneWay = true)] void ConfirmPrompted(ConfirmEventArgs args);

        /// <summary>
        /// Показан диалог выбора файла
        /// </summary>
        [OperationContract(IsOneWay = true)] void FileOpenDialogShowed(OpenDialogEventArgs args);
    }
}

using ZennoLab.CommandCenter;
using ZennoLab.CommandCenter.FullEmulation;
using ZennoLab.CommandCenter.TouchEvents;
using ZennoLab.CommunicationInterfaces;
using ZennoLab.EventArguments.Browser;
using ZennoLab.InterfacesLibrary.Instance;
using System.Collections.Generic;
using System.Drawing;
using IServer.Data;
using IServer.Tab.EventArgs;
using System;
using System.Collections.Concurrent;
using System.Threading.Tasks;

namespace IServer.Browser
{
    /// <summary>
    /// Вкладка браузера
    /// </summary>
    public interface ITab
    {
        /// <summary>
        /// Текст выделенный пользователем
        /// </summary>
        string SelectedText { get; }
        /// <summary>
        /// Найдена ли ошибка при загрузке страницы
        /// </summary>
        bool ErrorDetected { get; }

        /// <summary>
        /// Инстанс, которому принадлежит вкладка
        /// </summary>
        IInstance ParentInstance { get; }

        /// <summary>
        /// Все HTML документы на странице
        /// </summary>
        IHtmlDocument[] AllDocuments { get; }

        /// <summary>
        /// Главный документ страницы
        /// </summary>
        IHtmlDocument MainDocument { get; }

        /// <summary>
        /// HTML элемент тела
        /// </summary>
        IHtmlElement MainBody { get; }

        /// <summary>
        /// Tab name shown to the user; changes are reported through NameTextChanged.
        /// </summary>
        string NameText { get; set; }

        /// <summary>
        /// Адрес страницы
        /// </summary>
        string Url { get; }

        /// <summary>
        /// Домен сайта
        /// </summary>
        string Domain { get; }

        /// <summary>
        /// Основной домен (например youtube.com)
        /// </summary>
        string MainDomain { get; }

        /// <summary>
        /// Заголовок последнего окна алерта
        /// </summary>
        string LastAlertTitle { get; }
        /// <summary>
        /// Text of the last alert window, the pair of LastAlertTitle.
        /// </summary>
        string LastAlertText { get; }

        /// <summary>
        /// Заголовок страницы
        /// </summary>
        string Title { get; }

        /// <summary>
        /// Хендл окна браузера
        /// </summary>
        System.IntPtr Handle { get; }

        /// <summary>
        /// Хендл главного окна
        /// </summary>
        System.IntPtr MainHandle { get; }
        /// <summary>
        /// Handle of the desktop the browser window lives on, next to Handle and MainHandle.
        /// </summary>
        System.IntPtr DesktopHandle { get; }

        /// <summary>
        /// Padding of the browser area, kept apart from the developer tools padding below.
        /// </summary>
        BrowserPadding BrowserPadding { get; }
        /// <summary>
        /// Padding of the developer tools area, reported separately so the two regions can be sized
        /// independently.
        /// </summary>
        BrowserPadding DevToolsPadding { get; }

        /// <summary>
        /// Child windows of the main window; the name is kept as spelled because callers bind to
        /// it.
        /// </summary>
        IEnumerable<System.IntPtr> AllMainWinodwKids { get; }
        /// <summary>
        /// Busy flag that callers can set, unlike IsNavigating and IsInitialized, which are
        /// read-only.
        /// </summary>
        bool IsBusy { get; set; }
        bool IsNavigating { get; }
        bool IsInitialized { get; }

        /// <summary>
        /// Состояние загрузки страницы
        /// </summary>
        ZennoLab.EventArguments.Browser.PageLoadingStatus PageLoadingStatus { get; }

        /// <summary>
        /// Максимальное время загрузки страницы
        /// </summary>
        int NavigateTimeout { get; set; }

        /// <summary>
        /// DOM text of the page, kept apart from PageText, MainPageArticle and GetSourceText.
        /// </summary>
        string DomText { get; }
        string PageText { get; }
        string MainPageArticle { get; }
        /// <summary>
        /// Referrer used for navigation; Navigate also takes a referrer argument of its own.
        /// </summary>
        string Referrer { get; set; }
        /// <summary>
        /// Current scroll offset of the page as a Point.
        /// </summary>
        Point BrowserScroll { get; }
        /// <summary>
        /// Settable flag kept next to the close members ClosePrepearing and CloseConnections.
        /// </summary>
        bool ReleasePreparing { get; set; }
        
        //событие таймаута
        event EventHandler<int> NavigateTimeoutCahnged;
        /// <summary>
        /// Изменение имени вкладки
        /// </summary>
        event EventHandler<string> NameTextChanged;

        /// <summary>
        /// Изменение адреса
        /// </summary>
        event EventHandler<string> UrlCahnged;
        /// <summary>
        /// Доступна иконка сайта
        /// </summary>
        event EventHandler<Image> FaviconAvailable;

        /// <summary>
        /// Изменение страницы
        /// </summary>
        event EventHandler PageChange;

        /// <summary>
        /// События страницы
        /// </summary>
        event EventHandler<PageEventArgs> PageEvent;

        /// <summary>
        /// Прокрутка колёсиком мыши
        /// </summary>
        event EventHandler<MousePosEventArgs> MouseScrollEvent;

        /// <summary>
        /// Перемещение мыши
        /// </summary>
        event EventHandler<MousePosEventArgs> MouseMoveEvent;

        /// <summary>
        /// Перед кликом
        /// </summary>
        event EventHandler<TabBeforeClickEventArgs> BeforeClick;

        /// <summary>
        /// Останавливает загрузку страницы
        /// </summary>
        void Stop();

        /// <summary>
        /// Закрывает вкладку
        /// </summary>
        void Close();

        /// <summary>
        /// Preparation step before closing; the name is kept as spelled.
        /// </summary>
        void ClosePrepearing();

        /// <summary>
        /// Closes the tab's connections without closing the tab itself.
        /// </summary>
        void CloseConnections();

        /// <summary>
        /// Делает вкладку активной
        /// </summary>
        void SetActive();

        /// <summary>
        /// Переходит по адресу
        /// </summary>
        /// <param name="url">Адрес</param>
        /// <param name="referrer">Адрес источника перехода</param>
        void Navigate(string url, string referrer);

        /// <summary>
        /// Вернуть элемент по координатам, ignoreScrollFrame игнорирует наличие полос прокрутки
        /// </summary>
        /// <param name="x">Позиция по Х</param>
        /// <param name="y">Позиция по Y</param>
        /// <param name="ignoreScrollFrame">Игнорировать полосы прокрутки</param>
        IHtmlElement GetElementFromPoint(int x, int y, bool ignoreScrollFrame = false);

        /// <summary>
        /// Returns one document by its address; the addresses are listed by AllDocumentAddresses.
        /// </summary>
        IHtmlDocument GetDocumentByAddress(string docAddress);

        /// <summary>
        /// Поиск элемента по атрибуту. Аргумент searchKind управляет типом сравнения
        /// </summary>
        /// <param name="tags">Теги для поиска</param>
        /// <param name="attrName">Имя атрибута</param>
        /// <param name="attrValue">Значение атрибута</param>
        /// <param name="searchKind">Тип совпадения</param>
        /// <param name="number">Порядковый номер элемента</param>
        IHtmlElement FindElementByAttribute(string tags, string attrName, string attrValue, string searchKind, int number);

        /// <summary>
        /// То же что и предыдущий но возвращает все найденные элементы.
        /// </summary>
        /// <param name="tags">Теги для поиска</param>
        /// <param name="attrName">Имя атрибута</param>
        /// <param name="attrValue">Значение атрибута</param>
        /// <param name="searchKind">Тип совпадения</param>
        IHtmlElement[] FindElementsByAttribute(string tags, string attrName, string attrValue, string searchKind);

        /// <summary>
        /// getElementById для вкладки
        /// </summary>
        IHtmlElement FindElementById(string id);

        /// <summary>
        /// То же что и предыдущий но возвращает все найденные элементы
        /// </summary>
        IHtmlElement[] FindElementsById(string id);

        /// <summary>
        /// getElementsByName для вкладки
        /// </summary>
        IHtmlElement FindElementByName(string name);
        
        /// <summary>
        /// То же что и предыдущий но возвращает все найденные элементы
        /// </summary>
        IHtmlElement[] FindElementsByName(string name);

        /// <summary>
        /// Ищет элемент по XPath
        /// </summary>
        IHtmlElement FindElementByXPath(string xpath, int number);

        /// <summary>
        /// Ищет все элементы по XPath
        /// </summary>
        IHtmlElement[] FindElementsByXPath(string xpath);
        
        /// <summary>
        /// Ищет элемент по CSS-селектору
        /// </summary>
        IHtmlElement QuerySelector(string selector, int number);
        /// <summary>
        /// Returns every match for the CSS selector, unlike QuerySelector, which picks one by
        /// number.
        /// </summary>
        IHtmlElement[] QuerySelectorAll(string selector);

        /// <summary>
        /// Ищет по тегу
        /// </summary>
        /// <param name="tag">Имя тега</param>
        /// <param name="number">Порядковый номер тега</param>
        IHtmlElement FindElementByTag(string tag, int number);

        /// <summary>
        /// То же что и предыдущий но по списку тегов и возвращает все результаты
        /// </summary>
        IHtmlElement[] FindElementsByTags(string tags);

        /// <summary>
        /// Поиск видимых элементов указанных тегов
        /// </summary>
        Tuple<IHtmlElement, Rectangle, string>[] FindInterestingVisibleElements(string tags, int minAreaSize, int limit);

        /// <summary>
        /// Поиск изображения на странице с заданной точностью
        /// </summary>
        Rectangle FindImage(string imageHash, Rectangle[] rectangles, double confidenceInterval = 0.99);
        
        /// <summary>
        /// Возвращает исходный код страницы
        /// </summary>
        string GetSourceText(string encoding);
        
        /// <summary>
        /// Устанавливает исходный код страницы
        /// </summary>
        void SetSourceText(string value);

        /// <summary>
        /// Перетаскивает файл в точку страницы
        /// </summary>
        void DropFile(string filepath, int x, int y);
        /// <summary>
        /// Subscribes a script to page loading, filtered by load type and domain, either for this
        /// tab or for all tabs.
        /// </summary>
        void SubscribePageLoading(string script, string loadType, string domain, bool useAllTabs);
        /// <summary>
        /// Same as SubscribePageLoading, but fires on window creation.
        /// </summary>
        void SubscribeWindowCreating(string script, string loadType, string domain, bool useAllTabs);
        /// <summary>
        /// Undoes SubscribePageLoading; the arguments are taken in the same form as for
        /// subscribing.
        /// </summary>
        void UnsubscribePageLoading(string script, string loadType, string domain, bool useAllTabs);
        /// <summary>
        /// Undoes SubscribeWindowCreating, with the same arguments as subscribing.
        /// </summary>
        void UnsubscribeWindowCreating(string script, string loadType, string domain, bool useAllTabs);

        /// <summary>
        /// Searches the page for a captcha task and returns it as a string.
        /// </summary>
        string SearchCaptchaTask();
        /// <summary>
        /// The name says the value is read and reset in one call, so a second call does not see the
        /// same value.
        /// </summary>
        string GetUserVerifyAndReset();
        /// <summary>
        /// Returns up to count captcha images as strings.
        /// </summary>
        string[] SearchCaptchaImages(int count);

        /// <summary>
        /// Untyped entry point taking and returning object; the contract puts no rule on its value.
        /// </summary>
        object Test1(object value);
        object Test2(object value);
        object Test3(object value);

        /// <summary>
        /// Разрешение на загрузку картинок в браузере
        /// </summary>
        bool LoadPictures { get; set; }
        
        /// <summary>
        /// Разрешение на использование JavaScript в браузере
        /// </summary>
        bool UseJavaScripts { get; set; }

        /// <summary>
        /// Разрешение на использование CSS
        /// </summary>
        bool UseCSS { get; set; }

        /// <summary>
        /// Кодировка
        /// </summary>
        string Charset { get; set; }
        
        /// <summary>
        /// Разрешение на использование плагинов
        /// </summary>
        bool EnablePlugins { get; set; }

        /// <summary>
        /// Разрешение на воспроизведение медиа
        /// </summary>
        bool EnableMedia { get; set; }
        
        /// <summary>
        /// Разрешение на загрузку подфреймов
        /// </summary>
        bool AllowSubFrames { get; set; }
        /// <summary>
        /// Flag for Ajax handling, kept next to the other Handle* flags.
        /// </summary>
        bool HandleAjax { get; set; }

        /// <summary>
        /// Flag for additional handling; the contract puts no more on it.
        /// </summary>
        bool HandleAdditional { get; set; }
        /// <summary>
        /// Flag for frame handling.
        /// </summary>
        bool HandleFrame { get; set; }
        /// <summary>
        /// Flag for Flash handling.
        /// </summary>
        bool HandleFlash { get; set; }
        
        /// <summary>
        /// Добавление пользовательского заголовка
        /// </summary>
        void SetUserHeader(string headerName, string value);

        /// <summary>
        /// Очистка заголовков полученных через предыдущий метод.
        /// </summary>
        void ClearUserHeaders();

        /// <summary>
        /// Flag that forces the plugin wmode setting.
        /// </summary>
        bool ForcePluginsWmode { get; set; }
        
        /// <summary>
        /// Можно перейти назад (нажав кнопку "назад")
        /// </summary>
        bool CanGoBack { get; }

        /// <summary>
        /// Можно перейти вперед (нажав кнопку "вперед")
        /// </summary>
        bool CanGoForward { get; }

        /// <summary>
        /// Устанавливает кодировку по умолчанию
        /// </summary>
        void SetDefaultCharset();

        /// <summary>
        /// Removes a handler added by AddBrowserEventHandler; use the same event name and the same
        /// delegate instance.
        /// </summary>
        void RemoveBrowserEventHandler(string eventName, Delegate eventHandler);

        /// <summary>
        /// Adds a handler for a browser event chosen by name, so the delegate type must fit that
        /// event.
        /// </summary>
        void AddBrowserEventHandler(string eventName, Delegate eventHandler);

        /// <summary>
        /// Tab identifier; read-only here, while ITabControl.Id can be set.
        /// </summary>
        int Id { get; }

        /// <summary>
        /// True once the document's readyState has switched to interactive.
        /// </summary>
        bool IsReadyStateChangedToInteractive { get; }

        /// <summary>
        /// Обнаружена ошибка навигации
        /// </summary>
        bool NavigateErrorDetected { get; }

        /// <summary>
        /// Устанавливает прокси сервер для вкладки.
        /// </summary>
        /// <param name="proxyType">Задает тип прокси сервера (HTTP, SOCKS, SOCKS4, DIRECT)</param>
        /// <param name="host">Задает хост прокси сервера</param>
        /// <param name="port">Задает номер порта</param>
        /// <param name="login">Задает логин для авторизации на прокси сервере (если требуется авторизация)</param>
        /// <param name="pass">Задает пароль авторизации на прокси сервере (если требуется авторизация)</param>
        void SetProxy(string proxyType, string host, int port, string login, string pass);

        /// <summary>
        /// Возвращает адрес прокси сервера
        /// </summary>
        string GetProxy();

        /// <summary>
        /// Сбрасывает прокси сервер
        /// </summary>
        void ClearProxy();

        /// <summary>
        /// Экспортирует кукис в файл
        /// </summary>
        void ExportCookie(string fileName);

        /// <summary>
        /// Возвращает куки в виде массива байт
        /// </summary>
        byte[] ExportCookie();

        /// <summary>
        /// Импортирует кукис из файла
        /// </summary>
        void ImportCookie(string fileName);

        /// <summary>
        /// Загружает куки в виде последовательности байт
        /// </summary>
        void ImportCookie(byte[] cookies);

        /// <summary>
        /// Удаляет куки, переданные в виде массива байт
        /// </summary>
        void RemoveCookie(byte[] cookies);

        /// <summary>
        /// Возвращает куки
        /// </summary>
        string GetCookie();

        /// <summary>
        /// Удаляет куки; если задан domainFilter, то только для указанного домена
        /// </summary>
        void ClearCookie(string domainFilter = null);

        /// <summary>
        /// Симулирует ввод текста
        /// </summary>
        /// <param name="text">Строка которую нужно ввести</param>
        /// <param name="latency">Задержка ввода</param>
        void SendText(string text, int latency);

        /// <summary>
        /// Симулирует мышь, задает левую границу прямоугольника X, правую границу X, верхнюю границу Y и нижнюю границу Y, тип клика мыши (левая, правая или дважды) и распределение щелчков.
        /// </summary>
        void Click(int xMin, int xMax, int yMin, int yMax, MouseButtonClickType mouseButtonClick, ClickDistributionType clickDistribution);
        
        /// <summary>
        /// Симулирует мышь, задает прямоугольник, тип клика мыши (левая, правая или дважды) и распределение щелчков.
        /// </summary>
        void Click(Rectangle rectangle, MouseButtonClickType mouseButtonClickType, ClickDistributionType clickDistributionType);

        /// <summary>
        /// Симулирует мышь, перетаскивание мышью из одной позиции в другую
        /// </summary>
        /// <param name="dragX">Позиция по Х с которой начинается перетаскивание</param>
        /// <param name="dragY">Позиция по Y с которой начинается перетаскивание</param>
        /// <param name="dropX">Позиция по Х перетаскивания</param>
        /// <param name="dropY">Позиция по Y перетаскивания</param>
        void DragDrop(int dragX, int dragY, int dropX, int dropY);
        
        /// <summary>
        /// Симулирует мышь, перемещает мышь из начальной позиции в конечную, можно нажать кнопку
        /// </summary>
        void MouseMove(int fromX, int fromY, int toX, int toY, bool useClick = false, bool considerScroll = false);

        /// <summary>
        /// Симулирует мышь, перемещает мышь в любое место по X и Y, можно нажать кнопку
        /// </summary>
        void MouseMove(int toX, int toY, bool useClick, bool considerScroll = false);

        /// <summary>
        /// Перемещает мышь по списку с задержками, можно нажать кнопку
        /// </summary>
        void MouseMove(List<Point> points, List<int> delay, bool useClick, bool considerScroll = false);

        /// <summary>
        /// Симулирует клик мыши
        /// </summary>
        void MouseClick(int x, int y, string button, string mouseEvent, bool considerScroll = false);

        /// <summary>
        /// Симулирует прокрутку колёсиком мыши
        /// </summary>
        void MouseWheel(int x, int y, double deltaX, double deltaY, bool considerScroll = false);

        /// <summary>
        /// Устанавливает параметры эмуляции мыши
        /// </summary>
        void FullEmulationMouseSetOptions(int pause, int pauseVariance, int pointDistanse, float rectangleBasePointPartWidth, float rectangleBasePointPartHeight, float rectangleEndPointPartWidth);

        /// <summary>
        /// Устанавливает границы прокрутки для эмуляции мыши
        /// </summary>
        void FullEmulationMouseSetScrollBorder(int scrollX, int scrollY);

        /// <summary>
        /// Moves the emulated mouse to a point, using the settings from
        /// FullEmulationMouseSetOptions.
        /// </summary>
        void FullEmulationMouseMove(int x, int y);
        /// <summary>
        /// Moves the emulated mouse to an element; a null timeoutMs leaves the timeout to the
        /// implementation.
        /// </summary>
        void FullEmulationMouseMoveToHtmlElement(IHtmlElement he, int? timeoutMs = null);
        /// <summary>
        /// Moves the emulated mouse to a spot above the element, offset by size.
        /// </summary>
        void FullEmulationMouseMoveAboveHtmlElement(IHtmlElement he, int size, int? timeoutMs = null);
        /// <summary>
        /// Clicks at the current emulated position; button and event are given as strings.
        /// </summary>
        void FullEmulationMouseClick(string button, string mouseEvent);
        /// <summary>
        /// Scrolls by the given deltas at the current emulated position.
        /// </summary>
        void FullEmulationMouseWheel(int deltaX, int deltaY);
        /// <summary>
        /// Current emulated cursor position; setting it moves the emulated position without a path.
        /// </summary>
        Point FullEmulationMouseCurrentPosition { get; set; }
        /// <summary>
        /// Position of the tab used by mouse emulation.
        /// </summary>
        Point FullEmulationMouseTabPosition { get; set; }
        /// <summary>
        /// Drags and drops between two points with full emulation.
        /// </summary>
        void FullEmulationMouseDragAndDrop(int fromX, int fromY, int toX, int toY);
        /// <summary>
        /// Drags and drops between the two given elements.
        /// </summary>
        void FullEmulationMouseDragAndDrop(IHtmlElement fromHe, IHtmlElement toHe);
        /// <summary>
        /// Scrolls to an element. The offsets default to 50; the parameter names tie them to the
        /// element centre.
        /// </summary>
        void FullEmulationMouseWheel(IHtmlElement he, int topOffsetToElementCenter = 50, int leftOffsetToElementCenter = 50);

        /// <summary>
        /// Симулирует нажатие клавиши клавиатуры, задает клавишу, тип события и модификаторы.
        /// </summary>
        void KeyEvent(string key, string keyEvent, string keyModifer);
        
        /// <summary>
        /// Переход назад
        /// </summary>
        void GoBack();

        /// <summary>
        /// Переход вперед
        /// </summary>
        void GoForward();

        /// <summary>
        /// Обновляет страницу
        /// </summary>
        void Refresh();

        /// <summary>
        /// Base window size, returned as a Point rather than a Size.
        /// </summary>
        Point BaseWindowSize { get; }
        /// <summary>
        /// Underlying view object, untyped so callers cast it to the concrete type.
        /// </summary>
        object View { get; }
        /// <summary>
        /// Underlying window object, also untyped.
        /// </summary>
        object Window { get; }
        /// <summary>
        /// Addresses of all documents, as accepted by GetDocumentByAddress.
        /// </summary>
        string[] AllDocumentAddresses { get; }
        /// <summary>
        /// Form counts for each document.
        /// </summary>
        int[] AllDocumentFormsCounts { get; }
        /// <summary>
        /// Asks the browser to cut its memory use.
        /// </summary>
        void MinimizeMemory();
        /// <summary>
        /// Zoom level of the page.
        /// </summary>
        float Zoom { get; set; }
        /// <summary>
        /// Returns the recorded traffic, filtered by url, header and body.
        /// </summary>
        List<TrafficItem> GetTraffic(IEnumerable<string> urlFilters, IEnumerable<string> headerFilters, IEnumerable<string> bodyFilters);
        /// <summary>
        /// Returns an updated traffic item by its key.
        /// </summary>
        TrafficItem GetUpdatedTrafficItem(int key);
        /// <summary>
        /// Raw touch events; a gesture should begin with TouchStart and end with TouchEnd or
        /// TouchCancel.
        /// </summary>
        void TouchStart(TouchData data);
        void TouchEnd(TouchData data);
        void TouchMove(TouchData data);
        void TouchCancel(TouchData data);
        /// <summary>
        /// Touches an element and holds it for pauseMs.
        /// </summary>
        void Touch(IHtmlElement he, int pauseMs);
        /// <summary>
        /// Touches a point and holds it for pauseMs.
        /// </summary>
        void Touch(int x, int y, int pauseMs);
        /// <summary>
        /// Swipe methods return a Task; await it before the next input so gestures do not overlap.
        /// </summary>
        Task SwipeToSeeHtmlElement(IHtmlElement he);
        Task SwipeToSeeThePoint(int x, int y);
        Task SwipeBetween(float fromX, float fromY, float toX, float toY);
        Task SwipeBetween(IHtmlElement heFrom, float toX, float toY);
        Task SwipeBetween(float fromX, float fromY, IHtmlElement heTo);
        Task SwipeBetween(IHtmlElement heFrom, IHtmlElement heTo);
        /// <summary>
        /// Simple swipe in one direction, without a target point.
        /// </summary>
        Task SwipeSimple(SwipeDirection direction);
        /// <summary>
        /// Touch emulation settings used by the touch and swipe methods.
        /// </summary>
        TouchEmulationParameters TouchEmulationParameters { get; set; }
        /// <summary>
        /// Mouse emulation settings used by the mouse methods.
        /// </summary>
        MouseEmulationParameters MouseEmulationParameters { get; set; }
        /// <summary>
        /// Returns the current scroll data.
        /// </summary>
        IScrollData GetScrollData();
        /// <summary>
        /// Scrolls by distance at the given speed with full emulation.
        /// </summary>
        void FullEmulationMouseScroll(int distance, double speed);
    }
}

using System;
using IServer.Browser.EventArgs;
using IServer.Browser.EventArgs.IntelliSearch;
using IServer.Instance.Enums;

namespace IServer.Browser
{
    /// <summary>
    /// Описывает свойства и методы для взаимодействия с интеллиподборщиком, выполняющим самобучение
    /// </summary>
    public interface IIntelliSearchForInstance
    {
        /// <summary>
        /// Определяет выполняются ли автоматические взаимодействия с предполагаемыми нужными элементами (в дальнейшем ЦТЭ - целевой тип элемента)
        /// </summary>
        bool IsMakeDecisions { get; set; }

        /// <summary>
        /// Игнорировать следующее применение изменений
        /// </summary>
        bool IgnoreNextApplyChanges { get; set; }

        /// <summary>
        /// Использовать один ответ
        /// </summary>
        bool UseOneAnswer { get; set; }

        /// <summary>
        /// Клик интеллиподборщика
        /// </summary>
        bool IntelliSearchClick { get; set; }

        /// <summary>
        /// Правила описания атрибутов ЦТЭ
        /// </summary>
        IntelliSearchFieldsToGetValue FieldsToGetValue { get; }

        /// <summary>
        /// Устанавливает элемент под меню интеллиподборщика
        /// </summary>
        /// <param name="element">Элемент на который указывает мышь в окне отладки</param>
        void SetElementUnderMenu(IHtmlElement element);

        /// <summary>
        /// Говорит о том, что ЦТЭ является типом Cаptcha
        /// </summary>
        /// <param name="element">Элемент на который указывает мышь в окне отладки</param>
        void ClickIsCaptcha(IHtmlElement element);

        /// <summary>
        /// Обрабатывает выбор нового класса
        /// </summary>
        /// <param name="element">Элемент на который указывает мышь в окне отладки</param>
        void ClickNewClass(IHtmlElement element);

        /// <summary>
        /// Обрабатывает выбор старого класса
        /// </summary>
        /// <param name="element">Элемент на который указывает мышь в окне отладки</param>
        void ClickOldClass(IHtmlElement element);

        /// <summary>
        /// Обрабатывает отправку элемента в обучение
        /// </summary>
        /// <param name="element">Элемент на который указывает мышь в окне отладки</param>
        void ClickTraining(IHtmlElement element);

        /// <summary>
        /// Переход к следующему элементу
        /// </summary>
        void NextElement();

        /// <summary>
        /// Выполняет сохранение решения
        /// </summary>
        /// <param name="decision">Новый атрибут ЦТЭ</param>
        /// <param name="enabledType">Флаг включения типа</param>
        void IsSomeTypeField(string decision, bool enabledType);

        /// <summary>
        /// Определяет, что текущий элемент не является капчей
        /// </summary>
        void IsNotCaptchaField();

        /// <summary>
        /// Устанавливает проектный Id
        /// </summary>
        /// <param name="id">Проектный Id</param>
        bool SetProjectId(string id);

        /// <summary>
        /// Обрабатывает координаты под указателем мыши
        /// </summary>
        void MouseOverCoordinates();

        /// <summary>
        /// Решение для элемента
        /// </summary>
        /// <param name="element">Элемент на который указывает мышь в окне отладки</param>
        /// <param name="domain">Например www.w3schools.com</param>
        IntelliSearchDecisionTaken Decision(IHtmlElement element, string domain);

        /// <summary>
        /// Подготавливает данные перед установкой значения
        /// </summary>
        /// <param name="valueType">Тип значения</param>
        /// <param name="value">Значение</param>
        /// <param name="executedValue">Выполненное значение</param>
        /// <param name="useOneAnswer">Использовать один ответ</param>
        void BeforeSetValue(string valueType, string value, string executedValue, string useOneAnswer);

        /// <summary>
        /// Путь к дополнительной базе данных интеллиподборщика
        /// </summary>
        string AdditionalBase { get; set; }

        /// <summary>
        /// Условие интеллиподборщика
        /// </summary>
        event EventHandler<IntelliSearchConditionEventArgs> IntelliSearchCondition;

        /// <summary>
        /// Вызывается после изменения дополнительной базы
        /// </summary>
        event EventHandler<IntelliSearchAdditionalBaseChangedEventArgs> IntelliSearchAdditionalBaseChanged;

        /// <summary>
        /// Вызывается перед обработкой кнопки "ДА" (автоматическая)
        /// </summary>
        event EventHandler<IntelliSearchBeforeYesAutomaticEventArgs> IntelliSearchBeforeYesAutomaticButtonClick;

        /// <summary>
        /// Обрабатывается кнопка "ДА" (автоматическая) интеллиподборщика
        /// </summary>
        event EventHandler<IntelliSearchYesAutomaticEventArgs> IntelliSearchYesAutomaticButtonClick;

        /// <summary>
        /// Обработка кнопки "ДА" (ручная)
        /// </summary>
        event EventHandler<IntelliSearchYesManualEventArgs> IntelliSearchYesManualButtonClick;

        /// <summary>
        /// Обработка кнопки "НЕТ"
        /// </summary>
        event EventHandler<IntelliSearchNoSelectEventArgs> IntelliSearchNoSelectButtonClick;

        /// <summary>
        /// Показывает элемент
        /// </summary>
        /// <param name="attribute">Атрибут элемента</param>
        /// <param name="tag">Имя тега (INPUT, P, SPAN например)</param>
        /// <param name="value">Значение атрибута</param>
        /// <param name="index">Индекс</param>
        void ShowElement(string attribute, string tag, string value, int index);
        /// <summary>
        /// Trains the picker on one element described by domain, attribute, value, tag and type,
        /// with index picking among matches. The bool result reports the outcome; its exact meaning
        /// is set by the implementation.
        /// </summary>
        bool Training(string domain, string attribute, string value, string tag, string type, string valuesTag, int index);
        
        /// <summary>
        /// Обработка событий кнопок интеллиподборщика
        /// </summary>
        /// <param name="buttonType">Например Previous</param>
        void BarButtonClick(IntelliSearchButtonTypeEnum buttonType);
        
        /// <summary>
        /// Выполняет поиск элемента интеллиподборщиком
        /// </summary>
        /// <param name="form">Форма которой принадлежит элемент (если есть)</param>
        /// <param name="className">Имя класса</param>
        /// <param name="isLink">Элемент является ссылкой</param>
        /// <param name="inBlocked">Искать в заблокированных</param>
        /// <returns>Найденный элемент</returns>
        IHtmlElement FindElementByIntelliSearch(string form, string className, bool isLink, bool inBlocked);
        /// <summary>
        /// Устанавливает базу интеллиподборщика
        /// </summary>
        void IntelliSearchSetBase(int revision, string path, string password);
        /// <summary>
        /// Устанавливает дополнительную базу интеллиподборщика
        /// </summary>
        void IntelliSearchSetAdditionalBase(string path);
    }
}

using ZennoLab.EventArguments.Browser;
using System.Drawing;
using System.Windows.Forms;

namespace IServer.Browser
{
    /// <summary>
    /// Элемент управления вкладкой
    /// </summary>
    public interface ITabControl
    {
        /// <summary>
        /// Settable tab identifier, set by the factory from the id passed to CreateTab.
        /// </summary>
        int Id { get; set; }
        /// <summary>
        /// Tab name, also passed to CreateTab as name.
        /// </summary>
        string NameText { get; set; }

        /// <summary>
        /// Контрол страницы вкладки
        /// </summary>
        Control TabPage { get; }

        /// <summary>
        /// Called before the tab closes.
        /// </summary>
        void BeforeClose();
        /// <summary>
        /// Called before the tab is selected; AfterUnselect is its pair.
        /// </summary>
        void BeforeSelect();
        void AfterUnselect();

        /// <summary>
        /// Изменяет размер по запросу сервиса
        /// </summary>
        void ResizeFromService(int w, int h);

        /// <summary>
        /// Размер, заданный сервисом
        /// </summary>
        Size SizeFromService { get; }
        
        /// <summary>
        /// Размер клиентской области браузера
        /// </summary>
        System.Drawing.Size BrowserClientSize { get; }

        /// <summary>
        /// Shows or hides the tab content.
        /// </summary>
        void ShowContent(bool value);
    }
}

using IServer.MessageFilter.EventArgs;
using System;

namespace IServer.Browser
{
    /// <summary>
    /// Сервис слежения за состоянием мыши объектов окна вкладки (TabControl.BrowserView)
    /// </summary>
    public interface IMessageFilterService
    {
        /// <summary>
        /// Ссылка на объект управляющий объектом BrowserView
        /// </summary>
        IInstanceController Controller { get; set; }
        /// <summary>
        /// Мышь находится в нажатом состоянии
        /// </summary>
        event EventHandler MessageFilterMouseDown;
        /// <summary>
        /// Вызывается главное контекстное меню
        /// </summary>
        event EventHandler<CallMenuArgs> MessageFilterCallMenu;
        /// <summary>
        /// Мышь переместилась в новые координаты
        /// </summary>
        /// <param name="x">Позиция по Х</param>
        /// <param name="y">Позиция по Y</param>
        void OnMouseMove(int x, int y);
        /// <summary>
        /// Происходит событие нажатия левой кнопки мыши
        /// </summary>
        void OnMouseDown();
        /// <summary>
        /// Вызов главного контекстного меню
        /// </summary>
        /// <param name="x">Позиция по Х</param>
        /// <param name="y">Позиция по Y</param>
        void OnCallMenu(int x, int y);
    }
}

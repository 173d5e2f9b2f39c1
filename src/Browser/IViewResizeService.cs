namespace IServer.Browser
{
    /// <summary>
    /// Изменения размеров внешней области браузера
    /// </summary>
    public interface IViewResizeService
    {
        /// <summary>
        /// Ссылка на объект вкладки управляющий окном BrowserView
        /// </summary>
        IInstanceControl Control { get; set; }
        /// <summary>
        /// Применить размеры окна
        /// </summary>
        void OnSetWindowSize(int w, int h);
        /// <summary>
        /// Применить адаптивные размеры
        /// </summary>
        void OnSetAdaptiveSize(int w, int h);
    }
}

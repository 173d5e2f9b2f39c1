/*
 * Extends the top-level browser window contract with members that drive an IntelliSearch panel and
 * a record-and-play panel. It also adds events for user actions on extensions, tabs, options, page
 * source, dev tools, cache, cookies, timeouts and touch mode. Calls go into the window through the
 * methods, and user actions come back out through the events, many of which carry tab names or
 * extension data.
 */
using IServer.Browser.EventArgs.IntelliSearch;
using IServer.Instance.EventArgs;
using IServer.Tab.EventArgs;
using System;
using System.ServiceModel;

namespace IServer.Browser
{
	/// <summary>
	/// Представляет собой окно верхнего уровня браузера
	/// </summary>
	public interface IInstanceControlExt : IInstanceControl
	{
		#region IntelliSearch panel
		/// <summary>
		/// The first method shows or hides the panel; the next three enable or disable its
		/// training, navigation and cancel buttons.
		/// </summary>
		void IntelliSearchBarVisible(bool isVisible);
		void IntelliSearchBarTrainingButtonsState(bool isEnable);
		void IntelliSearchBarNavigationButtonsState(bool isEnable);
		void IntelliSearchBarCancelButtonState(bool isEnable);
		/// <summary>
		/// Установить заголовок панели
		/// <param name="title">Заголовок</param>
		/// </summary>
		void IntelliSearchBarSetTitle(string title);
		/// <summary>
		/// Установить текст в панели
		/// </summary>
		/// <param name="text">Текст</param>
		/// <param name="tooltip">Всплывающая подсказка</param>
		void IntelliSearchBarSetText(string text, string tooltip);
		#endregion
        #region Record and play panel
        /// <summary>
        /// The Record methods push tab opens, closes and activations into the window by name, and
        /// the matching UserTab events report the same three actions when they happen in the
        /// browser.
        /// </summary>
        void RecordUserTabOpened(string tabName);
        void RecordUserTabClosed(string tabName);
        void RecordUserTabActivated(string tabName);
        event EventHandler<TabNameEventArgs> UserTabOpenedInBrowser;
        event EventHandler<TabNameEventArgs> UserTabClosedInBrowser;
        event EventHandler<TabNameEventArgs> UserTabActivatedInBrowser;
        #endregion
        event EventHandler<InstallExtensionArgs> InstallExtension;
		event EventHandler<ExtensionDataEventArgs> ActivateExtension;
		event EventHandler<ExtensionDataEventArgs> OpenSettingsExtension;
		event EventHandler<ExtensionDataEventArgs> OpenPolicesExtension;
		event EventHandler<ExtensionDataEventArgs> UninstallExtension;
		event EventHandler<TabNameEventArgs> ActiveTabClosedByUser;
		event EventHandler<TabNameEventArgs> CreateNewTabClicked;
        event EventHandler<IntelliSearchBarEventArgs> IntelliSearchBarButtonClick;
		event EventHandler<InstanceOptionsEventArgs> InstanceOptionsChanged;
		event EventHandler ShowPageSourceClicked;
		event EventHandler DevToolsItemClicked;
		event EventHandler ClearCacheClicked;
		event EventHandler ClearCookiesClicked;
		event EventHandler<TimeoutEventArgs> TimeoutChanged;
		/// <summary>
		/// This event carries a plain bool, unlike the other parameterised events here, which use
		/// dedicated EventArgs types.
		/// </summary>
		event EventHandler<bool> ForceTouchChangeClicked;
	}
}

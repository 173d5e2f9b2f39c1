/*
 * Declares two ways to show each of seven browser dialogs. The synchronous methods return the
 * filled-in info object. The Async variants return nothing and hand the result to a callback
 * instead. Controller links the service to its controlling object.
 */
using System;
using Global.Browser;

namespace IServer.Browser.Services
{
    /// <summary>
    /// Сервис показа диалоговых окон браузера
    /// </summary>
    public interface IDialogService
    {
        /// <summary>
        /// Ссылка на управляющий объект
        /// </summary>
        IInstanceController Controller { set; get; }
        #region New logics
        /// <summary>
        /// Показывает окно сообщения и возвращает результат.
        /// </summary>
        AlertInfo ShowAlertDialog(AlertInfo info);

        ConfirmInfo ShowConfirmDialog(ConfirmInfo info);

        PromptInfo ShowPromptDialog(PromptInfo info);

        AuthInfo ShowAuthDialog(AuthInfo info);

        GeolocationInfo ShowGeolocationDialog(GeolocationInfo geo);

        /// <summary>
        /// Unlike the other synchronous methods, this takes no argument, so all its data comes back
        /// in the returned OpenFileInfo.
        /// </summary>
        OpenFileInfo ShowOpenFileDialog();

        NotificationInfo ShowNotificationDialog(NotificationInfo info);
        #endregion

        #region Async logics
        /// <summary>
        /// The alert callback is a plain Action, so it signals completion but passes back no
        /// AlertInfo.
        /// </summary>
        void ShowAlertDialogAsync(AlertInfo info, Action callback);

        void ShowConfirmDialogAsync(ConfirmInfo info, Action<ConfirmInfo> callback);

        void ShowPromptDialogAsync(PromptInfo info, Action<PromptInfo> callback);

        void ShowAuthDialogAsync(AuthInfo info, Action<AuthInfo> callback);

        void ShowGeolocationDialogAsync(GeolocationInfo info, Action<GeolocationInfo> callback);

        void ShowOpenFileDialogAsync(Action<OpenFileInfo> callback);

        void ShowNotificationDialogAsync(NotificationInfo info, Action<NotificationInfo> callback);
        #endregion
    }
}

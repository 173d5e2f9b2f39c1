using System;
using System.ServiceModel;
using System.Collections.Generic;
using System.Drawing;

using IServer.Instance.EventArgs;
using IServer.Tab.EventArgs;
using ZennoLab.EventArguments.Browser;
using IServer.Browser.EventArgs.Tab;
using ZennoLab.InterfacesLibrary.Enums.Browser;
using ZennoLab.CommandCenter;

namespace IServer.Browser
{
	/// <summary>
	/// Описывает состояние browser инстанса
	/// </summary>
	public interface IInstance
	{
		#region Свойства

		#region Состояние браузера
		/// <summary>
		/// Содержит ли браузер текущие загрузки
		/// </summary>
		bool HasActiveDownloads { get; }

		/// <summary>
		/// Если произошло изменение в имени активной вкладки
		/// </summary>
		bool ActiveTabPageChanged { get; }

        #endregion

        #region Cookie
        /// <summary>
        /// The path-based cookie overloads are obsolete. The byte[] overloads keep cookie data in
        /// memory, so no file is needed.
        /// </summary>
        [System.Obsolete]
        void LoadCookie(string path);
        void LoadCookie(byte[] cookies);
        [System.Obsolete]
        void SaveCookie(string path);
        byte[] SaveCookie();
        /// <summary>
        /// isCookieFormat selects between two output formats for the returned string.
        /// </summary>
        string GetCookie(string domain, bool isCookieFormat);
        void RemoveCookie(byte[] cookies);
        /// <summary>
        /// "Super" cookies are stored separately from normal cookies and have their own load, save
        /// and get calls.
        /// </summary>
        [System.Obsolete]
        void LoadSuperCookie(string path);
        void LoadSuperCookie(byte[] cookies);
        [System.Obsolete]
        void SaveSuperCookie(string path);
        byte[] SaveSuperCookie();
        string GetSuperCookie(string domain);
        #endregion

        #region Профиль пользователя
        /// <summary>
        /// Устанавливает profile из файла
        /// </summary>
        /// <param name="path">Путь к файлу</param>
        [System.Obsolete]
        void LoadProfile(string path);

        /// <summary>
        /// Сохраняет profile в файл
        /// </summary>
        /// <param name="path">Путь к файлу</param>        
        [System.Obsolete]
        void SaveProfile(string path, string name);

        /// <summary>
        /// Очищает значения текущего profile
        /// </summary>
        [System.Obsolete]
        void ClearProfile();

        /// <summary>
        /// Resets profile to defaults
        /// </summary>
        [System.Obsolete]
        void ResetToDefault();
        #endregion

        #region FirstTab
        /// <summary>
        /// создана ли уже первая вкладка
        /// </summary>
        bool FirstTabCreated { get; set; }
        #endregion
        #region FirstTabWinAddress
        /// <summary>
        /// первоначальный адрес первой вкладки
        /// валидное свойство только пока первая вкладка не была захвачена (FirstTabCreated = false)
        /// после создания первой вкладки, запрошив адрес первой вкладки он будет возвращён
        /// </summary>
        string FirstTabWinAddress { get; set; }

        /// <summary>
        /// Read-only and kept separate from FirstTabWinAddress.
        /// </summary>
        string FirstTabWinAddressAppendix { get; }

        /// <summary>
        /// Method form of the FirstTabWinAddress setter.
        /// </summary>
        void SetFirstTabWinAddress(string winaddr);
        #endregion

        #region General state
        /// <summary>
        /// если по ходу работы инстанса были вызваны исключения null reference
        /// </summary>
        bool ErrorDetected { get; }

        /// <summary>
        /// The instance's current mode. SwitchPopupMode changes it.
        /// </summary>
        WorkModeStates WorkMode { get; }
        #endregion

        #region Представление окна браузера(интерфейс)
        /// <summary>
		/// Представление окна браузера(интерфейс)
		/// </summary>
		IInstanceControl Control { get; }
		#endregion

		#region Вкладки
		/// <summary>
		/// Список всех вкладок
		/// </summary>
		ITab[] AllTabs { get; }

		/// <summary>
		/// Получить первую вкладку
		/// </summary>
		ITab FirstTab { get; }

		/// <summary>
		/// Активная вкладка
		/// </summary>
		ITab ActiveTab { get; set; }

		/// <summary>
		/// Get/Set tabname of active tab
		/// </summary>
		string ActiveTabName { get; set; }
		#endregion

		#region Browser extensions
		/// <summary>
		/// Определяет, работает ли какое-нибудь расширение браузера.
		/// </summary>
		bool IsExtensionWorking { get; }

		/// <summary>
		/// Возвращает активное расширение
		/// </summary>
		ITab ActiveExtension { get; }
		#endregion

		/// <summary>
		/// Путь для сохранения загружаемых файлов
		/// </summary>
		string DownloadsPath { get; set; }

		/// <summary>
		/// Sets files for upload
		/// </summary>
		/// <param name="files">full paths to files</param>
		void SetFilesForUpload(string files);

		/// <summary>
		/// Режим эмуляции поведения одушевленного существа
		/// </summary>
		EmulationLevel EmulationLevel { get; set; }

		/// <summary>
		/// Read-only text of the current selection.
		/// </summary>
		string SelectedText { get; }

		/// <summary>
		/// Тайтл формы
		/// </summary>
		string FormTitle { get; }

		#region Группа свойств настроек
		/// <summary>
		/// Загружать ли картинки при перейти на страницу
		/// </summary>
		bool LoadPictures { get; set; }

		/// <summary>
		/// Разрешены ли всплывающие окна при перейти на страницу
		/// </summary>
		bool AllowPopUp { get; set; }

		/// <summary>
		/// Разрешается ли отлавливать ошибки в скриптах при перейти на страницу
		/// </summary>
		[System.Obsolete]
		bool AllowScriptError { get; set; }

		/// <summary>
		/// Разрешается ли фоновое воспроизведение звуков(например, midi формата) при перейти на страницу
		/// </summary>
		[System.Obsolete]
		bool BackGroundSoundsPlay { get; set; }

		/// <summary>
		/// Разрешается ли скачивать элементы  при перейти на страницу
		/// </summary>
		[System.Obsolete]
		bool DownloadActiveX { get; set; }
		/// <summary>
		/// Unlike its neighbours, this setting is not marked obsolete.
		/// </summary>
		bool DownloadFrame { get; set; }

		/// <summary>
		/// Разрешается ли исполнять код на самом сайте
		/// </summary>
		[System.Obsolete]
		bool UseJavaApplets { get; set; }

		/// <summary>
		/// Разрешается ли запускать ActiveX при перейти на страницу
		/// </summary>
		[System.Obsolete]
		bool RunActiveX { get; set; }

		/// <summary>
		/// Разрешается ли запускать скрипты
		/// </summary>
		bool UseJavaScripts { get; set; }

		/// <summary>
		/// Разрешается ли возможность исолльзования CSS
		/// </summary>
		bool UseCSS { get; set; }

		/// <summary>
		/// Разрешается ли загружать видео по умолчанию
		/// </summary>
		[System.Obsolete]
		bool DownloadVideos { get; set; }

		/// <summary>
		/// Enables/disables plugins content.
		/// </summary>
		bool EnablePlugins { get; set; }
		/// <summary>
        /// Enables/disables media content.
        /// </summary>
		bool EnableMedia { get; set; }

		/// <summary>
		/// Enables/disables AJAX(XMLHttpRequest) handling.
		/// </summary>
		bool HandleAjax { get; set; }

		/// <summary>
		/// Enables/disables additional documents handling.
		/// </summary>
		bool HandleAdditional { get; set; }

		/// <summary>
		/// Enables/disables HTML frame handling.
		/// </summary>
		bool HandleFrame { get; set; }

		/// <summary>
		/// Enables/disables Flash content handling.
		/// </summary>
		bool HandleFlash { get; set; }

		/// <summary>
		/// Delay for emulation of symbols input
		/// </summary>
		int SymbolEmulationDelay { get; set; }

		/// <summary>
		/// Lower and upper bounds for SymbolEmulationDelay. They are read-only.
		/// </summary>
		int MinSymbolEmulationDelay { get; }

		int MaxSymbolEmulationDelay { get; }

		/// <summary>
		/// Canvas fingerprint behaviour. The seed below feeds this mode.
		/// </summary>
		CanvasMode CanvasRenderMode { get; set; }

		string CanvasRenderSeed { get; set; }

		/// <summary>
		/// The offset in hours and minutes and the IANA zone name are two separate ways to set the
		/// same timezone.
		/// </summary>
		TimezoneMode TimezoneWorkMode { get; set; }
		void GetTimezone(out int hours, out int minutes);
		string GetIanaTimezone();
		void SetTimezone(int hours, int minutes);
		void SetIanaTimezone(string ianaZone);

		/// <summary>
		/// The three addresses are read and written together, as a set.
		/// </summary>
		WebRTCMode WebRTCWorkMode { get; set; }
		void GetWebRTCAdresses(out string ipv4Address, out string ipv6Address, out string ipv4Nat);
		void SetWebRTCAdresses(string ipv4Address, string ipv6Address, string ipv4Nat);

		/// <summary>
		/// Each fingerprint mode here has a matching seed string: audio, client rects and canvas.
		/// </summary>
		AudioMode AudioContextMode { get; set; }

		string AudioContextSeed { get; set; }

        ClientRectMode ClientRectWorkMode { get; set; }

        string ClientRectSeed { get; set; }

		/// <summary>
		/// Custom request header. GetUserHeaders returns all of them, mapped from name to value.
		/// </summary>
		void SetUserHeader(string headerName, string value);

		Dictionary<string, string> GetUserHeaders();

		#endregion

		/// <summary>
		/// Work in pais with ForcePluginsWmode. Use 'this.ForcePluginsWmode = !this.ForcePluginsWmodeInUse;' to 'invoke force opaque while isn't used'
		/// </summary>
		bool ForcePluginsWmodeInUse { get; }

		/// <summary>
		/// Execute force opaque
		/// </summary>
		bool ForcePluginsWmode { get; set; }

		/// <summary>
		/// Настройка, по которой проект сам управляет событиями мыши на документе,
		/// когда значение навигатора platform == 'linux armv6l'
		/// </summary>
		bool ForceTouch { get; set; }

		/// <summary>
		/// These three flags have no description.
		/// </summary>
		bool UseAdds { get; set; }

		bool UrlManipulation { get; set; }

		bool IsWaitingUserAction { get; set; }

		/// <summary>
		/// Перейти в "режим ожидания пользовательского действия" при котором браузер будет пытаться
		/// вывести себя на передний план любыми путями.<br/>
		/// Функция является синхронной в рамках задачи - последующий код будет исполнен только после
		/// того как пользователь выполнит какое-нибудь действие в браузере.
		/// </summary>
		/// <param name="timeout">Время по истечении которого функция вернет управление в таймауте на 1000, в сек</param>
		void WaitForUserAction(int timeout, string projectName = null, string comment = null);

		/// <summary>
		/// Если вызван метод <see cref="WaitForUserAction"/> инстанса, завершает режим ожидания
		/// (инстанс уже ничего не ждёт) и включает свет в браузере.
		/// </summary>
		void EndUserAction();

		/// <summary>
		/// ReleasePreparing, InstancePreparing and WaitForPreparing all work with the preparation
		/// state.
		/// </summary>
		bool ReleasePreparing { get; set; }

		string LastDownloadedFile { get; }

		/// <summary>
		/// Получить ли инфо, если браузер запущен через прокси-сервер?
		/// </summary>
		bool UseProxifier { get; }

		/// <summary>
		/// Doesn't process HTML and JavaScript content.
		/// </summary>
		bool BrowserWithoutContent { get; set; }

		/// <summary>
		/// Force content processing
		/// </summary>
		bool ForceBrowserWithContent { get; set; }

		/// <summary>
		/// Instance emulate geoposition for all tabs
		/// </summary>
		bool UseGeoposition { get; set; }

		#endregion
		#region Events

		/// <summary>
		/// Events raised by the instance for the host to listen to.
		/// </summary>
		event EventHandler<ActiveTabChangeEventsArgs> ActiveTabChanged;

		event EventHandler<PageEventArgs> ActiveTabPageEvent;

		/// <summary>
		/// Событие, вызывается когда изменяется расширение вкладки
		/// </summary>
		event EventHandler<ActiveExtensionChangedArgs> ActiveExtensionChanged;

		event EventHandler<NavigationRequestedEventArgs> NavigationRequestedEvent;

		/// <summary>
		/// Carries an int argument.
		/// </summary>
		event EventHandler<int> PurgeCaches;

		event EventHandler<string> ProxyChanged;

		event EventHandler<InstanceOptionsEventArgs> OptionChanged;

		event EventHandler<InstanceDownloadEventArgs> DownloadStarted;

		event EventHandler<InstanceDownloadEventArgs> DownloadFinished;

		/// <summary>
		/// Tab creation passes tab objects. Closing and closed pass only tab ids, because the tabs
		/// are being removed.
		/// </summary>
		event EventHandler<IEnumerable<ITab>> TabCreated;

		event EventHandler<IEnumerable<int>> TabClosing;

		event EventHandler<IEnumerable<int>> TabClosed;

		event EventHandler<IHtmlElement> ElementUnderCursorChanged;

        #endregion

        /// <summary>
        /// strongLevel sets how thorough the clearing is. domainFilter limits it to matching
        /// domains. ClearCache keeps cookies by default.
        /// </summary>
        bool ClearCookie(int strongLevel, string domainFilter = null);
        void ClearCache(int strongLevel, string domainFilter = null, bool storeCookie = true);  
		void StopDownloads();
		void BeforeTaskReset();
		ITab OpenTab(string name);
		ITab GetTab(string name);
		ITab GetTabById(int id);
		/// <summary>
		/// Answers to page dialogs. The Guid id ties each policy to a specific request.
		/// </summary>
		void SetOkAlertPolicy(string answer, Guid id);
		void SetOkCancelConfirmPolicy(string answer, Guid id);
		void SetConfirmExPolicy(string answer, Guid id);
		void SetJSValuePromptPolicy(string answer, string value, Guid id);
		void SetJsValuePasswordPolicy(string answer, string value, Guid id);
		void SetFileUploadPolicy(string answer, string value, Guid id);
		void SetAuthorizationPolicy(string answer, string login, string pass, Guid id);
		void SetResendPostPolicy(string answer, string value, Guid id);
		void SetCertificate(string path, string pass);
		void SetCertificatesPolicy(string answer, Guid id);
		void SetSelectPolicy(string answer, string value, Guid id);
		void SetDefaultPreference(Guid id = default(Guid));
		/// <summary>
		/// Each emulation flag defaults to false, so the matching fingerprint values are set only
		/// when requested.
		/// </summary>
		void SetProxy(string ip, int port, string type, string login, string password, bool useProxifier, bool emulateGeolocation = false, bool emulateTimezone = false, bool emulateWebrtc = false);
		/// <summary>
		/// Maps the proxy IP to the real IP. IInstanceWithWebRtc adds an overload that also takes
		/// an IPv6 address.
		/// </summary>
		void MapProxyIp(string ip, string realIp);
		[System.Obsolete]
		void SetHeader(string headerName, string value);
		/// <summary>
		/// Typed replacement for the obsolete string overload above.
		/// </summary>
		void SetHeader(NavigatorField field, string value);
		void HeadersToDefault();
		/// <summary>
		/// Both the typed and the string overloads hide or show a navigator field.
		/// </summary>
		void ShowNavigatorField(NavigatorField field);
		void ShowNavigatorField(string field);
		void HideNavigatorField(NavigatorField field);
		void HideNavigatorField(string field);
        /// <summary>
        /// Plugins, local storage, fonts and WebRTC devices each have a byte[] save and load pair.
        /// The path-based overloads are obsolete.
        /// </summary>
        IEnumerable<PluginItem> GetPlugins();
		void ShowPlugin(string plugin);
		void HidePlugin(string plugin);
		[System.Obsolete]
		void LoadPlugins(string filename);
		void LoadPlugins(byte[] plugins);
		[System.Obsolete]
		void SavePlugins(string filename);
		byte[] SavePlugins();
		[System.Obsolete]
		void LoadLocalStorage(string filename);
		void LoadLocalStorage(byte[] storage);
		[System.Obsolete]
		void SaveLocalStorage(string filename);
		byte[] SaveLocalStorage();
		/// <summary>
		/// Takes and returns all seven geoposition values together.
		/// </summary>
		void GetGeoposition(out double latitude, out double longitude, out double accuracy, out double altitude, out double altitudeAccuracy, out double heading, out double speed);
		void SetGeoposition(double latitude, double longitude, double accuracy, double altitude, double altitudeAccuracy, double heading, double speed);
		string GetProxy();
		void ClearProxy();
		void ResetTabsToDefault();

		/// <summary>
		/// устанавливает параметр экрана(отображение window.screen)
		/// </summary>
		/// <param name="pref"></param>
		/// <param name="value"></param>
		[System.Obsolete]
		void SetScreenPreference(string pref, int value);
		/// <summary>
		/// Typed replacement for the obsolete string overload.
		/// </summary>
		void SetScreenPreference(ScreenPreference pref, int value);
		/// <summary>
		/// Gets or sets the screen orientation.
		/// </summary>
		ScreenOrientation ScreenOrientation { get; set; }

		/// <summary>
		/// устанавливает параметр окна(отображение window)
		/// </summary>
		/// <param name="pref"></param>
		/// <param name="value"></param>
		[System.Obsolete]
		void SetWindowPreference(string pref, int value);
		/// <summary>
		/// Typed replacement for the obsolete string overload. GetWindowPreference still takes only
		/// a string.
		/// </summary>
		void SetWindowPreference(WindowPreference pref, int value);
		void SetAudioPreference(AudioPreference pref, string value);
        /// <summary>
        /// The string returned by each Save...Preference call is what the matching
        /// Load...Preference call accepts.
        /// </summary>
        string SaveAudioPreference();
		void LoadAudioPreference(string value);
		void SetWebGLPreference(WebGLPreference pref, string value);
		void SetWebGLExtensions(IEnumerable<WebGLExtension> extensions);
		void SetAvailiableContexts(IEnumerable<CanvasContext> contexts);
		void SetShaderPrecisionFormat(ShaderType shaderType, ShaderPrecisionType precisionType, ShaderPrecisionFormat format);
		string SaveWebGLPreference();
		void LoadWebGLPreference(string value);
		/// <summary>
		/// sets size of a browser window
		/// </summary>
		void SetWindowSize(int width, int height);
		/// <summary>
		/// needNotification controls whether the resize is reported. SetWindowSize has no such
		/// flag.
		/// </summary>
		void SetWindowSizeInternal(int width, int height, bool needNotification);

		/// <summary>
		/// latency sets the delay between typed characters.
		/// </summary>
		void SendText(string text, int latency);

		/// <summary>
		/// The click point is picked inside the given range according to clickDistribution.
		/// </summary>
		void Click(int xMin, int xMax, int yMin, int yMax, MouseButtonClickType mouseButtonClick, 
            ClickDistributionType clickDistribution);

		int GetWindowPreference(string pref);
		[System.Obsolete]
		int GetScreenPreference(string pref);
		int GetScreenPreference(ScreenPreference pref);
		/// <summary>
		/// The Guid id matches the one used in the dialog policy calls.
		/// </summary>
		void SwitchPopupMode(WorkModeStates state, Guid id);
		string Title { get; set; }
		/// <summary>
		/// instance forked in current process
		/// </summary>
		void ProcessStarted(IEnumerable<int> ids);
        
		/// <summary>
		/// instance closed in current process
		/// </summary>
		void ProcessStopped(int pid);
		/// <summary>
		/// Read and write flag for following the cursor.
		/// </summary>
		bool FollowTheCursor { get; set; }
        /// <summary>
        /// Takes the menu contents as a JSON string.
        /// </summary>
        void ShowDynamicContextMenu(string payloadJson);

		void MinimizeMemory();
		void WaitForPreparing();
		
		/// <summary>
		/// Returns the hidden navigator fields as one string.
		/// </summary>
		string GetHiddenNavigatorFields();
		
		#region WebGetFonts
		/// <summary>
		/// returns all secret and not secret installed fonts in PC
		/// </summary>
		/// <returns></returns>
		IEnumerable<string> GetFonts();
		/// <summary>
		/// Returns list of original fonts, for getting original font list, call LoadFonts method
		/// </summary>
		/// <returns></returns>
		IEnumerable<string> GetOriginalFonts();
		/// <summary>
		/// Folder used for the font list.
		/// </summary>
		string FontsFolder { get; set; }
		/// <summary>
		/// Returns true or false, while HideFont returns nothing.
		/// </summary>
		bool ShowFont(string font);
		void HideFont(string font);
		[System.Obsolete]
		void LoadFonts(string filename);
		void LoadFonts(byte[] fonts);
		[System.Obsolete]
		void SaveFonts(string filename);
		byte[] SaveFonts();
		#endregion

		#region WebRtc

		#region Devices

		/// <summary>
		/// The list of WebRTC devices can be shown, hidden or replaced entry by entry.
		/// </summary>
		IEnumerable<WebRtcDeviceItem> GetWebRtcDevices();
		void ShowWebRtcDevice(string device);
		void HideWebRtcDevice(string device);
		void ReplaceWebRtcDevices(IEnumerable<WebRtcDeviceItem> devices);

		/// <summary>
		/// Completes a file dialog that was opened through IInstanceControl.OpenFileDialog.
		/// </summary>
		void FileDialogCompleted(FileDialogResultEventArgs fileDialogResult);
		[System.Obsolete]
		void LoadWebRtcDevices(string filename);
		void LoadWebRtcDevices(byte[] devices);
		[System.Obsolete]
		void SaveWebRtcDevices(string filename);
		byte[] SaveWebRtcDevices();

		#endregion
		#endregion WebRtc
		#region IndexedDB
		/// <summary>
		/// Profile and cache folders on disk. FlushDataOnDisk writes pending data out to them.
		/// </summary>
		string ProfilePath { get; }

		string CachePath { get; }

		void FlushDataOnDisk();

		/// <summary>
		/// IndexedDB data goes in and out as bytes. The path-based overloads are obsolete.
		/// </summary>
		void LoadIndexedDb(byte[] databases);

		[System.Obsolete]
		void LoadIndexedDb(string filename);

		byte[] SaveIndexedDb();

		[System.Obsolete]
		void SaveIndexedDb(string filename);
		#endregion IndexedDB
		/// <summary>
		/// Tells which browser engine this instance runs.
		/// </summary>
		BrowserType BrowserType { get; }
		/// <summary>
		/// winaddr is the same kind of window address as FirstTabWinAddress.
		/// </summary>
		void CloseConnections(string winaddr);
		/// <summary>
		/// Включена ли функция Invoke string = "123"
		/// </summary>
		bool UseToStringEmulation { get; set; }
		/// <summary>
		/// Appearance of the new javascript functions, etc.
		/// </summary>
		bool UseJsFeatures { get; set; }
		/// <summary>
		/// Позволять ли сайту отображать системные уведомления (например об обновлении ОС или прочее)
		/// </summary>
		bool AllowNotification { get; set; }
		/// <summary>
		/// Title последнего системного уведомления, вызванного сайтом.
		/// </summary>
		string LastNotificationTitle { get; }
		/// <summary>
		/// Text последнего системного уведомления, вызванного сайтом.
		/// </summary>
		string LastNotificationText { get; }
		
		/// <summary>
		/// Должен ли проект обрабатывать события touch
		/// </summary>
		bool AllowTouchEvent { get; set; }

		/// <summary>
		/// Marks whether the instance is still preparing.
		/// </summary>
		bool InstancePreparing { get; set; }

		#region Arguments

		/// <summary>
		/// Two separate argument strings passed to the browser process.
		/// </summary>
		string BrowserArguments { get; set; }
		string SpecialArguments { get; set; }


		/// <summary>
		/// silent sets whether activating the tab raises the change event.
		/// </summary>
		void SetActiveTab(ITab tab, bool silent);
		#endregion


		/// <summary>
		/// AutoRetry turns retrying on, AutoRetryMaxAttempts caps the number of attempts, and
		/// AutoRetry5xxResponses also retries on 5xx server responses.
		/// </summary>
		bool AutoRetry { get; set; }


		int AutoRetryMaxAttempts { get; set; }


		bool AutoRetry5xxResponses { get; set; }

		/// <summary>
		/// При выключенном лучше отключить и EnablePointerEvents для компонентов, которые тоже есть в хроме
		/// Это помогает создать в FF такое же количество событий мыши при клике по элементу как и в хроме
		/// </summary>
		bool UseFullMouseEmulation { get; set; }
		/// <summary>
		/// FPS(Не-анимационные) для страницы
		/// 0 - измерение выключено
		/// </summary>
		int FrameRate { get; set; }

		/// <summary>
		/// FPS с анимацией для страницы
		/// 0 - измерение выключено
		/// </summary>
		int AnimationFrameRate { get; set; }

		/// <summary>
		/// Nullable, so a third state exists besides on and off.
		/// </summary>
		bool? ClearTrafficWhenNavigate { get; set; }
		void ShowDevTools();
		void CloseDevTools();
		/// <summary>
		/// Fingerprint values stored as strings and as a double.
		/// </summary>
		string NavigatorPermissions { get; set; }
		string SpeechSynthesisVoices { get; set; }
		double DevicePixelRatio { get; set; }

		/// <summary>
		/// True when the profile is kept in a folder, which IInstanceWithFolderProfile works with.
		/// </summary>
		bool UsesFolderProfile { get; }

		/// <summary>
		/// Read and write flag, named as it stands.
		/// </summary>
		bool AppyPerforming { get; set; }

		#region extension support

		/// <summary>
		/// Returns all extensions installed or active in browser
		/// </summary>
		/// <returns></returns>
		ZennoLab.InterfacesLibrary.Instance.IExtensionData[] GetAllExtensions();

		/// <summary>
		/// Installs crx extension 
		/// </summary>
		/// <param name="path">path to crx file</param>
		/// <returns></returns>
		ZennoLab.InterfacesLibrary.Instance.IExtensionData InstallCrxExtension(string path);

		/// <summary>
		/// Uninstalls the extension with this id and returns true or false.
		/// </summary>
		bool UninstallExtension(string id);

		/// <summary>
		/// Opens the extension and returns its tab.
		/// </summary>
		ITab ActivateExtension(string id);

		/// <summary>
		/// The id is the same one returned in the IExtensionData entries.
		/// </summary>
		string GetExtensionSettingsPageUrl(string id);

		string GetExtensionDetailsPageUrl(string id);

		/// <summary>
		/// Removes the extensions that were installed here, as a group.
		/// </summary>
		void UninstallCustomExtensions();

		#region Captcha
		/// <summary>
		/// Turns hCaptcha capture on or off.
		/// </summary>
		bool HCaptchaCaptureEnabled { get; set; }
		#endregion Captcha
        #endregion extension support
    }
    #region InstanceControl
    /// <summary>
    /// Представляет собой окно верхнего уровня браузера
    /// </summary>
	public interface IInstanceControl
	{
		/// <summary>
		/// IntPtr преобразованный в object для передачи по WCF
		/// </summary>
		object Control { get; }

		/// <summary>
		/// Получить или установить имя активной вкладки
		/// </summary>
		string ActiveTabName { get; set; }

		/// <summary>
		/// Get or set id of active tab
		/// </summary>
		int ActiveTabId { get; set; }

		/// <summary>
		/// Get current url
		/// </summary>
		string Url { get; }

		/// <summary>
		/// Sets an url to current url
		/// </summary>
		/// <param name="url">url</param>
		/// <param name="activeTabId">id of tab</param>
		void SetUrl(string url, int activeTabId);

		/// <summary>
		/// The proxy shown in the window, read and written as a string.
		/// </summary>
		string Proxy { get; set; }

		/// <summary>
		/// Events raised by user actions in the window.
		/// </summary>
		event EventHandler<ActiveTabChangeEventsArgs> ActiveTabChange;

		event EventHandler<NavigatingEventArgs> ActiveTabUserNavigate;

		event EventHandler<NavigatingEventArgs> ActivateProxyChange;

		/// <summary>
		/// Plain events that carry no data.
		/// </summary>
		event EventHandler ActiveTabUserStop;
		
		event EventHandler ActiveTabUserBack;
		event EventHandler ActiveTabUserForward;
		event EventHandler ActiveTabUserCancelDownload;

		/// <summary>
		/// Открывает вновь созданную вкладку
		/// </summary>
		/// <param name="tab">Вкладка</param>
		/// <param name="name">Имя вкладки</param>
		/// <returns>success or failure state</returns>
		bool OpenNewTab(ITab tab, string name);

		/// <summary>
		/// Закрывает вкладку, заменяя её пустой вкладкой
		/// </summary>
		/// <param name="name">Имя вкладки</param>
		/// <returns>success or failure state</returns>
		bool CloseTab(string name);

		/// <summary>
		/// Закрывает вкладку, заменяя её пустой вкладкой
		/// </summary>
		/// <param name="id">Id вкладки</param>
		/// <returns>success or failure state</returns>
		bool CloseTab(int id);

        /// <summary>
        /// onlyCloseTabs limits the reset to closing tabs only.
        /// </summary>
        bool ResetTabsToDefault(bool onlyCloseTabs);

        ITabControl ActiveTab { get; }


		bool UrlManipulation { get; set; }

		/// <summary>
		/// The argument order differs from IInstance.WaitForUserAction, where timeout comes first.
		/// </summary>
		void WaitForUserAction(string projectName, string comment, int timeout);
		void EndUserAction();

		/// <summary>
		/// The result comes back through the FileDialogCompleted event.
		/// </summary>
		void OpenFileDialog(FileDialogWaitEventArgs ev);

		event EventHandler OnWaitUserAction;
		event EventHandler OnEndUserAction;

		/// <summary>
		/// Raised with the result of OpenFileDialog.
		/// </summary>
		event EventHandler<FileDialogResultEventArgs> FileDialogCompleted;

		/// <summary>
		/// Called when the host form is shown or being hidden.
		/// </summary>
		void OnFormShown();

		void OnFormHiding();

		void Refresh();

		/// <summary>
		/// Runs the action on the window's thread. Invoke waits for it to finish and BeginInvoke
		/// does not.
		/// </summary>
		void Invoke(System.Action action);
		void BeginInvoke(System.Action action);
		/// <summary>
		/// Resize request that comes from the service side.
		/// </summary>
		void ResizeFromService(int w, int h);
		Size BrowserClientSize { get; }

        /// <summary>
        /// Switches page content on or off.
        /// </summary>
        void ShowContent(bool value);
	}
	#endregion
}

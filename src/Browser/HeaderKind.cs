/*
 * Names kinds of browser-identifying values: the first few cover HTTP request headers such as
 * Accept and Referrer, and the UserAgent-prefixed values follow navigator object properties. The
 * enum is marked obsolete, so the compiler warns wherever it is used.
 */
using System;

namespace IServer.Browser
{
	[Obsolete]
	public enum HeaderKind
	{
		/// <summary>
		/// None is declared first, so it is the default value zero.
		/// </summary>
		None,
		UnKnown,
		Accept,
		AcceptCharset,
		AcceptEncoding,
		AcceptLanguage,
		Referrer,
		UserAgent,
		UserAgentAppCodeName,
		UserAgentAppName,
		UserAgentAppVersion,
		UserAgentAppMinorVersion,
		UserAgentCpuClass,
		UserAgentBrowserLanguage,
		UserAgentLanguage,
		UserAgentOsCpu,
		UserAgentPlatform,
		UserAgentProduct,
		UserAgentProductSub,
		UserAgentVendor,
		UserAgentVendorSub,
		UserAgentMaxTouchPoints,
		UserAgentMsManipulationViewsEnabled,
		UserAgentMsMaxTouchPoints,
		UserAgentMsPointerEnabled,
		UserAgentPointerEnabled,
		UserAgentWebdriver,
		UserAgentLanguages,
		UserAgentHardwareConcurrency,
		UserAgentBuildId,
		UserAgentDoNotTrack
	}
}

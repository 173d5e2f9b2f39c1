/*
 * Declares the factory that builds an ITabControl from an id, names, a desktop handle, a
 * SetBrowserSize callback and an options tracker.
 */
using System;
using System.Collections.Generic;
using IServer.Data;
using ZennoLab.EventArguments.Browser;
using System.Windows.Forms;

namespace IServer.Browser
{
    public interface ITabControlFactory
    {
        /// <summary>
        /// The four Func parameters default to null, so a caller may pass only the first six
        /// arguments.
        /// </summary>
        ITabControl CreateTab (
            int id,
            string name,
            string desktopName,
            IntPtr desktopHandle,
            SetBrowserSize setBrowserSize,
            IInstanceOptionsTracker optionsTracker,
            Func<nint> getMainWindowHwnd = null,
            Func<IEnumerable<nint>> getTargetsHwnds = null,
            Func<BrowserPadding> getBrowserPadding = null,
            Func<BrowserPadding> getDevToolsPadding = null
            );
    }
    
}

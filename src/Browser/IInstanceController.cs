/*
 * Ties the window interfaces to the IInstance they host and to the communication object used to
 * configure the window. It also adds tab lookup and activation by numeric id.
 */
using System.ServiceModel;

using IServer.Instance.EventArgs;
using IServer.Tab.EventArgs;
using ZennoLab.EventArguments.Browser;

namespace IServer.Browser
{
    /// <summary>
    /// Represents a form of container for browser instance
    /// </summary>
    public interface IInstanceController : IInstanceControlExt, IInstanceControl
    {
        #region Properties
        IInstanceControlCommunication Communication { get; }
        IInstance Instance { get; }
        #endregion

        ITabControl GetTabPageById(int id);

        void SafeActivateTab(int id);
	}
}

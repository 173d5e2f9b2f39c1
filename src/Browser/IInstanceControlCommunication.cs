/*
 * Pushes parameters to a browser window control and hands it tab controls to open; SetParam
 * accepts any number of parameters.
 */
using System.ServiceModel;

using ZennoLab.EventArguments.Browser;

namespace IServer.Browser
{
	#region InstanceControlCommunication
	public interface IInstanceControlCommunication
	{
		void SetParam(params InstanceControlParam[] collection);
		void OpenTabControl(ITabControl tabControl);
	}
	#endregion
}

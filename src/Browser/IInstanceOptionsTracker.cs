/*
 * Exposes the ForceTouch setting alongside an event for instance option changes.
 */
using System;

using IServer.Instance.EventArgs;

namespace IServer.Browser
{
	public interface IInstanceOptionsTracker
	{
		event EventHandler<InstanceOptionsEventArgs> OptionChanged;

		bool ForceTouch { get; }
	}
}

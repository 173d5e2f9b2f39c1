/*
 * Applies default preferences to an instance that uses a folder profile.
 */
using System.ServiceModel;

namespace IServer.Browser
{
	public interface IInstanceWithFolderProfile
	{
		void SetDefaultPreferenceForFolderProfile();
	}
}

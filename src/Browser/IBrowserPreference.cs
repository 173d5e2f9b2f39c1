/*
 * Gets and sets named browser preferences as untyped objects; the setter reports success as a
 * bool.
 */
namespace IServer.Browser
{
	public interface IBrowserPreference
	{
		object GetBrowserPreference(string name);

		bool SetBrowserPreference(string name, object value);
	}
}

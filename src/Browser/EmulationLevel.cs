/*
 * Four emulation levels; declaration order gives Full 0, Middle 1, None 2 and SuperEmulation 3.
 */
namespace IServer.Browser
{
	public enum EmulationLevel
	{
        Full,
        Middle,
        None,
        SuperEmulation,
    }
}

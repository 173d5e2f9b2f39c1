/*
 * Three highlight levels; All comes first, so it is the default zero.
 */
namespace IServer.Browser
{
	public enum HiLiteLevel
	{
		All,
		Important,
		None
	}
}

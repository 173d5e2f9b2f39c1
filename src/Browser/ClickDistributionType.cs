/*
 * Two click distribution choices: Normal is 0 and the default value, Random is 1.
 */
namespace IServer.Browser
{
	public enum ClickDistributionType
	{
        Normal,
        Random
	}
}

/*
 * Declares the width-and-height callback that ITabControlFactory.CreateTab receives.
 */
namespace IServer.Browser
{
    public delegate void SetBrowserSize(int width, int height);
}

/*
 * Menu-call payload with fixed X and Y coordinates and an optional mouse snapshot that stays null
 * until assigned.
 */
namespace IServer.MessageFilter.EventArgs
{
    public class CallMenuArgs : System.EventArgs
    {
        public int X { get; private set; }
        public int Y { get; private set; }
        public IServer.EventArgs.Tab.Debug.TabGeckoMouseEventArgs GeckoEventArgs { get; set; }

        public CallMenuArgs(int x, int y)
        {
            this.X = x;
            this.Y = y;
        }
    }
}

/*
 * Scroll payload holding the last X and Y positions, both fixed at construction.
 */
namespace IServer.MessageFilter.EventArgs;

public class ScrollMoveArgs : System.EventArgs
{
    public int LastX { get; private set; }
    public int LastY { get; private set; }

    public ScrollMoveArgs(int lastX, int lastY)
    {
        this.LastX = lastX;
        this.LastY = lastY;
    }
}

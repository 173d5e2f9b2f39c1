/*
 * Mouse-move payload with coordinates and a native window handle, all fixed at construction.
 */
namespace IServer.MessageFilter.EventArgs;

public class MouseMoveArgs : System.EventArgs
{
    public int X { get; private set; }
    public int Y { get; private set; }
    public nint Handle { get; private set; }

    public MouseMoveArgs(int x, int y, nint handle)
    {
        this.X = x;
        this.Y = y;
        this.Handle = handle;
    }
}

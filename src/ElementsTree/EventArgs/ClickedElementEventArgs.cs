/*
 * Event payload pairing a mouse event with the clicked tree node; both are null until assigned.
 */
using System;
using System.Windows.Forms;

namespace IServer.ElementsTree.EventArgs;

public class ClickedElementEventArgs : System.EventArgs
{
    public MouseEventArgs MouseEventArgs { get; set; }
    public ElementNode Element { get; set; }

    public ClickedElementEventArgs()
    {
    }
}

/*
 * Client message whose Data holds only the five-long view of Xlib's data union, 40 bytes on
 * 64-bit; format tells which view the sender used.
 */
using Sytazo.X11.BaseTypes;

namespace Sytazo.X11.Structs;

public struct XClientMessageEvent
{
    public int type;
    public nuint serial;
    public Bool send_event;
    public P<Display> display;
    public Window window;
    public Atom message_type;
    public int format;
    public Data data;

    public struct Data
    {
        public nint l0, l1, l2, l3, l4;
    }
}

/*
 * Focus in or out notice; mode and detail classify the change as Xlib defines them.
 */
using Sytazo.X11.BaseTypes;

namespace Sytazo.X11.Structs;

public struct XFocusChangeEvent
{
    public int type;
    public nuint serial;
    public Bool send_event;
    public P<Display> display;
    public Window window;
    public int mode;
    public int detail;
}

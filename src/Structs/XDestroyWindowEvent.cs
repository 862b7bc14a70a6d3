/*
 * Destruction notice; @event is the window that received it, window the one destroyed.
 */
using Sytazo.X11.BaseTypes;

namespace Sytazo.X11.Structs;

public struct XDestroyWindowEvent
{
    public int type;
    public nuint serial;
    public Bool send_event;
    public P<Display> display;
    public Window @event;
    public Window window;
}

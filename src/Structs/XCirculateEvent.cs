/*
 * Restack notice; @event is the window that received it, window the one moved, place its new
 * position.
 */
using Sytazo.X11.BaseTypes;

namespace Sytazo.X11.Structs;

public struct XCirculateEvent
{
    public int type;
    public nuint serial;
    public Bool send_event;
    public P<Display> display;
    public Window @event;
    public Window window;
    public int place;
}

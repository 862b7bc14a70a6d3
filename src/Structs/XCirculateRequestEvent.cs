/*
 * Redirected restack request sent to the parent; window is the child to move, place the requested
 * top or bottom position.
 */
using Sytazo.X11.BaseTypes;

namespace Sytazo.X11.Structs;

public struct XCirculateRequestEvent
{
    public int type;
    public nuint serial;
    public Bool send_event;
    public P<Display> display;
    public Window parent;
    public Window window;
    public int place;
}

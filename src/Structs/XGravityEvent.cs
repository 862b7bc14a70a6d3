/*
 * Notice that a window moved because its parent resized; x and y are its new position relative to
 * the parent.
 */
using Sytazo.X11.BaseTypes;

namespace Sytazo.X11.Structs;

public struct XGravityEvent
{
    public int type;
    public nuint serial;
    public Bool send_event;
    public P<Display> display;
    public Window @event;
    public Window window;
    public int x, y;
}

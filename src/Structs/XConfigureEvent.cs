/*
 * Geometry or stacking change; above is the sibling the window now sits directly on top of, or
 * zero when it is lowest, and override_redirect is the window's flag.
 */
using Sytazo.X11.BaseTypes;

namespace Sytazo.X11.Structs;

public struct XConfigureEvent
{
    public int type;
    public nuint serial;
    public Bool send_event;
    public P<Display> display;
    public Window @event;
    public Window window;
    public int x, y;
    public int width, height;
    public int border_width;
    public Window above;
    public Bool override_redirect;
}

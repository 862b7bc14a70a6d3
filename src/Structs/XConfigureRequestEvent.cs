/*
 * Redirected geometry request; value_mask says which of x, y, width, height, border_width, above
 * and detail the client asked to change, and the other fields are not meaningful.
 */
using Sytazo.X11.BaseTypes;

namespace Sytazo.X11.Structs;

public struct XConfigureRequestEvent
{
    public int type;
    public nuint serial;
    public Bool send_event;
    public P<Display> display;
    public Window parent;
    public Window window;
    public int x, y;
    public int width, height;
    public int border_width;
    public Window above;
    public int detail;
    public nuint value_mask;
}

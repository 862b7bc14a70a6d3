/*
 * Creation notice sent to the parent; x, y, width, height and border_width give the new window's
 * initial geometry relative to the parent.
 */
using Sytazo.X11.BaseTypes;

namespace Sytazo.X11.Structs;

public struct XCreateWindowEvent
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
    public Bool override_redirect;
}

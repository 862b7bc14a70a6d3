/*
 * Pointer enter or leave record; mode and detail classify the crossing, focus tells whether the
 * window has input focus, and field order after y_root differs from XButtonEvent.
 */
using Sytazo.X11.BaseTypes;

namespace Sytazo.X11.Structs;

public struct XCrossingEvent
{
    public int type;
    public nuint serial;
    public Bool send_event;
    public P<Display> display;
    public Window window;
    public Window root;
    public Window subwindow;
    public nuint time;
    public int x, y;
    public int x_root, y_root;
    public int mode;
    public int detail;
    public Bool same_screen;
    public Bool focus;
    public uint state;
}

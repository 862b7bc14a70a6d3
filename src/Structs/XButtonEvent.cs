/*
 * Button press or release record; x and y are relative to window, x_root and y_root to the root,
 * and state holds the modifier and button masks before the event.
 */
using Sytazo.X11.BaseTypes;

namespace Sytazo.X11.Structs;

public struct XButtonEvent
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
    public uint state;
    public uint button;
    public Bool same_screen;
}

/*
 * Exposure of one rectangle of the window; count is how many more Expose events follow, zero on
 * the last.
 */
using Sytazo.X11.BaseTypes;

namespace Sytazo.X11.Structs;

public struct XExposeEvent
{
    public int type;
    public nuint serial;
    public Bool send_event;
    public P<Display> display;
    public Window window;
    public int x, y;
    public int width, height;
    public int count;
}

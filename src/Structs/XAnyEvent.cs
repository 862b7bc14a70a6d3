/*
 * Leading fields that most event structs here share, enough to learn any event's type and window.
 */
using Sytazo.X11.BaseTypes;

namespace Sytazo.X11.Structs;

public struct XAnyEvent
{
    public int type;
    public nuint serial;
    public Bool send_event;
    public P<Display> display;
    public Window window;
}

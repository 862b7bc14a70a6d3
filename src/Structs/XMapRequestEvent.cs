/*
 * Mirrors Xlib's map-request event, raised when a client asks to map window under a parent whose
 * maps are redirected.
 */
using System.Runtime.InteropServices;

using Sytazo.X11.BaseTypes;

namespace Sytazo.X11.Structs;

[StructLayout(LayoutKind.Sequential)]
public struct XMapRequestEvent
{
    public int      type;
    public nuint    serial;
    public Bool     send_event;
    public P<Display> display;
    public Window   parent;
    public Window   window;
}

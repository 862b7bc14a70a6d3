/*
 * Mirrors Xlib's reparent-notify event, which reports a window's new parent and its position.
 */
using System.Runtime.InteropServices;

using Sytazo.X11.BaseTypes;

namespace Sytazo.X11.Structs;

[StructLayout(LayoutKind.Sequential)]
public struct XReparentEvent
{
    public int      type;
    public nuint    serial;
    public Bool     send_event;
    public P<Display> display;
    public Window   @event;
    public Window   window;
    public Window   parent;
    /// <summary>
    /// Position is relative to the new parent's origin.
    /// </summary>
    public int      x;
    public int      y;
    public Bool     override_redirect;
}

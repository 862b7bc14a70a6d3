/*
 * Mirrors Xlib's map-notify event with matching field order and widths.
 */
using System.Runtime.InteropServices;

using Sytazo.X11.BaseTypes;

namespace Sytazo.X11.Structs;

[StructLayout(LayoutKind.Sequential)]
public struct XMapEvent
{
    public int      type;
    public nuint    serial;
    public Bool     send_event;
    public P<Display> display;
    /// <summary>
    /// The window that selected the notification; the name is escaped because event is a C#
    /// keyword.
    /// </summary>
    public Window   @event;
    public Window   window;
    public Bool     override_redirect;
}

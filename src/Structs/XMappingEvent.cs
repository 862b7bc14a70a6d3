/*
 * Mirrors Xlib's mapping-notify event, sent when the keyboard, modifier or pointer mapping
 * changes.
 */
using System.Runtime.InteropServices;

using Sytazo.X11.BaseTypes;

namespace Sytazo.X11.Structs;

[StructLayout(LayoutKind.Sequential)]
public struct XMappingEvent
{
    public int      type;
    public nuint    serial;
    public Bool     send_event;
    public P<Display> display;
    public Window   window;
    public int      request;
    /// <summary>
    /// Together with count, gives the range of changed keycodes for a keyboard change.
    /// </summary>
    public int      first_keycode;
    public int      count;
}

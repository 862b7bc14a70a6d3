/*
 * Mirrors Xlib's no-expose event, reported when a graphics copy left no regions needing exposure.
 */
using System.Runtime.InteropServices;

using Sytazo.X11.BaseTypes;

namespace Sytazo.X11.Structs;

[StructLayout(LayoutKind.Sequential)]
public struct XNoExposeEvent
{
    public int      type;
    public nuint    serial;
    public Bool     send_event;
    public P<Display> display;
    public Drawable drawable;
    /// <summary>
    /// Major and minor request codes of the copy request that produced the event.
    /// </summary>
    public int      major_code;
    public int      minor_code;
}

/*
 * Mirrors Xlib's resize-request event, sent to a client that redirects size changes of window.
 */
using System.Runtime.InteropServices;

using Sytazo.X11.BaseTypes;

namespace Sytazo.X11.Structs;

[StructLayout(LayoutKind.Sequential)]
public struct XResizeRequestEvent
{
    public int      type;
    public nuint    serial;
    public Bool     send_event;
    public P<Display> display;
    public Window   window;
    /// <summary>
    /// Requested inside size, which excludes the border.
    /// </summary>
    public int      width;
    public int      height;
}

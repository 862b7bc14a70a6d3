/*
 * Mirrors Xlib's key press and release event so native event memory can be read directly; field
 * order and widths must match the C struct.
 */
using System.Runtime.InteropServices;

using Sytazo.X11.BaseTypes;

namespace Sytazo.X11.Structs;

[StructLayout(LayoutKind.Sequential)]
public struct XKeyEvent
{
    public int      type;
    public nuint    serial;
    public Bool     send_event;
    public P<Display> display;
    public Window   window;
    public Window   root;
    public Window   subwindow;
    public nuint    time;
    public int      x;
    public int      y;
    public int      x_root;
    public int      y_root;
    /// <summary>
    /// Modifier and pointer-button mask held when the key changed.
    /// </summary>
    public uint     state;
    public uint     keycode;
    public Bool     same_screen;
}

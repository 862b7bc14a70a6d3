/*
 * Mirrors Xlib's pointer-motion event; its fields match XKeyEvent in order from type through
 * state.
 */
using System.Runtime.InteropServices;

using Sytazo.X11.BaseTypes;

namespace Sytazo.X11.Structs;

[StructLayout(LayoutKind.Sequential)]
public struct XMotionEvent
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
    public uint     state;
    /// <summary>
    /// A single byte to match the C char field; nonzero marks a hint-mode motion report.
    /// </summary>
    public byte     is_hint;
    public Bool     same_screen;
}

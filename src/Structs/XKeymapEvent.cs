/*
 * Mirrors Xlib's keymap-state event, which reports which keys are currently down.
 */
using System.Runtime.InteropServices;

using Sytazo.X11.BaseTypes;

namespace Sytazo.X11.Structs;

[StructLayout(LayoutKind.Sequential)]
public unsafe struct XKeymapEvent
{
    public int      type;
    public nuint    serial;
    public Bool     send_event;
    public P<Display> display;
    public Window   window;
    /// <summary>
    /// Holds 256 bits, one per keycode; a set bit means that key is pressed.
    /// </summary>
    public fixed byte key_vector[32];
}

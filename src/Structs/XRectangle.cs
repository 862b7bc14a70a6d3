/*
 * Mirrors Xlib's rectangle, with a 16-bit signed origin and unsigned width and height.
 */
using System.Runtime.InteropServices;

namespace Sytazo.X11.Structs;

[StructLayout(LayoutKind.Sequential)]
public struct XRectangle {
    public short x;
    public short y;
    public ushort width;
    public ushort height;
}

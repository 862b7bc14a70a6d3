/*
 * Mirrors Xlib's Visual; the @ prefix lets the C field name class be used, and masks are
 * pointer-sized like C unsigned long.
 */
using Sytazo.X11.BaseTypes;

namespace Sytazo.X11.Structs;

public struct Visual
{
    public P<XExtData> ext_data;
    public VisualID visualid;
    public int @class;
    public nuint red_mask;
    public nuint green_mask;
    public nuint blue_mask;
    public int bits_per_rgb;
    public int map_entries;
}

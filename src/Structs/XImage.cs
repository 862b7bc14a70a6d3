using Sytazo.X11.BaseTypes;

namespace Sytazo.X11.Structs;

/// <summary>
/// Layout mirrors Xlib's XImage up to obdata; the function table that follows is never read
/// through this struct, so it is left out. data holds height rows of bytes_per_line bytes.
/// </summary>
public struct XImage
{
    public int width, height;
    public int xoffset;
    public int format;
    public nint data;
    public int byte_order;
    public int bitmap_unit;
    public int bitmap_bit_order;
    public int bitmap_pad;
    public int depth;
    public int bytes_per_line;
    public int bits_per_pixel;
    public nuint red_mask;
    public nuint green_mask;
    public nuint blue_mask;
    public XPointer obdata;
}

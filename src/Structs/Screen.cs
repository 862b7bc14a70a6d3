/*
 * Mirrors Xlib's Screen record, reached through the pointer XDefaultScreen returns; depths points
 * to ndepths Depth entries, and field order and widths must match the native layout for reads
 * through P<Screen>.Value.
 */
using Sytazo.X11.BaseTypes;

namespace Sytazo.X11.Structs;

public struct Screen
{
    public P<XExtData> ext_data;
    public P<Display> display;
    public Window root;
    public int width;
    public int height;
    public int mwidth;
    public int mheight;
    public int ndepths;
    public P<Depth> depths;
    public int root_depth;
    public P<Visual> root_visual;
    public GC default_gc;
    public Colormap cmap;
    public nuint white_pixel;
    public nuint black_pixel;
    public int max_maps;
    public int min_maps;
    public int backing_store;
    public Bool save_unders;
    public nint root_input_mask;
}

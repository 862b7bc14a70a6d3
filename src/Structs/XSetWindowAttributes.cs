/*
 * Mirrors Xlib's window attribute block, passed when windows are created or changed; only fields
 * selected by the accompanying value mask are read, so the others may stay zero.
 */
using System.Runtime.InteropServices;

using Sytazo.X11.BaseTypes;

namespace Sytazo.X11.Structs;

[StructLayout(LayoutKind.Sequential)]
public struct XSetWindowAttributes
{
    public Pixmap           background_pixmap;
    public nuint            background_pixel;
    public Pixmap           border_pixmap;
    public nuint            border_pixel;
    public int              bit_gravity;
    public int              win_gravity;
    public int              backing_store;
    public nuint            backing_planes;
    public nuint            backing_pixel;
    public Bool             save_under;
    /// <summary>
    /// Event types delivered to the client for this window.
    /// </summary>
    public long             event_mask;
    public long             do_not_propagate_mask;
    /// <summary>
    /// When true, the window manager is bypassed for map and configure requests on this window.
    /// </summary>
    public Bool             override_redirect;
    public Colormap         colormap;
    public Cursor           cursor;
}

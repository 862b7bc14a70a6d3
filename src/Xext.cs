/*
 * Binds the Shape extension's rectangle call from libXext; rectangles marshals as a native array,
 * and n_rects must not exceed its length.
 */
using Sytazo.X11.BaseTypes;
using Sytazo.X11.Structs;
using System.Runtime.InteropServices;

namespace Sytazo.X11;

public class Xext
{
    [DllImport(LibraryName, EntryPoint = "XShapeCombineRectangles")]
    public static extern void XShapeCombineRectangles(
        P<Display> display, Window dest, int dest_kind,
        int x_off, int y_off, XRectangle[] rectangles,
        int n_rects, int op, int ordering);

    private const string LibraryName = "libXext.so.6";
}

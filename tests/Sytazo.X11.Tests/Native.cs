using Sytazo.X11.BaseTypes;
using Sytazo.X11.Structs;
using System.Runtime.InteropServices;

namespace Sytazo.X11.Tests;

/// <summary>
/// Xlib and XTest calls that only the tests need, to play another client or the user; a caller of
/// the library gets these from elsewhere, so they stay out of src/.
/// </summary>
internal static class Native
{
    [DllImport("libX11.so.6")]
    public static extern Window XCreateSimpleWindow(
        P<Display> display, Window parent, int x, int y, uint width, uint height,
        uint border_width, nuint border, nuint background);

    [DllImport("libX11.so.6")]
    public static extern int XMoveResizeWindow(P<Display> display, Window w, int x, int y, uint width, uint height);

    [DllImport("libX11.so.6")]
    public static extern int XPending(P<Display> display);

    [DllImport("libX11.so.6")]
    public static extern int XSetClassHint(P<Display> display, Window w, in XClassHint class_hints);

    [DllImport("libX11.so.6")]
    public static extern int XSync(P<Display> display, Bool discard);

    [DllImport("libXtst.so.6")]
    public static extern int XTestFakeKeyEvent(P<Display> display, uint keycode, Bool is_press, nuint delay);

    [DllImport("libXtst.so.6")]
    public static extern int XTestFakeMotionEvent(P<Display> display, int screen, int x, int y, nuint delay);
}

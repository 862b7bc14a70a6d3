/*
 * Declares P/Invoke bindings into libX11 for opening a display, inspecting windows, reading and
 * setting properties, grabbing input and waiting on events. Every call takes the P<Display> from
 * XOpenDisplay, which must be non-null and stay open until XCloseDisplay. Xlib buffers requests,
 * so changes reach the server on XFlush, on a blocking call such as XNextEvent, or when a reply is
 * needed. Several calls return Xlib-owned memory that the caller releases with XFree.
 */
using Sytazo.X11.BaseTypes;
using Sytazo.X11.Structs;
using System.Runtime.InteropServices;

namespace Sytazo.X11;

public class X11
{
    /// <summary>
    /// nelements counts items of format bits each, and format 32 items are C longs, so three 32-bit
    /// items need 24 bytes at data on 64-bit Linux.
    /// </summary>
    [DllImport(LibraryName, EntryPoint = "XChangeProperty")]
    public static extern int XChangeProperty(
        P<Display> display, Window w,
        Atom property, Atom type,
        int format, int mode,
        nint data, int nelements);

    /// <summary>
    /// Only attributes whose bits are set in valuemask are read from the struct passed by
    /// reference.
    /// </summary>
    [DllImport(LibraryName, EntryPoint = "XChangeWindowAttributes")]
    public static extern int XChangeWindowAttributes(
        P<Display> display, Window w,
        nuint valuemask, in XSetWindowAttributes attributes);

    [DllImport(LibraryName, EntryPoint = "XCloseDisplay")]
    public static extern int XCloseDisplay(P<Display> display);

    [DllImport(LibraryName, EntryPoint = "XDefaultRootWindow")]
    public static extern Window XDefaultRootWindow(P<Display> display);

    /// <summary>
    /// Binds XDefaultScreenOfDisplay, so it returns a pointer to the Screen record rather than a
    /// screen number.
    /// </summary>
    [DllImport(LibraryName, EntryPoint = "XDefaultScreenOfDisplay")]
    public static extern P<Screen> XDefaultScreen(P<Display> display);

    /// <summary>
    /// Takes a screen number, not the Screen pointer above.
    /// </summary>
    [DllImport(LibraryName, EntryPoint = "XDisplayHeight")]
    public static extern int XDisplayHeight(P<Display> display, int screen);

    [DllImport(LibraryName, EntryPoint = "XDisplayWidth")]
    public static extern int XDisplayWidth(P<Display> display, int screen);

    [DllImport(LibraryName, EntryPoint = "XFlush")]
    public static extern int XFlush(P<Display> display);

    /// <summary>
    /// Releases memory Xlib allocated for results such as prop_return, children_return and class
    /// hint strings.
    /// </summary>
    [DllImport(LibraryName, EntryPoint = "XFree")]
    public static extern int XFree(nint data);

    /// <summary>
    /// Call after a successful XGetEventData on the same cookie once its data has been read.
    /// </summary>
    [DllImport(LibraryName, EntryPoint = "XFreeEventData")]
    public static extern void XFreeEventData(P<Display> dpy, in XGenericEventCookie cookie);

    /// <summary>
    /// On success res_name and res_class point at Xlib-allocated strings, each released with XFree.
    /// </summary>
    [DllImport(LibraryName, EntryPoint = "XGetClassHint")]
    public static extern Status XGetClassHint(
        P<Display> display, Window window,
        out XClassHint class_hints_return);

    /// <summary>
    /// Nonzero when the cookie's payload was fetched into data, which stays valid until
    /// XFreeEventData.
    /// </summary>
    [DllImport(LibraryName, EntryPoint = "XGetEventData")]
    public static extern Bool XGetEventData(P<Display> dpy, in XGenericEventCookie cookie);

    [DllImport(LibraryName, EntryPoint = "XGetImage")]
    public static extern P<XImage> XGetImage(
        P<Display> display,
        Drawable d, int x, int y,
        uint width, uint height,
        nuint mask, int format);

    /// <summary>
    /// Offset and length count 32-bit units, so long_length 1024 asks for up to 4096 bytes;
    /// prop_return holds nitems_return items of actual_format_return bits, with format 32 items as
    /// C longs, is released with XFree, and zero means success.
    /// </summary>
    [DllImport(LibraryName, EntryPoint = "XGetWindowProperty")]
    public static extern int XGetWindowProperty(
        P<Display> display, Window w, Atom property,
        nint long_offset, nint long_length,
        Bool delete, Atom req_type,
        out Atom actual_type_return, out int actual_format_return,
        out nuint nitems_return, out nuint bytes_after_return, out nint prop_return);

    [DllImport(LibraryName, EntryPoint = "XGrabKey")]
    public static extern int XGrabKey(
        P<Display> display, int keycode, uint modifiers,
        Window grab_window, Bool owner_events, int pointer_mode, int keyboard_mode);

    [DllImport(LibraryName, EntryPoint = "XGrabPointer")]
    public static extern int XGrabPointer(
        P<Display> display, Window grab_window,
        Bool owner_events, uint event_mask,
        int pointer_mode, int keyboard_mode,
        Window confine_to, Cursor cursor, Time time);

    /// <summary>
    /// The name goes as UTF-8; with only_if_exists true a missing atom yields zero, and bool
    /// marshals as a four-byte int like Xlib's Bool.
    /// </summary>
    [DllImport(LibraryName, EntryPoint = "XInternAtom")]
    public static extern nint XInternAtom(
        P<Display> display,
        [MarshalAs(UnmanagedType.LPUTF8Str)] string atom_name,
        bool only_if_exists);

    /// <summary>
    /// Names marshal as ANSI strings, unlike XInternAtom's UTF-8; atoms must hold atom_count
    /// entries and is filled in place.
    /// </summary>
    [DllImport(LibraryName, EntryPoint = "XInternAtoms")]
    public static extern int XInternAtoms(
        P<Display> display,
        [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.LPStr)] string[] atom_names,
        int atom_count, bool only_if_exists, [Out] Atom[] atoms);

    [DllImport(LibraryName, EntryPoint = "XKeysymToKeycode")]
    public static extern KeyCode XKeysymToKeycode(P<Display> display, KeySym keysym);

    [DllImport(LibraryName, EntryPoint = "XMapRaised")]
    public static extern int XMapRaised(P<Display> display, Window w);

    [DllImport(LibraryName, EntryPoint = "XMapWindow")]
    public static extern int XMapWindow(P<Display> display, Window w);

    /// <summary>
    /// Blocks until an event arrives, flushing queued requests first, and copies it into the
    /// caller's XEvent.
    /// </summary>
    [DllImport(LibraryName, EntryPoint = "XNextEvent")]
    public static extern int XNextEvent(P<Display> display, ref XEvent @event);

    /// <summary>
    /// A null name uses the DISPLAY environment variable, and a null pointer result means the
    /// connection failed.
    /// </summary>
    [DllImport(LibraryName, EntryPoint = "XOpenDisplay")]
    public static extern P<Display> XOpenDisplay(
        [MarshalAs(UnmanagedType.LPUTF8Str)]
        string display_name);

    /// <summary>
    /// major_opcode_return is the value that generic events from the extension carry in their
    /// extension field; returns false when the server lacks the extension.
    /// </summary>
    [DllImport(LibraryName, EntryPoint = "XQueryExtension")]
    public static extern Bool XQueryExtension(
        P<Display> display,
        [MarshalAs(UnmanagedType.LPUTF8Str)]
        string name,
        out int major_opcode_return,
        out int first_event_return,
        out int first_error_return);

    [DllImport(LibraryName, EntryPoint = "XQueryPointer")]
    public static extern Bool XQueryPointer(
        P<Display> display,
        Window w, out Window root_return, out Window child_return,
        out int root_x_return, out int root_y_return,
        out int win_x_return, out int win_y_return,
        out uint mask_return);

    /// <summary>
    /// children_return points at nchildren_return windows in bottom-to-top stacking order and is
    /// released with XFree.
    /// </summary>
    [DllImport(LibraryName, EntryPoint = "XQueryTree")]
    public static extern Status XQueryTree(
        P<Display> display,
        Window w, out Window root_return, out Window parent_return,
        out P<Window> children_return, out uint nchildren_return);

    [DllImport(LibraryName, EntryPoint = "XRaiseWindow")]
    public static extern int XRaiseWindow(P<Display> display, Window w);

    [DllImport(LibraryName, EntryPoint = "XRootWindow")]
    public static extern Window XRootWindow(P<Display> display, int screen);

    [DllImport(LibraryName, EntryPoint = "XSelectInput")]
    public static extern int XSelectInput(
        P<Display> display, Window w, nint event_mask);

    [DllImport(LibraryName, EntryPoint = "XUngrabKey")]
    public static extern int XUngrabKey(
        P<Display> display, int keycode, uint modifiers, Window grab_window);

    [DllImport(LibraryName, EntryPoint = "XUngrabPointer")]
    public static extern int XUngrabPointer(P<Display> display, Time time);

    [DllImport(LibraryName, EntryPoint = "XSendEvent")]
    public static extern int XSendEvent(
        P<Display> display,
        Window w, Bool propagate, nint event_mask, in XEvent send_event);

    [DllImport(LibraryName, EntryPoint = "XUnmapWindow")]
    public static extern int XUnmapWindow(P<Display> display, Window w);

    /// <summary>
    /// Loaded by its Linux soname, so the installed library must have this major version.
    /// </summary>
    private const string LibraryName = "libX11.so.6";
}

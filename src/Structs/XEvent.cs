/*
 * Lets one managed value stand in for Xlib's XEvent union. The leading int picks the event kind,
 * and every typed view, such as xkey or xcookie, reads the same bytes. A caller passes it by
 * reference to XNextEvent and checks type before it picks a view, as WaitFor in the tests does.
 */
using System.Runtime.InteropServices;

namespace Sytazo.X11.Structs;

/// <summary>
/// Xlib's XEvent union: every member starts at offset 0, so read the one that type names. The pad
/// of 24 C longs makes it 192 bytes, the size XNextEvent writes.
/// </summary>
[StructLayout(LayoutKind.Explicit)]
public unsafe struct XEvent
{
    /// <summary>
    /// Every event record begins with this int, so it can be read whichever member was written.
    /// </summary>
    [FieldOffset(0)] public int type;
    [FieldOffset(0)] public XAnyEvent xany;
    [FieldOffset(0)] public XKeyEvent xkey;
    [FieldOffset(0)] public XButtonEvent xbutton;
    [FieldOffset(0)] public XMotionEvent xmotion;
    [FieldOffset(0)] public XCrossingEvent xcrossing;
    [FieldOffset(0)] public XFocusChangeEvent xfocus;
    [FieldOffset(0)] public XExposeEvent xexpose;
    [FieldOffset(0)] public XNoExposeEvent xnoexpose;
    [FieldOffset(0)] public XVisibilityEvent xvisibility;
    [FieldOffset(0)] public XCreateWindowEvent xcreatewindow;
    [FieldOffset(0)] public XDestroyWindowEvent xdestroywindow;
    [FieldOffset(0)] public XUnmapEvent xunmap;
    [FieldOffset(0)] public XMapEvent xmap;
    [FieldOffset(0)] public XMapRequestEvent xmaprequest;
    [FieldOffset(0)] public XReparentEvent xreparent;
    [FieldOffset(0)] public XConfigureEvent xconfigure;
    [FieldOffset(0)] public XGravityEvent xgravity;
    [FieldOffset(0)] public XResizeRequestEvent xresizerequest;
    [FieldOffset(0)] public XConfigureRequestEvent xconfigurerequest;
    [FieldOffset(0)] public XCirculateEvent xcirculate;
    [FieldOffset(0)] public XCirculateRequestEvent xcirculaterequest;
    [FieldOffset(0)] public XPropertyEvent xproperty;
    [FieldOffset(0)] public XSelectionClearEvent xselectionclear;
    [FieldOffset(0)] public XSelectionRequestEvent xselectionrequest;
    [FieldOffset(0)] public XSelectionEvent xselection;
    [FieldOffset(0)] public XColormapEvent xcolormap;
    [FieldOffset(0)] public XClientMessageEvent xclient;
    [FieldOffset(0)] public XMappingEvent xmapping;
    [FieldOffset(0)] public XErrorEvent xerror;
    [FieldOffset(0)] public XKeymapEvent xkeymap;
    [FieldOffset(0)] public XGenericEvent xgeneric;
    /// <summary>
    /// Reads the same bytes as xgeneric, plus the cookie fields; data is filled only after
    /// XGetEventData and is released with XFreeEventData.
    /// </summary>
    [FieldOffset(0)] public XGenericEventCookie xcookie;
    /// <summary>
    /// As the largest member, it fixes the struct's size even though every typed view is smaller.
    /// </summary>
    [FieldOffset(0)] public fixed long pad[24];
}

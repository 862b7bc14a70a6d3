/*
 * Checks tree queries, class hints, attributes, stacking, event delivery and client messages
 * against the server. Children copies the list that XQueryTree returns into a managed array and
 * frees the Xlib one, so the tests compare plain IDs. Some tests open a second connection from the
 * same DISPLAY to act as another client: one asks for a resize that D has redirected, and another
 * sends a client message.
 */
using Sytazo.X11.BaseTypes;
using Sytazo.X11.Structs;
using System.Runtime.InteropServices;
using Xunit;

namespace Sytazo.X11.Tests;

public class WindowTests : XServerTest
{
    private unsafe nuint[] Children(Window w, out Window parent)
    {
        Assert.True(X11.XQueryTree(D, w, out var root, out parent, out var children, out var n));
        Assert.Equal((nuint)Root, (nuint)root);
        // The span reads n IDs from Xlib's buffer and ToArray copies them before the buffer is
        // freed; with n zero, nothing is read.
        var ids = new ReadOnlySpan<nuint>((void*)(nint)children, (int)n).ToArray();
        if (n > 0)
        {
            X11.XFree(children);
        }
        return ids;
    }

    [Fact]
    public void ListsChildrenAndReadsTheirClassHint()
    {
        var w = CreateWindow(0, 0, 10, 10, map: false);
        // Unmanaged UTF-8 copies give XSetClassHint its C strings; they are freed once the call
        // returns.
        var name = Marshal.StringToCoTaskMemUTF8("probe");
        var @class = Marshal.StringToCoTaskMemUTF8("Probe");
        Native.XSetClassHint(D, w, new XClassHint { res_name = name, res_class = @class });
        Marshal.FreeCoTaskMem(name);
        Marshal.FreeCoTaskMem(@class);

        Assert.Contains((nuint)w, Children(Root, out _));
        Assert.Empty(Children(w, out var parent));
        Assert.Equal((nuint)Root, (nuint)parent);

        Assert.True(X11.XGetClassHint(D, w, out var hint));
        Assert.Equal("probe", Marshal.PtrToStringUTF8(hint.res_name));
        Assert.Equal("Probe", Marshal.PtrToStringUTF8(hint.res_class));
        X11.XFree(hint.res_name);
        X11.XFree(hint.res_class);
        // A fresh window whose class hint was never set makes XGetClassHint return false.
        Assert.False(X11.XGetClassHint(D, CreateWindow(0, 0, 10, 10, map: false), out _));
    }

    [Fact]
    public void ChangesAttributesAndMapsRaisesAndUnmaps()
    {
        const nuint CWOverrideRedirect = 1 << 9, CWEventMask = 1 << 11;
        // a is made directly, not through CreateWindow, so it is not mapped yet and gets its event
        // mask from the attribute change below.
        var a = Native.XCreateSimpleWindow(D, Root, 0, 0, 10, 10, 0, 0, 0);
        var b = CreateWindow(5, 5, 10, 10);
        var attributes = new XSetWindowAttributes { override_redirect = true, event_mask = StructureNotifyMask };
        // Each field is applied only if its bit is in the value mask; override_redirect keeps a
        // window manager from taking over the map.
        X11.XChangeWindowAttributes(D, a, CWOverrideRedirect | CWEventMask, attributes);

        X11.XMapRaised(D, a);
        // MapNotify arrives because the attribute change set StructureNotifyMask on a.
        var map = WaitFor(D, MapNotify).xmap;
        Assert.Equal((nuint)a, (nuint)map.window);
        Assert.True(map.override_redirect);
        // XQueryTree lists children from bottom to top, so the last entry is the topmost, and
        // raising on map puts a above b.
        Assert.Equal((nuint)a, Children(Root, out _)[^1]);

        X11.XRaiseWindow(D, b);
        // The sync makes sure the raise has been done before the stacking order is read.
        Native.XSync(D, false);
        Assert.Equal((nuint)b, Children(Root, out _)[^1]);

        X11.XUnmapWindow(D, a);
        Assert.Equal((nuint)a, (nuint)WaitFor(D, UnmapNotify).xunmap.window);
    }

    [Fact]
    public void DeliversTypedEventsToASelectingClient()
    {
        var w = CreateWindow(0, 0, 10, 10, map: false);
        // With ResizeRedirectMask selected by D, another client's size change turns into a
        // ResizeRequest to D instead of a resize.
        const nint ResizeRedirectMask = 1 << 18;
        const int ResizeRequest = 25;
        X11.XSelectInput(D, w, StructureNotifyMask | PropertyChangeMask | ResizeRedirectMask);

        X11.XMapWindow(D, w);
        var map = WaitFor(D, MapNotify).xmap;
        Assert.Equal((nuint)w, (nuint)map.@event);
        Assert.False(map.override_redirect);

        // D's own move and resize goes through, because the redirect applies only to other
        // clients, and it is reported as ConfigureNotify.
        Native.XMoveResizeWindow(D, w, 10, 20, 30, 40);
        var configure = WaitFor(D, ConfigureNotify).xconfigure;
        Assert.Equal((nuint)w, (nuint)configure.window);
        Assert.Equal((10, 20, 30, 40), (configure.x, configure.y, configure.width, configure.height));
        var other = X11.XOpenDisplay(null);
        // XCloseDisplay sends the queued request before it closes the second connection.
        Native.XMoveResizeWindow(other, w, 10, 20, 50, 60);
        X11.XCloseDisplay(other);
        var resize = WaitFor(D, ResizeRequest).xresizerequest;
        Assert.Equal(((nuint)w, 50, 60), ((nuint)resize.window, resize.width, resize.height));

        Atom atom = X11.XInternAtom(D, "SYTAZO_EVENT", false);
        // Writing an empty property in replace mode still counts as a change, so PropertyNotify
        // follows with state 0, the new-value state.
        X11.XChangeProperty(D, w, atom, atom, 8, 0, 0, 0);
        var property = WaitFor(D, PropertyNotify).xproperty;
        Assert.Equal((nuint)w, (nuint)property.window);
        Assert.Equal((nuint)atom, (nuint)property.atom);
        Assert.Equal(0, property.state);

        X11.XUnmapWindow(D, w);
        var unmap = WaitFor(D, UnmapNotify).xunmap;
        Assert.Equal((nuint)w, (nuint)unmap.window);
        // from_configure is false because the unmap came from XUnmapWindow, not from a resize of
        // the parent.
        Assert.False(unmap.from_configure);
    }

    [Fact]
    public void SendsAClientMessageToTheWindowsClient()
    {
        var w = CreateWindow(0, 0, 10, 10, map: false);
        // The sync makes sure the window exists on the server before the other connection
        // addresses it.
        Native.XSync(D, false);
        var sender = X11.XOpenDisplay(null);
        var message = new XClientMessageEvent
        {
            type = ClientMessage,
            window = w,
            message_type = X11.XInternAtom(sender, "SYTAZO_MESSAGE", false),
            format = 32,
            data = new XClientMessageEvent.Data { l0 = 1, l1 = 2, l2 = 3, l3 = 4, l4 = -5 },
        };
        // An empty event mask with propagate false delivers the event to the client that created
        // the window, which is D.
        Assert.NotEqual(0, X11.XSendEvent(sender, w, false, 0, new XEvent { xclient = message }));
        X11.XCloseDisplay(sender);

        var received = WaitFor(D, ClientMessage).xclient;
        // send_event is set on events delivered through XSendEvent.
        Assert.True(received.send_event);
        Assert.Equal((nuint)w, (nuint)received.window);
        // Atoms are shared across the server, so D resolves the sender's name to the same number.
        Assert.Equal((nuint)X11.XInternAtom(D, "SYTAZO_MESSAGE", true), (nuint)received.message_type);
        Assert.Equal(32, received.format);
        Assert.Equal(message.data, received.data);
    }
}

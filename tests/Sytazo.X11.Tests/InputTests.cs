/*
 * Drives the pointer and keyboard through XTest and checks what the wrapped calls report. It
 * covers pointer queries and grabs, a passive key grab on the root, and XInput2 raw and device
 * motion events. MovePointer syncs after each fake motion, so the server has moved the pointer
 * before the next query. Grab contention uses a second connection opened from the same DISPLAY.
 */
using Sytazo.X11.BaseTypes;
using Sytazo.X11.Structs;
using Xunit;

namespace Sytazo.X11.Tests;

public class InputTests : XServerTest
{
    private const int KeyRelease = 3, GrabModeAsync = 1, GrabSuccess = 0, AlreadyGrabbed = 1;

    private void MovePointer(int x, int y)
    {
        Native.XTestFakeMotionEvent(D, 0, x, y, 0);
        Native.XSync(D, false);
    }

    [Fact]
    public void QueriesAndGrabsThePointer()
    {
        var w = CreateWindow(100, 100, 200, 200);
        MovePointer(150, 170);
        // Queried from the root, child is the top-level window under the pointer, and 150,170 lies
        // inside w, which spans 100 to 300 on both axes.
        Assert.True(X11.XQueryPointer(D, Root, out var root, out var child, out var rootX, out var rootY,
            out var winX, out var winY, out var mask));
        Assert.Equal((nuint)Root, (nuint)root);
        Assert.Equal((nuint)w, (nuint)child);
        Assert.Equal((150, 170, 150, 170), (rootX, rootY, winX, winY));
        Assert.Equal(0u, mask);
        // Queried from w, child is 0 because w has no children. The window coordinates are
        // relative to w: 150-100 and 170-100 give 50,70.
        Assert.True(X11.XQueryPointer(D, w, out _, out child, out _, out _, out winX, out winY, out _));
        Assert.Equal(0u, (nuint)child);
        Assert.Equal((50, 70), (winX, winY));

        var other = X11.XOpenDisplay(null);
        // Event mask 0 with default confine window and cursor; the last argument, 0, is
        // CurrentTime.
        Assert.Equal(GrabSuccess, X11.XGrabPointer(D, w, false, 0, GrabModeAsync, GrabModeAsync, default, default, (nuint)0));
        Assert.Equal(AlreadyGrabbed, X11.XGrabPointer(other, Root, false, 0, GrabModeAsync, GrabModeAsync, default, default, (nuint)0));
        X11.XUngrabPointer(D, (nuint)0);
        // The sync makes sure the ungrab has reached the server before the other connection tries
        // its grab; otherwise that grab could still find D's grab in place.
        Native.XSync(D, false);
        Assert.Equal(GrabSuccess, X11.XGrabPointer(other, Root, false, 0, GrabModeAsync, GrabModeAsync, default, default, (nuint)0));
        X11.XCloseDisplay(other);
    }

    [Fact]
    public void GrabsAHotKeyAndReleasesIt()
    {
        // Keycode 0 would mean that no key maps to F5 on this server.
        var keycode = X11.XKeysymToKeycode(D, KeySymDef.XK_F5);
        Assert.NotEqual(0, (byte)keycode);
        X11.XGrabKey(D, keycode, 0, Root, false, GrabModeAsync, GrabModeAsync);
        Native.XTestFakeKeyEvent(D, keycode, true, 0);
        Native.XTestFakeKeyEvent(D, keycode, false, 0);
        // The passive grab reports the press to D on the root, even though D selected no key
        // events there; state 0 means that no modifiers were held.
        var key = WaitFor(D, KeyPress).xkey;
        Assert.Equal((uint)(byte)keycode, key.keycode);
        Assert.Equal((nuint)Root, (nuint)key.window);
        Assert.Equal(0u, key.state);
        Assert.Equal(key.keycode, WaitFor(D, KeyRelease).xkey.keycode);

        X11.XUngrabKey(D, keycode, 0, Root);
        Native.XTestFakeKeyEvent(D, keycode, true, 0);
        Native.XTestFakeKeyEvent(D, keycode, false, 0);
        Native.XSync(D, false);
        // With the grab gone and no key events selected, nothing is queued for D after the sync.
        Assert.Equal(0, Native.XPending(D));
    }

    [Fact]
    public unsafe void ReadsXInput2RawAndDeviceEvents()
    {
        const int XIAllMasterDevices = 1, XI_Motion = 6, XI_RawMotion = 17;
        // opcode is XInput's major opcode, which each of its generic events carries in the
        // cookie's extension field.
        Assert.True(X11.XQueryExtension(D, "XInputExtension", out var opcode, out _, out _));
        var w = CreateWindow(100, 100, 200, 200);
        MovePointer(10, 10);
        // XIMaskLen gives the bytes needed to hold an event's bit: 17 needs three bytes and 6
        // needs one.
        var rawMask = new byte[Xi.XIMaskLen(XI_RawMotion)];
        var motionMask = new byte[Xi.XIMaskLen(XI_Motion)];
        Xi.XISetMask(rawMask, XI_RawMotion);
        Xi.XISetMask(motionMask, XI_Motion);
        fixed (byte* raw = rawMask, motion = motionMask)
        {
            Xi.XISelectEvents(D, Root, [new XIEventMask { deviceid = XIAllMasterDevices, mask_len = rawMask.Length, mask = (nint)raw }], 1);
            Xi.XISelectEvents(D, w, [new XIEventMask { deviceid = XIAllMasterDevices, mask_len = motionMask.Length, mask = (nint)motion }], 1);
        }
        // Raw motion was selected on the root and device motion on w. The move to 130,140 lands
        // inside w, so both kinds should arrive.
        MovePointer(130, 140);

        XIRawEvent? rawEvent = null;
        XIDeviceEvent? deviceEvent = null;
        byte valuators = 0;
        // The two kinds may arrive in either order, so the loop keeps reading generic events until
        // it has one of each.
        while (rawEvent is null || deviceEvent is null)
        {
            var ev = WaitFor(D, GenericEvent);
            Assert.Equal(opcode, ev.xcookie.extension);
            // XGetEventData fills the cookie's data with the decoded event; the record is copied
            // out before XFreeEventData releases it.
            Assert.True(X11.XGetEventData(D, ev.xcookie));
            if (ev.xcookie.evtype == XI_RawMotion)
            {
                rawEvent = *(XIRawEvent*)ev.xcookie.data;
                // Only the first byte of the valuator mask is kept, which covers valuators 0 to 7;
                // the check after the loop looks for bit 0 or 1.
                valuators = *(byte*)rawEvent.Value.valuators.mask;
            }
            else if (ev.xcookie.evtype == XI_Motion)
            {
                deviceEvent = *(XIDeviceEvent*)ev.xcookie.data;
            }
            X11.XFreeEventData(D, ev.xcookie);
        }

        Assert.Equal((opcode, XI_RawMotion), (rawEvent.Value.extension, rawEvent.Value.evtype));
        Assert.NotEqual(0, rawEvent.Value.deviceid);
        Assert.True(Xi.XIMaskIsSet([valuators], 0) || Xi.XIMaskIsSet([valuators], 1));
        var device = deviceEvent.Value;
        Assert.Equal((opcode, XI_Motion), (device.extension, device.evtype));
        Assert.Equal((nuint)w, (nuint)device.@event);
        // Root coordinates are the move target; event coordinates are relative to w at 100,100, so
        // 130-100 and 140-100 give 30,40.
        Assert.Equal((130.0, 140.0, 30.0, 40.0), (device.root_x, device.root_y, device.event_x, device.event_y));
    }
}

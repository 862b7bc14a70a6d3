/*
 * Writes window properties with XChangeProperty and reads them back with XGetWindowProperty, both
 * 8-bit text built by a replace and then an append, and 32-bit cardinals. Get asks for up to 1024
 * units of any type and expects nothing left over, so each buffer it returns holds the whole
 * property, and the test frees it.
 */
using Sytazo.X11.BaseTypes;
using System.Runtime.InteropServices;
using Xunit;

namespace Sytazo.X11.Tests;

public class PropertyTests : XServerTest
{
    private const int PropModeReplace = 0, PropModeAppend = 2;
    private static readonly Atom XA_CARDINAL = (nuint)6, XA_STRING = (nuint)31;

    private unsafe void Change(Window w, Atom property, Atom type, int format, int mode, void* data, int nelements)
    {
        X11.XChangeProperty(D, w, property, type, format, mode, (nint)data, nelements);
    }

    private (nuint type, int format, nuint nitems, nint data) Get(Window w, Atom property)
    {
        // Type 0 is AnyPropertyType, so the property's own type comes back in type.
        Assert.Equal(0, X11.XGetWindowProperty(D, w, property, 0, 1024, false, (nuint)0,
            out var type, out var format, out var nitems, out var bytesAfter, out var data));
        Assert.Equal(0u, (nuint)bytesAfter);
        return (type, format, nitems, data);
    }

    [Fact]
    public unsafe void ChangesAndReadsBackFormat8AndFormat32Properties()
    {
        var w = CreateWindow(0, 0, 10, 10, map: false);
        Atom text = X11.XInternAtom(D, "SYTAZO_TEXT", false);
        fixed (byte* abc = "abc"u8, de = "de"u8)
        {
            Change(w, text, XA_STRING, 8, PropModeReplace, abc, 3);
            Change(w, text, XA_STRING, 8, PropModeAppend, de, 2);
        }
        var (type, format, nitems, data) = Get(w, text);
        Assert.Equal((nuint)XA_STRING, type);
        Assert.Equal(8, format);
        // Replace then append gives 3 + 2 = 5 bytes.
        Assert.Equal(5u, nitems);
        Assert.Equal("abcde", Marshal.PtrToStringUTF8(data, 5));
        X11.XFree(data);

        Atom numbers = X11.XInternAtom(D, "SYTAZO_NUMBERS", false);
        // Xlib takes and returns format-32 items as C longs, so the buffer is nint-wide on both
        // sides.
        var values = new nint[] { 7, 70000, 0x7FFFFFFF };
        fixed (nint* v = values)
        {
            Change(w, numbers, XA_CARDINAL, 32, PropModeReplace, v, 3);
        }
        (type, format, nitems, data) = Get(w, numbers);
        Assert.Equal((nuint)XA_CARDINAL, type);
        Assert.Equal(32, format);
        Assert.Equal(3u, nitems);
        Assert.Equal(values, new ReadOnlySpan<nint>((void*)data, 3).ToArray());
        X11.XFree(data);
    }
}

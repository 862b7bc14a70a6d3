/*
 * Binds XISelectEvents and adds bit helpers for XInput2 event masks, where event e sits in byte e
 * >> 3 at bit e & 7.
 */
using Sytazo.X11.BaseTypes;
using System.Runtime.InteropServices;
using Sytazo.X11.Structs;

namespace Sytazo.X11;

public class Xi
{
    [DllImport(LibraryName, EntryPoint = "XISelectEvents")]
    public static extern int XISelectEvents(P<Display> dpy, Window win, XIEventMask[] masks, int num_masks);

    /// <summary>
    /// Each helper indexes the array directly, so an array shorter than XIMaskLen(event) throws
    /// IndexOutOfRangeException.
    /// </summary>
    public static void XIClearMask(byte[] mask, int @event)
    {
        mask[@event >> 3] &= (byte)~(1 << (@event & 7));
    }

    public static bool XIMaskIsSet(byte[] mask, int @event)
    {
        return (mask[@event >> 3] & (1 << (@event & 7))) != 0;
    }

    /// <summary>
    /// Bytes needed to hold an event's bit: event 10 gives 2, with its bit in byte 1 as 0x04.
    /// </summary>
    public static int XIMaskLen(int @event)
    {
        return (@event >> 3) + 1;
    }

    public static void XISetMask(byte[] mask, int @event)
    {
        mask[@event >> 3] |= (byte)(1 << (@event & 7));
    }

    private const string LibraryName = "libXi.so.6";
}

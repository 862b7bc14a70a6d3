/*
 * Xlib error record; unlike the other events it has no send_event, puts display before serial, and
 * uses byte-sized codes.
 */
using Sytazo.X11.BaseTypes;

namespace Sytazo.X11.Structs;

public struct XErrorEvent
{
    public int type;
    public P<Display> display;
    public XID resourceid;
    public nuint serial;
    public byte error_code;
    public byte request_code;
    public byte minor_code;
}

/*
 * XInput2 raw event record with no window or coordinate fields; valuators holds the values and
 * raw_values points at their unaccelerated counterparts.
 */
using Sytazo.X11.BaseTypes;

namespace Sytazo.X11.Structs;

public struct XIRawEvent
{
    public int type;
    public nuint serial;
    public Bool send_event;
    public P<Display> display;
    public int extension;
    public int evtype;
    public Time time;
    public int deviceid;
    public int sourceid;
    public int detail;
    public int flags;
    public XIValuatorState valuators;
    public nint raw_values;
}

/*
 * XInput2 device event record found through a generic event cookie's data; coordinates are
 * doubles, and button, valuator, modifier and group state are embedded by value, with the button
 * and valuator parts pointing at further native arrays.
 */
using Sytazo.X11.BaseTypes;

namespace Sytazo.X11.Structs;

public struct XIDeviceEvent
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
    public Window root;
    public Window @event;
    public Window child;
    public double root_x;
    public double root_y;
    public double event_x;
    public double event_y;
    public int flags;
    public XIButtonState buttons;
    public XIValuatorState valuators;
    public XIModifierState mods;
    public XIGroupState group;
}

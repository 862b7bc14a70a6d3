using Sytazo.X11.BaseTypes;

namespace Sytazo.X11.Structs;

/// <summary>
/// Read an event through this when type is GenericEvent, then match extension against the opcode
/// from XQueryExtension.
/// </summary>
public struct XGenericEvent
{
    public int type;                    /* of event. Always GenericEvent */
    public nuint serial;                /* # of last request processed */
    public Bool send_event;             /* true if from SendEvent request */
    public P<Display> display;	         /* Display the event was read from */
    public int extension;                /* major opcode of extension that caused the event */
    public int evtype;                   /* actual event type. */
}

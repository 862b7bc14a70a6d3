using Sytazo.X11.BaseTypes;

namespace Sytazo.X11.Structs;

/// <summary>
/// data is valid only between a successful XGetEventData and the matching XFreeEventData.
/// </summary>
public struct XGenericEventCookie
{
    public int type;                    /* of event. Always GenericEvent */
    public nuint serial;                /* # of last request processed */
    public Bool send_event;             /* true if from SendEvent request */
    public P<Display> display;	         /* Display the event was read from */
    public int extension;                /* major opcode of extension that caused the event */
    public int evtype;                   /* actual event type. */
    public uint cookie;                  /* the cookie for use with XGetEventData */
    /// <summary>
    /// For XInput2 this points to the device or raw event struct chosen by evtype.
    /// </summary>
    public nint data;                    /* pointer to a data structure of some sort */
}

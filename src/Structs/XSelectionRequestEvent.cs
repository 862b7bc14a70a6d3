using System.Runtime.InteropServices;

using Sytazo.X11.BaseTypes;

namespace Sytazo.X11.Structs;

/// <summary>
/// Layout mirrors Xlib; the owner receives this event and should convert the data into property on
/// requestor.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public struct XSelectionRequestEvent {
	public int type;
	public nuint serial;		/* # of last request processed by server */
    public Bool send_event;	/* true if this came from a SendEvent request */
    public P<Display> display;/* Display the event was read from */
	public Window owner;
	public Window requestor;
	public Atom selection;
	public Atom target;
	public Atom property;		/* ATOM or None */
	public Time time;
}

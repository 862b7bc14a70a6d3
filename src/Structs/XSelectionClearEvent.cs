using System.Runtime.InteropServices;

using Sytazo.X11.BaseTypes;

namespace Sytazo.X11.Structs;

/// <summary>
/// Layout mirrors Xlib; this event is sent to a selection owner when it loses ownership.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public struct XSelectionClearEvent {
	public int type;
	public nuint serial;		/* # of last request processed by server */
	public Bool send_event;	/* true if this came from a SendEvent request */
	public P<Display> display; /* Display the event was read from */
	public Window window;
	public Atom selection;
	public Time time;
}

using System.Runtime.InteropServices;

using Sytazo.X11.BaseTypes;

namespace Sytazo.X11.Structs; 

/// <summary>
/// Layout mirrors Xlib; this is the reply to a selection request.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public struct XSelectionEvent {
	public int type;
	public nuint serial;		/* # of last request processed by server */
    public Bool send_event;	/* true if this came from a SendEvent request */
    public P<Display> display; /* Display the event was read from */
	public Window requestor;
	public Atom selection;
	public Atom target;
	/// <summary>
	/// A value of None means the conversion was refused.
	/// </summary>
	public Atom property;		/* ATOM or None */
	public Time time;
}

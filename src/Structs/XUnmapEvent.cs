using System.Runtime.InteropServices;

using Sytazo.X11.BaseTypes;

namespace Sytazo.X11.Structs;

/// <summary>
/// Layout mirrors Xlib; from_configure is set when the unmap comes from a parent's win_gravity
/// change.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public struct XUnmapEvent {
	public int type;
	public nuint serial;		/* # of last request processed by server */
    public Bool send_event;	/* true if this came from a SendEvent request */
    public P<Display> display; /* Display the event was read from */
	public Window @event;
	public Window window;
	public Bool from_configure;
}

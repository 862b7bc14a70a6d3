using System.Runtime.InteropServices;

using Sytazo.X11.BaseTypes;

namespace Sytazo.X11.Structs;

/// <summary>
/// Layout mirrors Xlib; state is Unobscured, PartiallyObscured or FullyObscured.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public struct XVisibilityEvent {
	public int type;
	public nuint serial;		/* # of last request processed by server */
    public Bool send_event;	/* true if this came from a SendEvent request */
    public P<Display> display;/* Display the event was read from */
	public Window window;
	public int state;		/* Visibility state */
}

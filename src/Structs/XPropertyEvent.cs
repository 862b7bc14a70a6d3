using System.Runtime.InteropServices;

using Sytazo.X11.BaseTypes;

namespace Sytazo.X11.Structs;

/// <summary>
/// Field order must match Xlib's XPropertyEvent for native reads.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public struct XPropertyEvent {
	public int type;
	public nuint serial;             /* of last request processed */
    public Bool send_event;          /* true if this came from a SendEvent request */
    public P<Display> display;        /* Display the event was read from */
    public Window window;
    /// <summary>
    /// Identifies the changed property; state says whether it was set or deleted.
    /// </summary>
    public Atom atom;
    public Time time;
	public int state;                /* PropertyNewValue or PropertyDelete */
}

using Sytazo.X11.BaseTypes;

namespace Sytazo.X11.Structs;

/// <summary>
/// Layout mirrors Xlib's XExtData; records are chained through next.
/// </summary>
public struct XExtData
{
    public int number;
    public P<XExtData> next;
    /// <summary>
    /// C function pointer that frees private_data.
    /// </summary>
    public nint free_private;
    public XPointer private_data;
}

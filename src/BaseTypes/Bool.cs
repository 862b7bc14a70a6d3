/*
 * Wraps Xlib's int-sized Bool so it marshals as four bytes, and any nonzero value reads as true.
 */
namespace Sytazo.X11.BaseTypes;

public struct Bool
{
    private int _value;

    public static implicit operator bool(Bool b)
    {
        return b._value != 0;
    }

    public static implicit operator Bool(bool b)
    {
        return new() { _value = b ? 1 : 0 };
    }
}

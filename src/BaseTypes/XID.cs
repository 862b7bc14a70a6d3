/*
 * Generic X resource ID as a pointer-sized unsigned value, implicitly convertible to and from
 * nuint.
 */
namespace Sytazo.X11.BaseTypes;

public struct XID
{
    private nuint _value;

    public static implicit operator nuint(XID id)
    {
        return id._value;
    }

    public static implicit operator XID(nuint value)
    {
        return new() { _value = value };
    }
}

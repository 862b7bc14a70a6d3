/*
 * Wraps an Xlib atom ID as a pointer-sized unsigned value, the width of C unsigned long on 64-bit
 * Linux, with implicit conversions to and from nuint and nint.
 */
namespace Sytazo.X11.BaseTypes;

public struct Atom
{
    private nuint _value;

    public static implicit operator nuint(Atom atom)
    {
        return atom._value;
    }

    public static implicit operator Atom(nuint value)
    {
        return new() { _value = value };
    }

    public static implicit operator nint(Atom atom)
    {
        return (nint)atom._value;
    }

    public static implicit operator Atom(nint value)
    {
        return new() { _value = (nuint)value };
    }
}

/*
 * Keysym held as a signed pointer-sized value, with implicit conversions to and from nint.
 */
namespace Sytazo.X11.BaseTypes;

public struct KeySym
{
    private nint _value;

    public static implicit operator KeySym(nint value)
    {
        return new() { _value = value };
    }

    public static implicit operator nint(KeySym value)
    {
        return value._value;
    }
}

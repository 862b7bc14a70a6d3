/*
 * Wraps Xlib's one-byte KeyCode, as XKeysymToKeycode returns it, with implicit conversions to and
 * from byte.
 */
namespace Sytazo.X11.BaseTypes;

public struct KeyCode
{
    private byte _value;

    public static implicit operator KeyCode(byte value)
    {
        return new() { _value = value };
    }

    public static implicit operator byte(KeyCode value)
    {
        return value._value;
    }
}

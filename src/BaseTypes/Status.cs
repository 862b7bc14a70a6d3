/*
 * Wraps Xlib's int Status; converting it to bool treats any nonzero value as success.
 */
namespace Sytazo.X11.BaseTypes;

public struct Status
{
    private int _value;

    public static implicit operator bool(Status status)
    {
        return status._value != 0;
    }
}

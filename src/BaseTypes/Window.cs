/*
 * Window ID as a pointer-sized unsigned value that converts implicitly to and from both nuint and
 * nint, so it fits signed or unsigned native slots; ToString prints the raw number.
 */
namespace Sytazo.X11.BaseTypes;

public struct Window
{
    private nuint _value;

    public static implicit operator nuint(Window w)
    {
        return w._value;
    }

    public static implicit operator Window(nuint value)
    {
        return new() { _value = value };
    }

    public static implicit operator nint(Window w)
    {
        return (nint)w._value;
    }

    public static implicit operator Window(nint value)
    {
        return new() { _value = (nuint)value };
    }

    public override string ToString()
    {
        return _value.ToString();
    }
}

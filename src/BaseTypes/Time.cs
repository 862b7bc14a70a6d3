/*
 * Server timestamp as a pointer-sized unsigned value, like C unsigned long on 64-bit Linux,
 * convertible both ways with nuint.
 */
namespace Sytazo.X11.BaseTypes;

public struct Time
{
    private nuint _value;

    public static implicit operator nuint(Time time)
    {
        return time._value;
    }

    public static implicit operator Time(nuint value)
    {
        return new() { _value = value };
    }
}

/*
 * Pointer-sized drawable ID; a Window converts to it by reinterpreting its same-sized bits.
 */
namespace Sytazo.X11.BaseTypes;

public struct Drawable
{
    private nuint _value;

    public static unsafe implicit operator Drawable(Window val)
    {
        return *(Drawable*)(&val);
    }
}

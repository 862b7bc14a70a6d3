/*
 * Opaque cursor ID held as a signed pointer-sized value, with no conversions defined.
 */
namespace Sytazo.X11.BaseTypes;

public struct Cursor
{
    private nint _value;
}

/*
 * Opaque pixmap ID in an unsigned pointer-sized field, with no conversions defined.
 */
namespace Sytazo.X11.BaseTypes;

public struct Pixmap
{
    private nuint _value;
}

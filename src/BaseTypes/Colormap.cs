/*
 * Opaque colormap ID held in an unsigned pointer-sized field, with no conversions defined.
 */
namespace Sytazo.X11.BaseTypes;

public struct Colormap
{
    private nuint _value;
}

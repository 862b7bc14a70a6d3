/*
 * Holds Xlib's XPointer as an opaque signed pointer-sized value with no conversions.
 */
namespace Sytazo.X11.BaseTypes;

public struct XPointer
{
    private nint _ptr;
}

namespace Sytazo.X11.BaseTypes;

/// <summary>
/// C's GC is a pointer to an opaque record, so this is a pointer-size handle.
/// </summary>
public struct GC
{
    private nint _ptr;
}

/*
 * Typed native pointer whose Value is a ref into native memory at that address, so writes land
 * there; Null is address zero.
 */
using System.Runtime.CompilerServices;

namespace Sytazo.X11.BaseTypes;

public struct P<T> where T : struct
{
    private nint _ptr;

    public static P<T> Null => default;

    public unsafe ref T Value => ref Unsafe.AsRef<T>((void*)_ptr);

    public static implicit operator nint(P<T> p)
    {
        return p._ptr;
    }
}

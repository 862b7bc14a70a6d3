/*
 * XInput2 button set: mask points to mask_len bytes, one bit per button number.
 */
namespace Sytazo.X11.Structs;

public struct XIButtonState
{
    public int mask_len;
    public nint mask;
}

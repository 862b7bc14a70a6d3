/*
 * mask marks which valuators are present, and values points to one double per set bit.
 */
namespace Sytazo.X11.Structs;

public struct XIValuatorState
{
    public int mask_len;
    public nint mask;
    public nint values;
}

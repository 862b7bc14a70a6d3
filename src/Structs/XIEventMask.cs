/*
 * XISelectEvents entry: mask points to mask_len bytes of event bits for deviceid.
 */
namespace Sytazo.X11.Structs;

public struct XIEventMask
{
    public int deviceid;
    public int mask_len;
    public nint mask;
}

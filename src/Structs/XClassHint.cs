/*
 * Native pointers to the hint's name and class strings, which Xlib allocates and XFree releases.
 */
namespace Sytazo.X11.Structs;

public struct XClassHint
{
    public nint res_name;
    public nint res_class;
}

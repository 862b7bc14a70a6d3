/*
 * Colormap change notice; @new says whether the colormap attribute changed, state whether the
 * colormap was installed or uninstalled.
 */
using Sytazo.X11.BaseTypes;

namespace Sytazo.X11.Structs;

public struct XColormapEvent
{
    public int type;
    public nuint serial;
    public Bool send_event;
    public P<Display> display;
    public Window window;
    public Colormap colormap;
    public Bool @new;
    public int state;
}

using Sytazo.X11.BaseTypes;
using Sytazo.X11.Structs;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Sytazo.X11.Tests;

/// <summary>
/// Opens the display named by DISPLAY for each test and closes it after, which destroys the
/// test's windows. The README's command starts Xvfb with the screen size and depth below, and with
/// -noreset, so that the server does not reset while one test closes and the next one opens.
/// </summary>
public abstract class XServerTest : IDisposable
{
    protected const int Width = 1280, Height = 1024, Depth = 24;
    protected const int KeyPress = 2, UnmapNotify = 18, MapNotify = 19, ConfigureNotify = 22;
    protected const int PropertyNotify = 28, ClientMessage = 33, GenericEvent = 35;
    protected const nint StructureNotifyMask = 1 << 17, PropertyChangeMask = 1 << 22;

    protected readonly P<Display> D = X11.XOpenDisplay(null);

    protected Window Root => X11.XDefaultRootWindow(D);

    /// <summary>
    /// A child of the root, selected for StructureNotify and mapped when asked.
    /// </summary>
    protected Window CreateWindow(int x, int y, uint width, uint height, nuint background = 0, bool map = true)
    {
        var w = Native.XCreateSimpleWindow(D, Root, x, y, width, height, 0, 0, background);
        X11.XSelectInput(D, w, StructureNotifyMask);
        if (map)
        {
            X11.XMapWindow(D, w);
            WaitFor(D, MapNotify);
        }
        return w;
    }

    /// <summary>
    /// Reads events until one of the given type arrives; fails after five seconds.
    /// </summary>
    protected static XEvent WaitFor(P<Display> display, int type)
    {
        var ev = new XEvent();
        for (var deadline = DateTime.UtcNow.AddSeconds(5); DateTime.UtcNow < deadline;)
        {
            if (Native.XPending(display) == 0)
            {
                Thread.Sleep(10);
                continue;
            }
            X11.XNextEvent(display, ref ev);
            if (ev.type == type)
            {
                return ev;
            }
        }
        throw new TimeoutException($"no event of type {type} arrived");
    }

    public void Dispose()
    {
        X11.XCloseDisplay(D);
    }
}

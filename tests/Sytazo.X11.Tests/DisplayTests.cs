using Sytazo.X11.BaseTypes;
using Sytazo.X11.Structs;
using Xunit;

namespace Sytazo.X11.Tests;

public class DisplayTests : XServerTest
{
    [Fact]
    public void OpensTheDisplayAndReadsItsRootAndSize()
    {
        Assert.NotEqual(0, (nint)D);
        Assert.NotEqual(0u, (nuint)Root);
        Assert.Equal((nuint)Root, (nuint)X11.XRootWindow(D, 0));
        Assert.Equal(Width, X11.XDisplayWidth(D, 0));
        Assert.Equal(Height, X11.XDisplayHeight(D, 0));
        Assert.Equal(1, X11.XFlush(D));

        var named = X11.XOpenDisplay(Environment.GetEnvironmentVariable("DISPLAY"));
        Assert.NotEqual(0, (nint)named);
        X11.XCloseDisplay(named);
        Assert.Equal(0, (nint)X11.XOpenDisplay(":4999"));
    }
}

/*
 * Checks a fresh connection against the Xvfb size and depth in XServerTest: the root window, the
 * screen size, the default screen record and its visual masks. It also opens a second connection
 * by the DISPLAY name, and expects a zero handle for a display number that no server listens on.
 */
using Sytazo.X11.BaseTypes;
using Sytazo.X11.Structs;
using System.Runtime.CompilerServices;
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
        // No server is expected at :4999, so XOpenDisplay returns a zero handle.
        Assert.Equal(0, (nint)X11.XOpenDisplay(":4999"));
    }

    [Fact]
    public void ReadsTheDefaultScreensRecord()
    {
        var screen = X11.XDefaultScreen(D).Value;
        Assert.Equal((Width, Height, Depth), (screen.width, screen.height, screen.root_depth));
        Assert.Equal((nuint)Root, (nuint)screen.root);
        Assert.Equal((nint)D, (nint)screen.display);

        var visual = screen.root_visual.Value;
        Assert.Equal((0xFF0000u, 0xFF00u, 0xFFu), ((nuint)visual.red_mask, (nuint)visual.green_mask, (nuint)visual.blue_mask));
        // depths points at ndepths Depth records in a row, which are read in place by index.
        var depths = Enumerable.Range(0, screen.ndepths).Select(i => Unsafe.Add(ref screen.depths.Value, i));
        Assert.Contains(depths, d => d.depth == Depth && d.nvisuals > 0 && d.visuals.Value.red_mask == visual.red_mask);
    }
}

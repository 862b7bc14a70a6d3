/*
 * Reads pixels back with XGetImage in ZPixmap format and checks the image record's geometry and
 * masks, then checks that the Shape extension clips a window. Pixel asks for a 1x1 image and frees
 * the pixel buffer before the image record.
 */
using Sytazo.X11.BaseTypes;
using Sytazo.X11.Structs;
using Xunit;

namespace Sytazo.X11.Tests;

public class ImageTests : XServerTest
{
    private const int ZPixmap = 2;

    /// <summary>
    /// The pixel at x, y of the drawable, read through XGetImage and released as its caller must.
    /// </summary>
    private unsafe uint Pixel(Drawable d, int x, int y)
    {
        // An all-ones plane mask takes every bit plane.
        var image = X11.XGetImage(D, d, x, y, 1, 1, nuint.MaxValue, ZPixmap);
        // At depth 24 and 32 bits per pixel, the colour is in the low three bytes, so the mask
        // drops the top byte.
        var pixel = *(uint*)image.Value.data & 0xFFFFFF;
        X11.XFree(image.Value.data);
        X11.XFree(image);
        return pixel;
    }

    [Fact]
    public unsafe void CapturesAWindowsPixels()
    {
        var w = CreateWindow(10, 10, 40, 30, 0xFF8000);
        var image = X11.XGetImage(D, w, 0, 0, 40, 30, nuint.MaxValue, ZPixmap);
        Assert.NotEqual(0, (nint)image);
        ref var i = ref image.Value;
        Assert.Equal((40, 30, Depth, 32), (i.width, i.height, i.depth, i.bits_per_pixel));
        Assert.True(i.bytes_per_line >= 40 * 4);
        Assert.Equal(0xFF0000u, (nuint)i.red_mask);
        // Offset of the bottom-right pixel: row 29 times bytes_per_line, plus column 39 times 4
        // bytes.
        var last = *(uint*)(i.data + 29 * i.bytes_per_line + 39 * 4);
        Assert.Equal(0xFF8000u, last & 0xFFFFFF);
        X11.XFree(i.data);
        X11.XFree(image);
    }

    [Fact]
    public void ShapesAWindowSoTheRootShowsThroughOutsideTheRectangle()
    {
        const int ShapeBounding = 0, ShapeSet = 0, Unsorted = 0;
        var root = Pixel(Root, 290, 290);
        // XOR with 0xFF0000 makes the window's colour differ from the root's pixel at 290,290,
        // whatever the root shows there.
        var w = CreateWindow(200, 200, 100, 100, 0xFF0000 ^ root);
        Assert.Equal(0xFF0000 ^ root, Pixel(Root, 290, 290));

        XRectangle[] rectangles = [new XRectangle { x = 0, y = 0, width = 50, height = 50 }];
        Xext.XShapeCombineRectangles(D, w, ShapeBounding, 0, 0, rectangles, 1, ShapeSet, Unsorted);
        // Only the top-left 50x50 of the 100x100 window remains. At 290,290 (window offset 90,90)
        // the root shows again, while 210,210 (offset 10,10) still shows the window.
        Assert.Equal(root, Pixel(Root, 290, 290));
        Assert.Equal(0xFF0000 ^ root, Pixel(Root, 210, 210));
    }
}

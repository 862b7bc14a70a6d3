/*
 * Checks Xi's mask helpers bit by bit. Event n lives in byte n/8 at bit n%8, so events 0, 10 and
 * 17 set 0b1, 0b100 and 0b10 in the three bytes, and event 24 falls past the end of a three-byte
 * mask.
 */
using Xunit;

namespace Sytazo.X11.Tests;

public class XiMaskTests
{
    [Fact]
    public void MaskBitsFollowXlibsMacros()
    {
        Assert.Equal((1, 1, 2, 3), (Xi.XIMaskLen(0), Xi.XIMaskLen(7), Xi.XIMaskLen(8), Xi.XIMaskLen(17)));
        var mask = new byte[Xi.XIMaskLen(17)];
        Xi.XISetMask(mask, 10);
        Xi.XISetMask(mask, 17);
        Xi.XISetMask(mask, 0);
        Assert.Equal(new byte[] { 0b1, 0b100, 0b10 }, mask);
        Assert.True(Xi.XIMaskIsSet(mask, 10));
        Assert.False(Xi.XIMaskIsSet(mask, 9));
        Assert.False(Xi.XIMaskIsSet(mask, 2));
        Xi.XIClearMask(mask, 10);
        Xi.XIClearMask(mask, 11);
        Assert.Equal(new byte[] { 0b1, 0, 0b10 }, mask);
        Assert.Throws<IndexOutOfRangeException>(() => Xi.XISetMask(mask, 24));
    }
}

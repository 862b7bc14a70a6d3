/*
 * Names KeySym values for a void symbol, function keys F1 to F12 and digits 0 to 9 as static
 * readonly fields set from integer literals, so each field relies on a conversion from int to
 * KeySym.
 */
using Sytazo.X11.BaseTypes;

namespace Sytazo.X11;

public static class KeySymDef
{
    public static readonly KeySym XK_VoidSymbol = 0xFFFFFF;
    /// <summary>
    /// Function keys are consecutive: F1 is 0xFFBE and each next key adds one, so F12 is 0xFFBE +
    /// 11 = 0xFFC9.
    /// </summary>
    public static readonly KeySym XK_F1 = 0xFFBE;
    public static readonly KeySym XK_F2 = 0xFFBF;
    public static readonly KeySym XK_F3 = 0xFFC0;
    public static readonly KeySym XK_F4 = 0xFFC1;
    public static readonly KeySym XK_F5 = 0xFFC2;
    public static readonly KeySym XK_F6 = 0xFFC3;
    public static readonly KeySym XK_F7 = 0xFFC4;
    public static readonly KeySym XK_F8 = 0xFFC5;
    public static readonly KeySym XK_F9 = 0xFFC6;
    public static readonly KeySym XK_F10 = 0xFFC7;
    public static readonly KeySym XK_F11 = 0xFFC8;
    public static readonly KeySym XK_F12 = 0xFFC9;

    /// <summary>
    /// Digit values equal the ASCII codes of '0' to '9', so digit n is 0x30 + n, e.g. 7 gives 0x37.
    /// </summary>
    public static readonly KeySym XK_0 = 0x030;
    public static readonly KeySym XK_1 = 0x031;
    public static readonly KeySym XK_2 = 0x032;
    public static readonly KeySym XK_3 = 0x033;
    public static readonly KeySym XK_4 = 0x034;
    public static readonly KeySym XK_5 = 0x035;
    public static readonly KeySym XK_6 = 0x036;
    public static readonly KeySym XK_7 = 0x037;
    public static readonly KeySym XK_8 = 0x038;
    public static readonly KeySym XK_9 = 0x039;
}

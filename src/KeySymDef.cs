using Sytazo.X11.BaseTypes;

namespace Sytazo.X11;

/// <summary>
/// Key codes in X11 keysym numbering, wrapped as KeySym values. They are static readonly rather
/// than const, so each is read at run time and cannot be used as a switch case label.
/// </summary>
public static class KeySymDef
{
    public static readonly KeySym XK_VoidSymbol = (KeySym)(nint)0xFFFFFF;
    /// <summary>
    /// F1 to F12 are consecutive: F1 is 0xFFBE and F12 is 0xFFC9, so Fn equals 0xFFBE plus n minus
    /// 1.
    /// </summary>
    public static readonly KeySym XK_F1 = (KeySym)(nint)0xFFBE;
    public static readonly KeySym XK_F2 = (KeySym)(nint)0xFFBF;
    public static readonly KeySym XK_F3 = (KeySym)(nint)0xFFC0;
    public static readonly KeySym XK_F4 = (KeySym)(nint)0xFFC1;
    public static readonly KeySym XK_F5 = (KeySym)(nint)0xFFC2;
    public static readonly KeySym XK_F6 = (KeySym)(nint)0xFFC3;
    public static readonly KeySym XK_F7 = (KeySym)(nint)0xFFC4;
    public static readonly KeySym XK_F8 = (KeySym)(nint)0xFFC5;
    public static readonly KeySym XK_F9 = (KeySym)(nint)0xFFC6;
    public static readonly KeySym XK_F10 = (KeySym)(nint)0xFFC7;
    public static readonly KeySym XK_F11 = (KeySym)(nint)0xFFC8;
    public static readonly KeySym XK_F12 = (KeySym)(nint)0xFFC9;

    /// <summary>
    /// Digit keysyms equal their ASCII codes, so '7' is 0x37.
    /// </summary>
    public static readonly KeySym XK_0 = (KeySym)(nint)0x030;
    public static readonly KeySym XK_1 = (KeySym)(nint)0x031;
    public static readonly KeySym XK_2 = (KeySym)(nint)0x032;
    public static readonly KeySym XK_3 = (KeySym)(nint)0x033;
    public static readonly KeySym XK_4 = (KeySym)(nint)0x034;
    public static readonly KeySym XK_5 = (KeySym)(nint)0x035;
    public static readonly KeySym XK_6 = (KeySym)(nint)0x036;
    public static readonly KeySym XK_7 = (KeySym)(nint)0x037;
    public static readonly KeySym XK_8 = (KeySym)(nint)0x038;
    public static readonly KeySym XK_9 = (KeySym)(nint)0x039;
}

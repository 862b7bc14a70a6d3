/*
 * Xlib depth entry: visuals points to nvisuals Visual records supported at this depth.
 */
using Sytazo.X11.BaseTypes;

namespace Sytazo.X11.Structs;

public struct Depth
{
    public int depth;
    public int nvisuals;
    public P<Visual> visuals;
}

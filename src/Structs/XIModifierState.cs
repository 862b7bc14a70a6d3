/*
 * Modifier state split into base, latched, locked and effective masks.
 */
namespace Sytazo.X11.Structs;

public struct XIModifierState
{
    public int @base;
    public int latched;
    public int locked;
    public int effective;
}

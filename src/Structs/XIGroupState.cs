/*
 * Keyboard group state split into base, latched, locked and effective values.
 */
namespace Sytazo.X11.Structs;

public struct XIGroupState
{
    public int @base;
    public int latched;
    public int locked;
    public int effective;
}

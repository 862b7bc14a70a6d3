namespace Sytazo.X11.Structs;

/// <summary>
/// Xlib's connection record, only ever handled through P&lt;Display&gt;; its fields are private
/// to Xlib, so none are declared.
/// </summary>
public struct Display
{
}

// Lists the default screen and the root window's children with their WM_CLASS, through Sytazo.X11.
using Sytazo.X11;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// With no argument, null is passed and Xlib falls back to the DISPLAY variable, which the error
// message then shows instead.
var name = args.Length > 0 ? args[0] : null;
var display = X11.XOpenDisplay(name);
if (display == 0)
{
    Console.Error.WriteLine($"cannot open display {name ?? Environment.GetEnvironmentVariable("DISPLAY")}");
    return 1;
}

var screen = X11.XDefaultScreen(display).Value;
Console.WriteLine($"screen {screen.width}x{screen.height}, depth {screen.root_depth}");

if (X11.XQueryTree(display, X11.XDefaultRootWindow(display), out _, out _, out var children, out var count))
{
    for (var i = 0; i < count; i++)
    {
        // children points at count window IDs laid out in a row; Unsafe.Add reads the i-th one in
        // place.
        var window = Unsafe.Add(ref children.Value, i);
        if (X11.XGetClassHint(display, window, out var hint))
        {
            Console.WriteLine($"{window} {Marshal.PtrToStringUTF8(hint.res_name)} {Marshal.PtrToStringUTF8(hint.res_class)}");
            // Both hint strings are Xlib allocations, so each is freed once it has been printed.
            X11.XFree(hint.res_name);
            X11.XFree(hint.res_class);
        }
        else
        {
            Console.WriteLine(window);
        }
    }
    // A count of zero leaves no list to free.
    if (count > 0)
    {
        X11.XFree(children);
    }
}

X11.XCloseDisplay(display);
return 0;

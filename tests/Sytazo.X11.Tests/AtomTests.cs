/*
 * Checks atom interning against the server. With only_if_exists true, an unknown name gives 0 and
 * STRING gives its predefined number. XInternAtoms fills the array in the same order as the names.
 */
using Sytazo.X11.BaseTypes;
using Xunit;

namespace Sytazo.X11.Tests;

public class AtomTests : XServerTest
{
    [Fact]
    public void InternsOneAtomOrManyInPlace()
    {
        Assert.Equal(0, X11.XInternAtom(D, "SYTAZO_NO_SUCH_ATOM", true));
        Assert.Equal(31, X11.XInternAtom(D, "STRING", true));

        string[] names = ["SYTAZO_ATOM_A", "SYTAZO_ATOM_B", "WM_CLASS"];
        var atoms = new Atom[names.Length];
        Assert.NotEqual(0, X11.XInternAtoms(D, names, names.Length, false, atoms));
        Assert.Equal(names.Select(name => X11.XInternAtom(D, name, true)), atoms.Select(atom => (nint)atom));
        Assert.Equal(3, atoms.Select(atom => (nint)atom).Distinct().Count());
    }
}

// Stand-in for the VBA type library's Collection interface, which is not served as a package.
// The project's files only pass it through interop signatures and call none of its members.
using System.Runtime.InteropServices;

namespace VBA
{
    [ComImport, Guid("A4C46780-499F-101B-BB78-00AA00383CBB"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface Collection
    {
    }
}

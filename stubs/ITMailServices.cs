// Stand-in for the ITMailServices type library's MailMessage, which is not served as a package.
// The project's files only pass it through interop signatures and call none of its members.
using System.Runtime.InteropServices;

namespace ITMailServices
{
    [ComImport, Guid("6E0D3C52-8B1F-4B47-9A2C-1F5E7D2A9C11"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface MailMessage
    {
    }
}

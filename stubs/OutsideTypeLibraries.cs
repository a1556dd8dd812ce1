// Stand-ins for outside type libraries that are not served as packages: ADODB (Connection),
// Scripting (Dictionary), OnPatrolClientLib (the wireless client interface and its RpcResponse)
// and ITCommLog (the RPC handler interface). The project's files only pass these through interop
// signatures or implement them on COM classes, and call none of their members.
using System.Runtime.InteropServices;

namespace ADODB
{
    [ComImport, Guid("00001550-0000-0010-8000-00AA006D2EA4"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface Connection
    {
    }
}

namespace Scripting
{
    [ComImport, Guid("42C642C1-97E1-11CF-978F-00A02463E06F"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface Dictionary
    {
    }
}

namespace OnPatrolClientLib
{
    [ComImport, Guid("9B3E2F14-6C7A-4D85-A1F0-3E8C5D2B7A41"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface _OnPatrolClient
    {
    }

    [ComImport, Guid("9B3E2F14-6C7A-4D85-A1F0-3E8C5D2B7A42"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface RpcResponse
    {
    }
}

namespace ITCommLog
{
    [ComImport, Guid("5D7A1C38-2E94-4B6F-8C03-7F1E9A4D6B21"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface _IRpcHandler
    {
    }
}

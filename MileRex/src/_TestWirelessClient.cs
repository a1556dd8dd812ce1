/*
 * Declares the COM interface whose single method takes an XML string and returns an
 * OnPatrolClientLib RpcResponse object.
 */
using OnPatrolClientLib;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MileRex
{
    [ComImport]
    [TypeLibType((short)4304)]
    [Guid("38FD132A-9C51-4B31-A64F-E7F4FCEB3A13")]
    public interface _TestWirelessClient
    {
        [DispId(1610809347)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RpcResponse OnPatrolClient_Send([In][MarshalAs(UnmanagedType.BStr)] string sXML);
    }
}

/*
 * Declares a COM connectivity check. It takes a progress handler and a timeout given in seconds,
 * and IsOK gives the answer as a single bool, so any further detail can only reach callers through
 * the handler.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MileRex
{
    [ComImport]
    [TypeLibType((short)4304)]
    [Guid("6D81AE8E-4616-46BA-90E3-79543DBA4427")]
    public interface _ConnectivityCheck
    {
        [DispId(1610809346)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetProgressHandler([In][MarshalAs(UnmanagedType.Interface)] IConnectionProgressHandler handler);
        [DispId(1610809347)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetTimeout([In] int timeoutSeconds);
        [DispId(1610809348)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsOK();
    }
}

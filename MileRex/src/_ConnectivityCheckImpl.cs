/*
 * Declares a COM factory that builds a ConnectivityCheck from a ConfigFileLib Configuration. This
 * ties stored settings to the _ConnectivityCheck calls.
 */
using ConfigFileLib;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MileRex
{
    [ComImport]
    [TypeLibType((short)4304)]
    [Guid("71B2B08D-FC1C-4B2E-8208-8264DFF6FDF4")]
    public interface _ConnectivityCheckImpl
    {
        [DispId(1610809344)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ConnectivityCheck ForConfig([In][MarshalAs(UnmanagedType.Interface)] Configuration cfg);
    }
}

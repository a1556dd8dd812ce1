/*
 * Declares the COM factory that returns ADODB connections. The configuration is optional; when it
 * is left out, the runtime passes a null IDispatch in its place.
 */
using ADODB;
using ConfigFileLib;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MileRex
{
    [ComImport]
    [TypeLibType((short)4304)]
    [Guid("AD68F49F-86CE-4BF8-9AFF-3572A2F03307")]
    public interface _ConnectionFactory
    {
        [DispId(1610809344)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Connection GetNewInformantConnection([In][Optional][MarshalAs(UnmanagedType.Interface), IDispatchConstant] Configuration config);
    }
}

/*
 * Declares a COM interface that lists databases as a VBA Collection. Its items are indexed from 1
 * and typed only at run time.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MileRex
{
    [ComImport]
    [TypeLibType((short)4304)]
    [Guid("DAA01587-4B29-496F-86C6-C295FFF3AAF3")]
    public interface _ConfigService
    {
        [DispId(1610809345)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        VBA.Collection GetDatabases();
    }
}

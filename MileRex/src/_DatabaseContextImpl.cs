/*
 * Declares a COM interface that holds a database ID, which is set and read back as a string.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MileRex
{
    [ComImport]
    [TypeLibType((short)4304)]
    [Guid("DD329F8D-D7A3-4445-BB22-12FF7CD66BCE")]
    public interface _DatabaseContextImpl
    {
        /// <summary>
        /// Both directions use BSTRs, so the ID round-trips as text with no numeric conversion.
        /// </summary>
        [DispId(1610809346)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetDatabaseId([In][MarshalAs(UnmanagedType.BStr)] string sDatabaseId);
        [DispId(1610809347)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetDatabaseId();
    }
}

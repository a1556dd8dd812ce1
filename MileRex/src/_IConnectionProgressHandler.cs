/*
 * Declares the callback interface for a connection attempt. It is told when the attempt starts,
 * how many seconds have passed while it waits, the seconds taken on success, and an error message
 * on failure.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MileRex
{
    [ComImport]
    [TypeLibType((short)4304)]
    [Guid("9DDA0007-2D5C-4BAB-B41F-D294D698C17A")]
    public interface _IConnectionProgressHandler
    {
        [DispId(1610809344)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Connecting();
        /// <summary>
        /// Cancel is passed by reference, so a handler that sets it to true hands that value back
        /// to the caller.
        /// </summary>
        [DispId(1610809345)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ConnectionProgress([In] int nSecondsElapsed, [In][Out] ref bool Cancel);
        [DispId(1610809346)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Connected([In] int nSecondsElapsed);
        [DispId(1610809347)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ConnectionError([In][MarshalAs(UnmanagedType.BStr)] string sMessage);
    }
}

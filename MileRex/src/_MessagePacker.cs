/*
 * Declares the COM interface for packing and unpacking byte data. Whole arrays come back as return
 * values, and raw buffers are given by address and length.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MileRex
{
    [ComImport]
    [Guid("257DA2FA-112A-487B-8C5D-50281D4E493F")]
    [TypeLibType((short)4304)]
    public interface _MessagePacker
    {
        /// <summary>
        /// The array goes in by reference, so the component can read it and can also replace the
        /// caller's array. The result comes back as the return value.
        /// </summary>
        [DispId(1610809344)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        Array PackBytes([In][Out] ref Array b);
        [DispId(1610809345)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        Array UnpackBytes([In][Out] ref Array b);
        /// <summary>
        /// Each buffer is passed as an address held in a 32-bit int, with its length. If the memory
        /// is managed, the caller must keep both buffers allocated and pinned for the whole call.
        /// </summary>
        [DispId(1610809346)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int PackBytesBuffer([In] int pBufferIn, [In] int nBufferInLength, [In] int pBufferOut, [In] int nBufferOutLength);
        [DispId(1610809347)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int UnpackBytesBuffer([In] int pBufferIn, [In] int nBufferInLength, [In] int pBufferOut, [In] int nBufferOutLength);
    }
}

/*
 * Declares the creatable COM class behind the message packer. Its extern members have no managed
 * body: the runtime forwards each call to the COM object, using the same dispatch IDs as
 * _MessagePacker.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MileRex
{
    [ComImport]
    [TypeLibType((short)2)]
    [Guid("AF645010-9C42-48C8-903F-91B2B294D1CC")]
    [ClassInterface(ClassInterfaceType.None)]
    public class MessagePackerClass : _MessagePacker, MessagePacker
    {
        /// <summary>
        /// Using new on this ComImport class creates the COM object registered under its GUID, and
        /// calls go through the runtime callable wrapper.
        /// </summary>
        [DispId(1610809344)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern Array PackBytes([In][Out] ref Array b);
        [DispId(1610809345)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern Array UnpackBytes([In][Out] ref Array b);
        [DispId(1610809346)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int PackBytesBuffer([In] int pBufferIn, [In] int nBufferInLength, [In] int pBufferOut, [In] int nBufferOutLength);
        [DispId(1610809347)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int UnpackBytesBuffer([In] int pBufferIn, [In] int nBufferInLength, [In] int pBufferOut, [In] int nBufferOutLength);
    }
}

/*
 * Declares a COM class that implements _TestWirelessClient and also _OnPatrolClient, so one object
 * answers host, port, connection-test and send calls. Members without a DispId are reached through
 * the interface they implement. Members with a DispId can also be reached by that ID.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MileRex
{
    [ComImport]
    [TypeLibType((short)2)]
    [Guid("8614002B-27AD-44D1-B891-BFD1A8188D5C")]
    [ClassInterface(ClassInterfaceType.None)]
    public class TestWirelessClientClass : _TestWirelessClient, TestWirelessClient, OnPatrolClientLib._OnPatrolClient
    {
        /// <summary>
        /// This member shares its dispatch ID with _TestWirelessClient.OnPatrolClient_Send, so a
        /// late-bound call by that ID reaches it.
        /// </summary>
        [DispId(1610809347)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern OnPatrolClientLib.RpcResponse OnPatrolClient_Send([In][MarshalAs(UnmanagedType.BStr)] string sXML);
        /// <summary>
        /// get_Host and get_Port are marked SpecialName as property getters and take no arguments.
        /// </summary>
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Host();
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_Port();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool TestConnection();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern OnPatrolClientLib.RpcResponse Send([In][MarshalAs(UnmanagedType.BStr)] string Message);
        /// <summary>
        /// Cancel is a VARIANT passed by reference, so the component sees its current value and may
        /// write a new one back. AutoReconnect is true when a C# caller omits it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern OnPatrolClientLib.RpcResponse SendWithCancel([In][MarshalAs(UnmanagedType.BStr)] string Message, [In][Out][MarshalAs(UnmanagedType.Struct)] ref object Cancel, [In][Optional][DefaultParameterValue(true)] bool AutoReconnect);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Dispose();
    }
}

/*
 * Declares a COM callback class with four notifications for a connection attempt: a start,
 * progress in elapsed seconds, success with elapsed seconds, and an error with a message.
 * ConnectivityCheck.SetProgressHandler accepts the interface it implements.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;


namespace MileRex
{
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    [Guid("292B7901-4BD8-48D6-8CDF-3C9258886E5A")]
    public class IConnectionProgressHandlerClass : IConnectionProgressHandler, _IConnectionProgressHandler 
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809344)]
        public virtual extern void Connecting();
        

        /// <summary>
        /// Cancel is passed by reference in and out, so a value the implementation writes goes back
        /// to the caller; elapsed time is in whole seconds.
        /// </summary>
        [DispId(1610809345)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ConnectionProgress([In] int nSecondsElapsed, [In, Out] ref bool Cancel);
        
        [DispId(1610809346)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Connected([In] int nSecondsElapsed);
        
        [DispId(1610809347)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ConnectionError([MarshalAs(UnmanagedType.BStr), In] string sMessage);
    }
}

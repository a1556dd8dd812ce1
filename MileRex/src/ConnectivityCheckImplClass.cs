/*
 * Declares a COM factory whose ForConfig takes a ConfigFileLib Configuration and returns a
 * ConnectivityCheck interface, the object that then takes the handler, timeout and IsOK calls.
 */
using ConfigFileLib;
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;


namespace MileRex
{
  [ComImport]
  [Guid("DE130830-29EA-48AD-A3C6-35E02910E22B")]
  [ClassInterface(ClassInterfaceType.None)]
  public class ConnectivityCheckImplClass : ConnectivityCheckImpl, _ConnectivityCheckImpl 
  {
    [DispId(1610809344)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern ConnectivityCheck ForConfig(
      [MarshalAs(UnmanagedType.Interface), In] Configuration cfg);
  }
}

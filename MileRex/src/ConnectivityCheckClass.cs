/*
 * Declares a COM connectivity test. A progress handler and a timeout in whole seconds are set
 * through separate calls on the same object, and IsOK returns the result as a bool. Progress is
 * reported through IConnectionProgressHandler.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;


namespace MileRex
{
  [ComImport]
  [Guid("FE115A40-5A9D-4060-A76E-6ACED609E811")]
  [ClassInterface(ClassInterfaceType.None)]
  public class ConnectivityCheckClass : ConnectivityCheck, _ConnectivityCheck 
  {
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [DispId(1610809346)]
    public virtual extern void SetProgressHandler(
      [MarshalAs(UnmanagedType.Interface), In] IConnectionProgressHandler handler);
    
    [DispId(1610809347)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void SetTimeout([In] int timeoutSeconds);
    
    [DispId(1610809348)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern bool IsOK();
  }
}

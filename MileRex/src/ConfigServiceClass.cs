/*
 * Declares the COM class through which configuration calls reach the server. GetDatabases returns
 * a VBA Collection, and Execute dispatches by method name with arguments and results both carried
 * in Scripting Dictionaries, the shape of an ITCommLog._IRpcHandler.
 */
using Scripting;
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using VBA;


namespace MileRex
{
  [ComImport]
  [Guid("D1DCFA89-D925-40C3-A800-A8020C47107E")]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [ClassInterface(ClassInterfaceType.None)]
  public class ConfigServiceClass : ConfigService, _ConfigService, ITCommLog._IRpcHandler 
  {
    [DispId(1610809345)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern Collection GetDatabases();
    
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern Dictionary Execute([MarshalAs(UnmanagedType.BStr), In] string sMethodName, [MarshalAs(UnmanagedType.Interface), In] Dictionary @params);
  }
}

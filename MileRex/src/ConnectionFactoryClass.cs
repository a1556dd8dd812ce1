/*
 * Declares a COM class whose one method returns an ADODB Connection. The Configuration argument is
 * optional, and all connection logic runs inside the COM server, not in this wrapper.
 */
using ADODB;
using ConfigFileLib;
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;


namespace MileRex
{
  [ComImport]
  [Guid("01303775-030B-4F86-B8C0-6866CFFF33C7")]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [ClassInterface(ClassInterfaceType.None)]
  public class ConnectionFactoryClass : ConnectionFactory, _ConnectionFactory 
  {
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [DispId(1610809344)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern Connection GetNewInformantConnection(
      [MarshalAs(UnmanagedType.Interface), In, Optional, IDispatchConstant] Configuration @config);
  }
}

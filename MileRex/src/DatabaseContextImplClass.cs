/*
 * Declares a COM object that holds a database identifier. SetDatabaseId and GetDatabaseId pass it
 * as a BSTR in each direction, so a null .NET string crosses as a null BSTR.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;


namespace MileRex
{
  [ComImport]
  [Guid("663C9F1E-125F-4A81-9C1B-462F4F77ECDF")]
  [ClassInterface(ClassInterfaceType.None)]
  public class DatabaseContextImplClass : DatabaseContextImpl, _DatabaseContextImpl 
  {
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [DispId(1610809346)]
    public virtual extern void SetDatabaseId(
      [MarshalAs(UnmanagedType.BStr), In] string sDatabaseId);
    
    [DispId(1610809347)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string GetDatabaseId();
  }
}

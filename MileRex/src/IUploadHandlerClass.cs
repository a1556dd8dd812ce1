using Scripting;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


namespace MileRex
{
  /// <summary>
  /// Declares a creatable COM class whose HandleUpload receives an UploadedFile and a Scripting
  /// Dictionary of parameters, both as interface pointers, and returns nothing.
  /// </summary>
  [ComImport]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [ClassInterface(ClassInterfaceType.None)]
  [Guid("0D9209B1-0B10-4385-A4DB-C621409C3B41")]
  public class IUploadHandlerClass : IUploadHandler, _IUploadHandler 
  {
    [DispId(1610809344)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void HandleUpload([MarshalAs(UnmanagedType.Interface), In] UploadedFile f, [MarshalAs(UnmanagedType.Interface), In] Dictionary @params);
  }
}

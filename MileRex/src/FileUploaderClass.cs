/*
 * Declares a creatable COM uploader that raises events through the __FileUploader source
 * interface. It also acts as an ITCommLog._IRpcHandler: Execute takes a method name and a
 * Scripting Dictionary of arguments and returns a Dictionary.
 */
using Scripting;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


namespace MileRex
{
  [ComImport]
  [Guid("5F0D2C14-F2B3-487D-9568-9440CA808B4E")]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [ComSourceInterfaces("MileRex.__FileUploader\0\0")]
  [ClassInterface(ClassInterfaceType.None)]
  public class FileUploaderClass : FileUploader, _FileUploader, __FileUploader_Event, ITCommLog._IRpcHandler 
  {
    /// <summary>
    /// The Dictionary is optional, so Upload can be called with only the source path and the
    /// destination file name, both passed as BSTRs.
    /// </summary>
    [DispId(1610809344)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void Upload([MarshalAs(UnmanagedType.BStr), In] string sFilePath, [MarshalAs(UnmanagedType.BStr), In] string sDestFilename, [MarshalAs(UnmanagedType.Interface), In, Optional, IDispatchConstant] Dictionary @params);
    
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern Dictionary Execute([MarshalAs(UnmanagedType.BStr), In] string sMethodName, [MarshalAs(UnmanagedType.Interface), In] Dictionary @params);
  }
}

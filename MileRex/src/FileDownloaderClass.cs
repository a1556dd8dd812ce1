/*
 * Declares a creatable COM downloader. Download takes a file path and returns a string, and Cancel
 * is a separate call. ComSourceInterfaces exposes the __FileDownloader source interface, so .NET
 * code subscribes to its events through __FileDownloader_Event.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


namespace MileRex
{
  [ComImport]
  [Guid("8282FE92-D433-4E71-8F54-1815775046FF")]
  [ComSourceInterfaces("MileRex.__FileDownloader\0\0")]
  [ClassInterface(ClassInterfaceType.None)]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  public class FileDownloaderClass : FileDownloader, _FileDownloader, __FileDownloader_Event 
  {
    [DispId(1610809348)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void Cancel();
    
    [DispId(1610809349)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string Download([MarshalAs(UnmanagedType.BStr), In] string sFilePath);
  }
}

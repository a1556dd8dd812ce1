/*
 * Declares a COM picture helper built on OLE Automation picture types. It turns byte arrays and
 * image files into StdPicture objects, fits or resizes pictures, and writes files in an
 * ImageFormats value. HasSupportedImageFileExtension needs only a file name.
 */
using stdole;
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;


namespace MileRex
{
  [ComImport]
  [Guid("E55E890E-4069-4D08-A0FE-3FBF378D9B34")]
  [ClassInterface(ClassInterfaceType.None)]
  public class GraphicsImplClass : GraphicsImpl, _GraphicsImpl
  {
    /// <summary>
    /// The array is passed by reference in both directions, so after the call the caller's variable
    /// may refer to whatever array the server leaves in it.
    /// </summary>
    [DispId(1610809344)]
    [return: MarshalAs(UnmanagedType.Interface)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern StdPicture PictureFromByteArray([Out, In] ref Array b);
    
    /// <summary>
    /// ctrl is marshaled as a late-bound IDispatch, so any automation object fits this signature;
    /// the signature does not fix which members the server uses on it.
    /// </summary>
    [DispId(1610809345)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void SetPictureBestFit([MarshalAs(UnmanagedType.Interface), In] StdPicture p, [MarshalAs(UnmanagedType.IDispatch), In] object ctrl);
    
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [DispId(1610809347)]
    public virtual extern void Convert([MarshalAs(UnmanagedType.BStr), In] string Filename, [MarshalAs(UnmanagedType.BStr), In] string NewFilename, [In] ImageFormats Format);
    
    /// <summary>
    /// Takes the IPicture interface rather than StdPicture, so pictures returned by the other
    /// methods can be passed straight in.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [DispId(1610809348)]
    public virtual extern void SavePicture([MarshalAs(UnmanagedType.Interface), In] IPicture p, [MarshalAs(UnmanagedType.BStr), In] string NewFilename, [In] ImageFormats Format);
    
    [DispId(1610809349)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern StdPicture LoadImage([MarshalAs(UnmanagedType.BStr), In] string Filename);
    
    /// <summary>
    /// The target size is given in pixels as doubles, and the resized picture comes back as a
    /// StdPicture interface.
    /// </summary>
    [DispId(1610809352)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern StdPicture ResizePicture([MarshalAs(UnmanagedType.Interface), In] IPicture pic, [In] double newWidthPixels, [In] double newHeightPixels);
    
    [DispId(1610809353)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern bool HasSupportedImageFileExtension([MarshalAs(UnmanagedType.BStr), In] string sFilename);
  }
}

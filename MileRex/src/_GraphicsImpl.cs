/*
 * Declares a COM image helper built on stdole pictures. It makes a picture from bytes or from a
 * file, fits a picture to a control, resizes it, saves it or converts a file to an ImageFormats
 * value, and checks file extensions. PictureFromByteArray, LoadImage and ResizePicture return a
 * StdPicture. SetPictureBestFit takes a StdPicture, while SavePicture and ResizePicture take an
 * IPicture.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using stdole;

namespace MileRex
{
    [ComImport]
    [TypeLibType((short)4304)]
    [Guid("3C90E2B2-D2C2-4C96-9F89-0D9A05D0C6E5")]
    public interface _GraphicsImpl
    {
        /// <summary>
        /// The byte array goes by reference, so the component may change or replace the caller's
        /// array during the call.
        /// </summary>
        [DispId(1610809344)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        StdPicture PictureFromByteArray([In][Out] ref Array b);
        /// <summary>
        /// The control is passed as plain IDispatch, so any late-bound object can be given, and the
        /// component reaches it by name at run time.
        /// </summary>
        [DispId(1610809345)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetPictureBestFit([In][MarshalAs(UnmanagedType.Interface)] StdPicture p, [In][MarshalAs(UnmanagedType.IDispatch)] object ctrl);
        [DispId(1610809347)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Convert([In][MarshalAs(UnmanagedType.BStr)] string Filename, [In][MarshalAs(UnmanagedType.BStr)] string NewFilename, [In] ImageFormats Format);
        [DispId(1610809348)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SavePicture([In][MarshalAs(UnmanagedType.Interface)] IPicture p, [In][MarshalAs(UnmanagedType.BStr)] string NewFilename, [In] ImageFormats Format);
        [DispId(1610809349)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        StdPicture LoadImage([In][MarshalAs(UnmanagedType.BStr)] string Filename);
        /// <summary>
        /// Width and height are given as doubles in pixels, so fractional sizes can be passed.
        /// </summary>
        [DispId(1610809352)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        StdPicture ResizePicture([In][MarshalAs(UnmanagedType.Interface)] IPicture pic, [In] double newWidthPixels, [In] double newHeightPixels);
        [DispId(1610809353)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool HasSupportedImageFileExtension([In][MarshalAs(UnmanagedType.BStr)] string sFilename);
    }
}

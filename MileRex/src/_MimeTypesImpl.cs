/*
 * Declares the COM interface for image detection and MIME type lookup, keyed by file name.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MileRex
{
    [ComImport]
    [TypeLibType((short)4304)]
    [Guid("DCDFA0E5-E92B-4D38-99D1-D2965BBC6D50")]
    public interface _MimeTypesImpl
    {
        [DispId(1610809344)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsImageFile([In][MarshalAs(UnmanagedType.BStr)] string sFilename);
        /// <summary>
        /// The result comes back as a BSTR, which the marshaler turns into a managed string and
        /// then frees.
        /// </summary>
        [DispId(1610809345)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetMimeType([In][MarshalAs(UnmanagedType.BStr)] string sFilename);
    }
}

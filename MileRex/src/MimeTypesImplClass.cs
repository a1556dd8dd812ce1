/*
 * Declares the COM class that reports, from a file name, whether it is an image and what MIME type
 * it has. Both calls are forwarded through _MimeTypesImpl.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MileRex
{
    [ComImport]
    [Guid("983CB33E-9DD8-40E9-B463-D313EF70E1CE")]
    [ClassInterface(ClassInterfaceType.None)]
    public class MimeTypesImplClass : _MimeTypesImpl, MimeTypesImpl
    {
        /// <summary>
        /// Only the name crosses, as a BSTR; no file contents are passed.
        /// </summary>
        [DispId(1610809344)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsImageFile([In][MarshalAs(UnmanagedType.BStr)] string sFilename);
        [DispId(1610809345)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetMimeType([In][MarshalAs(UnmanagedType.BStr)] string sFilename);
    }
}

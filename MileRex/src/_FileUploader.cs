/*
 * Declares a COM uploader that sends the file at a path under a destination name. An optional
 * Scripting Dictionary can carry extra parameters.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Scripting;

namespace MileRex
{
    [ComImport]
    [TypeLibType((short)4304)]
    [Guid("EA1D090B-EDFC-4874-ABBD-1D0BD831FD8D")]
    public interface _FileUploader
    {
        [DispId(1610809344)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Upload([In][MarshalAs(UnmanagedType.BStr)] string sFilePath, [In][MarshalAs(UnmanagedType.BStr)] string sDestFilename, [In][Optional][MarshalAs(UnmanagedType.Interface), IDispatchConstant] Dictionary @params);
    }
}

/*
 * Declares the callback that receives an uploaded file together with a Scripting Dictionary of the
 * parameters sent with it.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MileRex
{
    [ComImport]
    [TypeLibType((short)4304)]
    [Guid("B4072A70-6A52-40A5-9C11-E38A647C9E46")]
    public interface _IUploadHandler
    {
        [DispId(1610809344)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void HandleUpload([In][MarshalAs(UnmanagedType.Interface)] UploadedFile f, [In][MarshalAs(UnmanagedType.Interface)] Scripting.Dictionary @params);
    }
}

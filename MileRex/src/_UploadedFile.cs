/*
 * Declares the COM interface for an uploaded file, whose only method returns the contents as an
 * array.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MileRex
{
    [ComImport]
    [TypeLibType((short)4304)]
    [Guid("DAC613AE-ACF2-4CD7-AF84-6737B230D396")]
    public interface _UploadedFile
    {
        [DispId(1610809352)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        Array Contents();
    }
}

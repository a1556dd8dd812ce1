/*
 * Declares a COM downloader that takes a file path and returns a string. Cancel is offered
 * alongside the download call.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MileRex
{
    [ComImport]
    [TypeLibType((short)4304)]
    [Guid("EB2F3423-2CFE-476F-98E4-879C85748322")]
    public interface _FileDownloader
    {
        [DispId(1610809348)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Cancel();
        [DispId(1610809349)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Download([In][MarshalAs(UnmanagedType.BStr)] string sFilePath);
    }
}

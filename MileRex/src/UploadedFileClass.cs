/*
 * Declares the COM class for an uploaded file. Its only member returns the file's contents as an
 * array, under the same dispatch ID as _UploadedFile.Contents.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MileRex
{
    [ComImport]
    [TypeLibType((short)2)]
    [Guid("C15F807E-4674-40FF-9D71-D866F5CF8F80")]
    [ClassInterface(ClassInterfaceType.None)]
    public class UploadedFileClass : _UploadedFile, UploadedFile
    {
        [DispId(1610809352)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern Array Contents();
    }
}

/*
 * Holds a new and an old 16-bit sequence number in 4 bytes, NewSeqNo at offset 0 and OldSeqNo at
 * offset 2.
 */
using System;
using System.Runtime.InteropServices;

namespace MileRex
{
    [StructLayout(LayoutKind.Sequential, Pack = 2)]
    [Guid("65DB8E41-62EC-4788-B80F-B098DB5A1506")]
    public struct SeqNoMap
    {
        public short NewSeqNo;
        public short OldSeqNo;
    }
}

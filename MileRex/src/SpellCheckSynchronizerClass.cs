/*
 * Declares the creatable COM class for spell-check dictionary sync. Its extern members have no
 * managed body, and each call is forwarded by dispatch ID to the component.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MileRex
{
    [ComImport]
    [TypeLibType((short)2)]
    [Guid("EF95F12A-454E-4D26-A345-D78834774F79")]
    [ClassInterface(ClassInterfaceType.None)]
    public class SpellCheckSynchronizerClass : _SpellCheckSynchronizer, SpellCheckSynchronizer
    {
        /// <summary>
        /// The pull and push calls take no arguments and return nothing. Any failure reaches
        /// managed code only as an exception raised from a failing HRESULT.
        /// </summary>
        [DispId(1610809344)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PullCustomDictionaryFromDatabase();
        [DispId(1610809345)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PushCustomDictionaryToDatabase();
        [DispId(1610809346)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddWordToDatabase([In][MarshalAs(UnmanagedType.BStr)] string sWord);
        [DispId(1610809347)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Scripting.Dictionary PushWords([In][MarshalAs(UnmanagedType.BStr)] string sJsonArray);
    }
}

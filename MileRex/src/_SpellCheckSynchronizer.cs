/*
 * Declares the COM interface for syncing the custom spell-check dictionary with the database. It
 * can pull the dictionary, push it, add single words, or send a batch of words.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MileRex
{
    [ComImport]
    [Guid("AD901B74-B2FB-41DF-B164-DDDAB5CDD6EF")]
    [TypeLibType((short)4304)]
    public interface _SpellCheckSynchronizer
    {
        [DispId(1610809344)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PullCustomDictionaryFromDatabase();
        [DispId(1610809345)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PushCustomDictionaryToDatabase();
        [DispId(1610809346)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddWordToDatabase([In][MarshalAs(UnmanagedType.BStr)] string sWord);
        /// <summary>
        /// The words arrive as one JSON array string rather than a COM array. The call returns a
        /// Scripting Dictionary whose keys and values the component fills in.
        /// </summary>
        [DispId(1610809347)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Scripting.Dictionary PushWords([In][MarshalAs(UnmanagedType.BStr)] string sJsonArray);
    }
}

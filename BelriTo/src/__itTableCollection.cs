/*
 * Declares the dispatch-only events a table collection raises when items are added, removed or
 * reindexed, and when the primary entry changes. Item positions are passed as 16-bit shorts.
 */
namespace BelriTo {
    using System;
    using System.Runtime.InteropServices;
    
    
    [Guid("4325E02E-EDF4-4780-AA3F-0556E118373D"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    public interface __itTableCollection {
        
        [PreserveSig]
        [DispId(1)]
        void ItemAdded([In] short nIndex);
        
        /// <summary>
        /// ErrorMessage is passed by reference in both directions, so a handler can write text back
        /// to the collection.
        /// </summary>
        [PreserveSig]
        [DispId(2)]
        void CanRemoveItem([In] short nIndex, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string ErrorMessage);
        
        /// <summary>
        /// ItemRemovedEx gives the removed index and the item object, while ItemRemoved gives only
        /// a key value as a VARIANT.
        /// </summary>
        [PreserveSig]
        [DispId(3)]
        void ItemRemovedEx([In] short nRemovedIndex, [In, MarshalAs(UnmanagedType.Interface)] _itTableObject objItem);
        
        [PreserveSig]
        [DispId(4)]
        void ItemRemoved([In, MarshalAs(UnmanagedType.Struct)] object vKeyValue);
        
        [PreserveSig]
        [DispId(5)]
        void IndexChanged([In] short nIndex);
        
        [PreserveSig]
        [DispId(6)]
        void PrimaryStatusChanged([In, MarshalAs(UnmanagedType.Struct)] object vPrimarySeqNo);
    }
}

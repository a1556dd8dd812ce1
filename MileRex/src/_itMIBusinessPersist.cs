/*
 * Declares the dual COM interface for business records. Besides fetch, delete and save, it adds a
 * history fetch, a check on one address sequence, and a merge of two int numbers. Both fetch
 * methods take bViewSecureIncd, and FetchHistory also takes bLoadFullHistory. Every C# bool here
 * crosses to COM as a VARIANT_BOOL.
 */
namespace MileRex {
    using System.Runtime.InteropServices;
    
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("B28896D6-7810-4A56-B5FE-8CC0F3A02FBE")]
    public interface _itMIBusinessPersist {
        
        /// <summary>
        /// bViewSecureIncd is marshaled as a VARIANT_BOOL, so true reaches the server as -1 and
        /// false as 0. The declaration puts no limit on lKey beyond its 32-bit int range.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020000)]
        MSXML2.IXMLDOMDocument3 Fetch(
                    [System.Runtime.InteropServices.InAttribute()] int lKey, 
                    [System.Runtime.InteropServices.InAttribute()] bool bViewSecureIncd);
        
        /// <summary>
        /// Takes the same lKey and bViewSecureIncd as Fetch, plus bLoadFullHistory. All three
        /// arguments are positional, so the two bools can be swapped without any compile error.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020001)]
        MSXML2.IXMLDOMDocument3 FetchHistory(
                    [System.Runtime.InteropServices.InAttribute()] int lKey, 
                    [System.Runtime.InteropServices.InAttribute()] bool bViewSecureIncd, 
                    [System.Runtime.InteropServices.InAttribute()] bool bLoadFullHistory);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020002)]
        void Delete(
                    [System.Runtime.InteropServices.InAttribute()] int lBusinessNo, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sAuditDesc);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020003)]
        void Save(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref MSXML2.IXMLDOMDocument3 oDoc, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sAuditDesc);
        
        /// <summary>
        /// nSeqNo is a 16-bit short, so a caller holding an int must narrow it. An unchecked cast
        /// of 40000 wraps to -25536 and would ask about a different sequence. The VARIANT_BOOL
        /// answer comes back as a .NET bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020005)]
        bool OkToRemoveAddrSeq(
                    [System.Runtime.InteropServices.InAttribute()] int lBusnNo, 
                    [System.Runtime.InteropServices.InAttribute()] short nSeqNo, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sTable, 
                    [System.Runtime.InteropServices.InAttribute()] int lKey);
        
        /// <summary>
        /// lTargetNo and lOtherNo are both plain ints in fixed positions, so passing them in the
        /// opposite order compiles cleanly; nothing in the interface checks which is which. Merge
        /// returns nothing, so a failure reaches the caller only as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020006)]
        void Merge(
                    [System.Runtime.InteropServices.InAttribute()] int lTargetNo, 
                    [System.Runtime.InteropServices.InAttribute()] int lOtherNo);
    }
}

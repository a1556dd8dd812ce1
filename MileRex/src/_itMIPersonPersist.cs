/*
 * Declares the dual COM interface for person records. Alongside fetch, history fetch, delete and
 * save, it offers two yes-or-no checks, one on a name sequence and one on an address sequence.
 * Both checks share one argument shape: person number, short sequence, table name and key. Merge
 * also takes bIsAdult. Delete, Save and Merge return nothing and report failure only by exception.
 */
namespace MileRex {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The GUID is the interface id the runtime asks for in QueryInterface. Changing it stops casts
    /// from a server object to this interface, and changing the member list misroutes calls.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("A812C775-12DC-458B-9A21-01EEA2FBA3B6")]
    public interface _itMIPersonPersist {
        
        /// <summary>
        /// bViewSecureIncd is the second positional argument and must always be supplied, because
        /// the signature gives it no default value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020000)]
        MSXML2.IXMLDOMDocument3 Fetch(
                    [System.Runtime.InteropServices.InAttribute()] int lKey, 
                    [System.Runtime.InteropServices.InAttribute()] bool bViewSecureIncd);
        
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
                    [System.Runtime.InteropServices.InAttribute()] int lPersonNo, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sAuditDesc);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020003)]
        void Save(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref MSXML2.IXMLDOMDocument3 oDoc, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sAuditDesc);
        
        /// <summary>
        /// OkToRemoveNameSeq and OkToRemoveAddrSeq share one signature, so calling the wrong one
        /// compiles without warning; only the method name tells them apart. sTable crosses as a
        /// BSTR and lKey as a 32-bit int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020006)]
        bool OkToRemoveNameSeq(
                    [System.Runtime.InteropServices.InAttribute()] int lPersonNo, 
                    [System.Runtime.InteropServices.InAttribute()] short nSeqNo, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sTable, 
                    [System.Runtime.InteropServices.InAttribute()] int lKey);
        
        /// <summary>
        /// As with the name-sequence check, the result is a VARIANT_BOOL converted to bool: 0 maps
        /// to false and any nonzero value to true.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020007)]
        bool OkToRemoveAddrSeq(
                    [System.Runtime.InteropServices.InAttribute()] int lPersonNo, 
                    [System.Runtime.InteropServices.InAttribute()] short nSeqNo, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sTable, 
                    [System.Runtime.InteropServices.InAttribute()] int lKey);
        
        /// <summary>
        /// bIsAdult is marshaled as a VARIANT_BOOL like the other flags here. lTargetNo and
        /// lOtherNo are both ints, so the compiler cannot catch them being passed in swapped order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020009)]
        void Merge(
                    [System.Runtime.InteropServices.InAttribute()] int lTargetNo, 
                    [System.Runtime.InteropServices.InAttribute()] int lOtherNo, 
                    [System.Runtime.InteropServices.InAttribute()] bool bIsAdult);
    }
}

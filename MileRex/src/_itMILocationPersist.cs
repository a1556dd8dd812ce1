/*
 * Declares the dual COM interface for location records. It has key-based Fetch and FetchHistory
 * with the bViewSecureIncd and bLoadFullHistory flags, plus Delete and Save with an sAuditDesc. It
 * also has AddStreetName and two argument-free calls that return documents of unique streets and
 * descriptions. Each document crosses as an IXMLDOMDocument3 interface pointer, so the caller
 * holds a runtime-callable wrapper over the server's object, not a managed XML tree.
 */
namespace MileRex {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Because the interface is dispatchable as well as dual, late-bound callers can reach these
    /// members through IDispatch by their DispId values. Those ids must match the server's type
    /// library, or late-bound calls fail.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("86C9826D-B686-4EAB-B481-028AD683EDBB")]
    public interface _itMILocationPersist {
        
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
                    [System.Runtime.InteropServices.InAttribute()] int lLocIdNo, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sAuditDesc);
        
        /// <summary>
        /// After Save, the oDoc variable may point to a different document from the one passed in.
        /// Any other variable still holding the old reference does not see the replacement.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020003)]
        void Save(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref MSXML2.IXMLDOMDocument3 oDoc, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sAuditDesc);
        
        /// <summary>
        /// The return is marshaled as a 32-bit signed integer (I4), matching the C# int. sName
        /// travels as a BSTR, and nTypeNo is a 16-bit short limited to -32768..32767.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I4)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020007)]
        int AddStreetName(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sName, 
                    [System.Runtime.InteropServices.InAttribute()] short nTypeNo);
        
        /// <summary>
        /// Takes no arguments, so the result depends only on server-side state. If the server hands
        /// back a null interface pointer, the caller receives null, so check before use.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020008)]
        MSXML2.IXMLDOMDocument3 FetchUniqueStreets();
        
        /// <summary>
        /// Holding the returned wrapper keeps the server's document object alive until the wrapper
        /// is collected or released with Marshal.ReleaseComObject.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020009)]
        MSXML2.IXMLDOMDocument3 FetchUniqueDescriptions();
    }
}

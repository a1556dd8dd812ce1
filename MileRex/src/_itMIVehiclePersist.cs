/*
 * Declares the dual COM interface for vehicle records, shaped like the property interface. Fetch
 * and FetchHistory return an IXMLDOMDocument3 for an int key, Delete takes lVehicleNo with an
 * sAuditDesc, and Save takes a document by reference. The interface itself enforces no call order
 * among these members.
 */
namespace MileRex {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Under the dual layout, early-bound calls use the vtable and late-bound calls use IDispatch
    /// with the DispIds below. Both the declared order and the ids must agree with the server.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("7F5812ED-455C-4074-BF90-17B21680C552")]
    public interface _itMIVehiclePersist {
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020000)]
        MSXML2.IXMLDOMDocument3 Fetch(
                    [System.Runtime.InteropServices.InAttribute()] int lKey, 
                    [System.Runtime.InteropServices.InAttribute()] bool bViewSecureIncd);
        
        /// <summary>
        /// bLoadFullHistory comes third, after bViewSecureIncd. Both are bools, so mixing up their
        /// positions compiles and changes the request without any error.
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
                    [System.Runtime.InteropServices.InAttribute()] int lVehicleNo, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sAuditDesc);
        
        /// <summary>
        /// Save returns nothing; its outcome, if any, is the document the server leaves in oDoc.
        /// Callers that need the saved state must read oDoc after the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020003)]
        void Save(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref MSXML2.IXMLDOMDocument3 oDoc, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sAuditDesc);
    }
}

/*
 * Declares a creatable COM class that fetches, deletes and saves ticket records as MSXML documents
 * on the records server. It also looks up a ticket number from an identifier and sends a
 * notice-printed update by key. Both of these pass their arguments as VARIANTs, so the .NET type
 * of the value chosen by the caller decides what the server receives.
 */
namespace MileRex {
    using System.Runtime.InteropServices;
    
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("CF5800BC-F9D8-424D-92A5-E64C637D01F7")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("MileRex.__itTicketPersist\0\0")]
    public class itTicketPersistClass : _itTicketPersist, itTicketPersist, __itTicketPersist_Event {
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809344)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern MSXML2.IXMLDOMDocument3 Fetch([System.Runtime.InteropServices.InAttribute()] int lKey);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809345)]
        public virtual extern void Delete([System.Runtime.InteropServices.InAttribute()] int lTicketNo, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)] string sAuditDesc);
        
        /// <summary>
        /// After Save, the oDoc variable may hold a different document object, because the
        /// parameter is passed by reference and marked In and Out.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809346)]
        public virtual extern void Save([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)] ref MSXML2.IXMLDOMDocument3 oDoc, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)] string sAuditDesc);
        
        /// <summary>
        /// Both the argument and the result are VARIANTs. The result's .NET type is decided by what
        /// the server returns: VT_EMPTY arrives as null and VT_I4 as an int, so test the type
        /// before casting.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809347)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetTicketNoById([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Struct)] object vId);
        
        /// <summary>
        /// vKey crosses as a VARIANT built from the boxed argument, and the method returns no value
        /// to confirm the update.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809348)]
        public virtual extern void UpdateNoticePrinted([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Struct)] object vKey);
    }
}

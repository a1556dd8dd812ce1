/*
 * Declares a creatable COM class that fetches, deletes and saves warrant records as MSXML
 * documents via the records server, and looks up a warrant number from an identifier. Fetch and
 * Delete take 32-bit integer keys, and Delete and Save include an audit description string.
 */
namespace MileRex {
    using System.Runtime.InteropServices;
    
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("B6476C74-E2AA-429C-B2A8-F2626559ABE6")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("MileRex.__itWarrantPersist\0\0")]
    public class itWarrantPersistClass : _itWarrantPersist, itWarrantPersist, __itWarrantPersist_Event {
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809344)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern MSXML2.IXMLDOMDocument3 Fetch([System.Runtime.InteropServices.InAttribute()] int lKey);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809345)]
        public virtual extern void Delete([System.Runtime.InteropServices.InAttribute()] int lWarrantNo, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)] string sAuditDesc);
        
        /// <summary>
        /// Read oDoc again after Save, since its In and Out by-reference declaration lets the
        /// server return a different document in the same variable.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809346)]
        public virtual extern void Save([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)] ref MSXML2.IXMLDOMDocument3 oDoc, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)] string sAuditDesc);
        
        /// <summary>
        /// vId and the result are both VARIANTs. What the method returns depends on the variant
        /// type the server sends back, so a null or non-integer result must be handled before
        /// casting.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809347)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetWarrantNoById([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Struct)] object vId);
    }
}

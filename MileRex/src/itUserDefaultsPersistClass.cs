/*
 * Declares a creatable COM class that fetches, deletes and saves a user's defaults as MSXML
 * documents through the records server. Unlike the record classes, Fetch and Delete are keyed by a
 * user-id string rather than an integer number.
 */
namespace MileRex {
    using System.Runtime.InteropServices;
    
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("F0FA013C-5951-4B45-91C9-0C64191E6FC6")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("MileRex.__itUserDefaultsPersist\0\0")]
    public class itUserDefaultsPersistClass : _itUserDefaultsPersist, itUserDefaultsPersist, __itUserDefaultsPersist_Event {
        
        /// <summary>
        /// strUserId crosses as a BSTR, and a null string goes across as a null BSTR. The returned
        /// document wrapper is null if the server supplies no interface pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809344)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern MSXML2.IXMLDOMDocument3 Fetch([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)] string strUserId);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809345)]
        public virtual extern void Delete([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)] string strUserId, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)] string sAuditDesc);
        
        /// <summary>
        /// oDoc is by reference with In and Out, so the document the server leaves in the variable
        /// after the call is the one to keep using.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809346)]
        public virtual extern void Save([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)] ref MSXML2.IXMLDOMDocument3 oDoc, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)] string sAuditDesc);
    }
}

/*
 * Declares a creatable COM class that reads, removes and stores restraining-order records as MSXML
 * documents through the records server. Fetch and Delete take 32-bit integer keys, and Delete and
 * Save also take an audit description string.
 */
namespace MileRex {
    using System.Runtime.InteropServices;
    
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("FF973626-1815-4873-8D05-5325BEAC4060")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("MileRex.__itRestraintPersist\0\0")]
    public class itRestraintPersistClass : _itRestraintPersist, itRestraintPersist, __itRestraintPersist_Event {
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809344)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern MSXML2.IXMLDOMDocument3 Fetch([System.Runtime.InteropServices.InAttribute()] int lKey);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809345)]
        public virtual extern void Delete([System.Runtime.InteropServices.InAttribute()] int lOrderNo, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)] string sAuditDesc);
        
        /// <summary>
        /// oDoc is a ref parameter marked In and Out, so the server can hand back a different
        /// document than the one passed. Callers holding the old reference elsewhere will not see
        /// the replacement.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809346)]
        public virtual extern void Save([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)] ref MSXML2.IXMLDOMDocument3 oDoc, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)] string sAuditDesc);
    }
}

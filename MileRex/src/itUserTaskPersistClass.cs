/*
 * Declares a creatable COM class that fetches, deletes and saves user tasks as MSXML documents on
 * the records server. It can also delete tasks linked to a module key and a foreign key. Fetch and
 * Delete take 32-bit task keys, and Delete and Save carry an audit description string.
 */
namespace MileRex {
    using System.Runtime.InteropServices;
    
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("1909AF24-EB27-471F-8181-ED1AA20BDC93")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("MileRex.__itUserTaskPersist\0\0")]
    public class itUserTaskPersistClass : _itUserTaskPersist, itUserTaskPersist, __itUserTaskPersist_Event {
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809344)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern MSXML2.IXMLDOMDocument3 Fetch([System.Runtime.InteropServices.InAttribute()] int lKey);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809345)]
        public virtual extern void Delete([System.Runtime.InteropServices.InAttribute()] int lTaskNo, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)] string sAuditDesc);
        
        /// <summary>
        /// The module key is a BSTR string and lFKey is a 32-bit int. Unlike Delete, this method
        /// takes no audit description.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809346)]
        public virtual extern void DeleteRelatedTasks([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)] string sModuleKey, [System.Runtime.InteropServices.InAttribute()] int lFKey);
        
        /// <summary>
        /// Save's DispId here is 1610809347, not the 1610809346 used by the other classes. Ids
        /// belong to each class's interface, so copy them from this type library rather than from
        /// another class. oDoc may be replaced on return.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809347)]
        public virtual extern void Save([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)] ref MSXML2.IXMLDOMDocument3 oDoc, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)] string sAuditDesc);
    }
}

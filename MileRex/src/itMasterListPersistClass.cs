/*
 * Declares a creatable COM class that loads the records server's reference lists, each returned as
 * an MSXML DOM document, along with a few calls that return nothing. Every method is extern and
 * has no managed body, so each call crosses COM to the server object created for this class's
 * GUID, and only that object decides what a document contains. The .NET side holds no fields and
 * shares no state between calls. Any link between a call such as InvalidateCacheSection and a
 * later fetch lives inside the server object, and nothing here enforces a call order.
 */
namespace MileRex {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Creating an instance with new creates the COM object registered under this GUID. If that
    /// server is not registered on the workstation, construction throws a COMException.
    /// ClassInterfaceType.None means no class interface is exposed, so members are reached through
    /// _itMasterListPersist and itMasterListPersist.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("28FDD8CB-0419-4869-994B-893FF5088386")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class itMasterListPersistClass : _itMasterListPersist, itMasterListPersist {
        
        /// <summary>
        /// Each DispId must equal the id in the server's type library, because late-bound IDispatch
        /// calls pick the method by that id. Ids are matched one by one, not by order, so
        /// 1610809348 being absent from this class shifts nothing. nTableNo is a 16-bit short, so
        /// an unchecked cast from a larger int wraps: for example, 32768 arrives as -32768.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809346)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern MSXML2.IXMLDOMDocument3 FetchTable([System.Runtime.InteropServices.InAttribute()] short nTableNo);
        
        /// <summary>
        /// The returned interface pointer is wrapped in a runtime callable wrapper, and a null
        /// pointer from the server arrives as null, so check the result before use.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809347)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern MSXML2.IXMLDOMDocument3 FetchLoadedTables();
        
        /// <summary>
        /// Takes nothing and returns no status, so a failure reported by the server reaches the
        /// caller only as an exception mapped from its HRESULT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809349)]
        public virtual extern void InvalidateEmployeeCache();
        
        /// <summary>
        /// sSectionName crosses as a BSTR, and a null .NET string goes across as a null BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809350)]
        public virtual extern void InvalidateCacheSection([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)] string sSectionName);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809351)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern MSXML2.IXMLDOMDocument3 FetchPersonnel();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809352)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern MSXML2.IXMLDOMDocument3 FetchK9s();

        [System.Runtime.InteropServices.DispIdAttribute(1610809353)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern MSXML2.IXMLDOMDocument3 FetchOffenses();
        
        /// <summary>
        /// Unlike the methods around it, this one returns a BSTR converted to a .NET string rather
        /// than a document. nNo has the same 16-bit range as nTableNo.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809354)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string FetchOffenseText([System.Runtime.InteropServices.InAttribute()] short nNo);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809355)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern MSXML2.IXMLDOMDocument3 FetchTicketViolations();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809356)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern MSXML2.IXMLDOMDocument3 FetchAgencies();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809357)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern MSXML2.IXMLDOMDocument3 FetchStorageLocations();
        
        /// <summary>
        /// This is the only report call that takes an argument, a BSTR string, while
        /// FetchAllReportDefs takes none. itModuleNumbers values are integers and cannot be passed
        /// here without conversion.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809358)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern MSXML2.IXMLDOMDocument3 FetchReportDefs([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)] string sModule);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809359)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern MSXML2.IXMLDOMDocument3 FetchAllReportDefs();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809360)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern MSXML2.IXMLDOMDocument3 FetchAttachmentFolders();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809361)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern MSXML2.IXMLDOMDocument3 FetchStreetNames();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809362)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern MSXML2.IXMLDOMDocument3 FetchServerInfo();
        
        /// <summary>
        /// Takes and returns nothing. This wrapper keeps no copies of earlier documents, so any
        /// document already fetched is left exactly as the caller holds it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809363)]
        public virtual extern void Refresh();
        
        /// <summary>
        /// The caller receives a wrapper over a DOM created by the server. The underlying COM
        /// reference is released when that wrapper is collected or passed to
        /// Marshal.ReleaseComObject.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809364)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern MSXML2.IXMLDOMDocument3 CreateMasterCacheDocument();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809365)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern MSXML2.IXMLDOMDocument3 FetchUsers();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809366)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern MSXML2.IXMLDOMDocument3 FetchUserGroups();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809367)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern MSXML2.IXMLDOMDocument3 FetchUserGroupPermissions();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809368)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern MSXML2.IXMLDOMDocument3 FetchModules();
    }
}

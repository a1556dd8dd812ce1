/*
 * Declares a creatable COM class that asks the records server for user details, authenticates a
 * user, reads defaults, licence, install and product-registration documents, and returns a
 * connection count. It has no events, and each method is a single COM call with no state kept on
 * the .NET side.
 */
namespace MileRex {
    using System.Runtime.InteropServices;
    
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("882153EC-34C5-4317-ABAD-36C3B78A8D97")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class itSystemInfoPersistClass : _itSystemInfoPersist, itSystemInfoPersist {
        
        /// <summary>
        /// sId crosses as a BSTR, and the result is a DOM document wrapper that is null if the
        /// server returns no interface pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809344)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern MSXML2.IXMLDOMDocument3 FetchUser([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)] string sId);
        
        /// <summary>
        /// Both the identifier and the password cross as BSTR strings. The outcome comes back only
        /// as a document, so the caller must read that document to learn the result.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809345)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern MSXML2.IXMLDOMDocument3 AuthenticateUser([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)] string sId, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)] string sPswd);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809346)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern MSXML2.IXMLDOMDocument3 FetchDefaults();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809347)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern MSXML2.IXMLDOMDocument3 FetchLicenseInformation();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809348)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern MSXML2.IXMLDOMDocument3 FetchInstallOptions();
        
        /// <summary>
        /// DispIds jump from 1610809348 to 1610809351 here. Each id must match the server's type
        /// library individually, so do not renumber them to close the gap.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809351)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern MSXML2.IXMLDOMDocument3 FetchProductRegistration();
        
        /// <summary>
        /// Returns a plain 32-bit int rather than a document.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809352)]
        public virtual extern int GetConnectionCount();
    }
}

/*
 * Declares the dual COM interface for the server's lookup data. Most members take no arguments and
 * return an IXMLDOMDocument3 for one list, such as personnel, K9s, offenses, agencies, users or
 * modules. A few take a selector instead: a short table number, a module string for report
 * definitions, or an offense number for one text returned as a string. InvalidateEmployeeCache,
 * InvalidateCacheSection and Refresh return nothing and report failure only by exception. Each
 * list fetch is its own COM call, so fetching many lists means many calls.
 */
namespace MileRex {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Members must stay in vtable order after IDispatch's seven slots, with FetchTable first.
    /// Inserting a member shifts every later slot and misroutes those calls.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("85C7F7DD-25C0-4E35-AD3B-65C1BF0ED617")]
    public interface _itMasterListPersist {
        
        /// <summary>
        /// nTableNo is a 16-bit short, so table numbers must fall within -32768..32767. An int
        /// above that range needs a cast that wraps: 32768 becomes -32768.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020002)]
        MSXML2.IXMLDOMDocument3 FetchTable([System.Runtime.InteropServices.InAttribute()] short nTableNo);
        
        /// <summary>
        /// Takes no arguments and returns a document built by the server. The declaration says
        /// nothing about the shape of that XML.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020003)]
        MSXML2.IXMLDOMDocument3 FetchLoadedTables();
        
        /// <summary>
        /// Takes no arguments and returns nothing, so a successful call gives the caller no data to
        /// check.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020005)]
        void InvalidateEmployeeCache();
        
        /// <summary>
        /// sSectionName is marshaled as a BSTR. The declaration passes any string, including an
        /// empty one, to the server unchecked.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020006)]
        void InvalidateCacheSection([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sSectionName);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020007)]
        MSXML2.IXMLDOMDocument3 FetchPersonnel();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020008)]
        MSXML2.IXMLDOMDocument3 FetchK9s();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020009)]
        MSXML2.IXMLDOMDocument3 FetchOffenses();
        
        /// <summary>
        /// Unlike the members around it, this returns a string. The marshaler turns the server's
        /// BSTR into a .NET string and frees the BSTR, so the caller has nothing to release. nNo is
        /// a short, like nTableNo.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispIdAttribute(0x6002000A)]
        string FetchOffenseText([System.Runtime.InteropServices.InAttribute()] short nNo);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(0x6002000B)]
        MSXML2.IXMLDOMDocument3 FetchTicketViolations();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(0x6002000C)]
        MSXML2.IXMLDOMDocument3 FetchAgencies();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(0x6002000D)]
        MSXML2.IXMLDOMDocument3 FetchStorageLocations();
        
        /// <summary>
        /// sModule selects which definitions to return and travels as a BSTR. FetchAllReportDefs
        /// below is the counterpart that takes no selector.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(0x6002000E)]
        MSXML2.IXMLDOMDocument3 FetchReportDefs([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sModule);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(0x6002000F)]
        MSXML2.IXMLDOMDocument3 FetchAllReportDefs();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020010)]
        MSXML2.IXMLDOMDocument3 FetchAttachmentFolders();
        
        /// <summary>
        /// Takes no arguments. Reading street names happens here, while AddStreetName lives on the
        /// location interface, so reading and adding go through two different server interfaces.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020011)]
        MSXML2.IXMLDOMDocument3 FetchStreetNames();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020012)]
        MSXML2.IXMLDOMDocument3 FetchServerInfo();
        
        /// <summary>
        /// Takes nothing and returns nothing. Like every COM call here, it blocks until the server
        /// returns, and a failure arrives as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020013)]
        void Refresh();
        
        /// <summary>
        /// Returns the same IXMLDOMDocument3 type as the fetch methods, so code that reads those
        /// documents can also take this one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020014)]
        MSXML2.IXMLDOMDocument3 CreateMasterCacheDocument();
        
        /// <summary>
        /// FetchUsers, FetchUserGroups, FetchUserGroupPermissions and FetchModules are four
        /// separate argument-free calls. A caller that needs all four makes four COM calls and gets
        /// four independent documents.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020015)]
        MSXML2.IXMLDOMDocument3 FetchUsers();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020016)]
        MSXML2.IXMLDOMDocument3 FetchUserGroups();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020017)]
        MSXML2.IXMLDOMDocument3 FetchUserGroupPermissions();
        
        /// <summary>
        /// FetchModules is the 22nd declared member, so it sits in vtable slot 28 counting from 0
        /// (7 + 21). Only a member appended after it would leave every existing slot unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020018)]
        MSXML2.IXMLDOMDocument3 FetchModules();
    }
}

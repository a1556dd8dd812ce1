/*
 * Gives .NET code typed access to a COM records server whose records travel as MSXML documents.
 * Each interface matches a dual interface in the server's type library by GUID, member order and
 * DispId. Each class binds a CLSID, so constructing it creates the server object, and its extern
 * methods pass every call straight to that object. Most types pair a Fetch that returns an
 * IXMLDOMDocument3 with a by-reference Save and a key-based Delete. A failing HRESULT from any
 * call surfaces as a COMException, because no method uses PreserveSig.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using MSXML2;

namespace MileRex
{
    /// <summary>
    /// The GUID is the interface ID the runtime passes to QueryInterface, so it must equal the
    /// server's value exactly. With no InterfaceType attribute, a ComImport interface is treated as
    /// dual, so calls go through vtable slots in declaration order; reordering or inserting members
    /// sends calls to the wrong server method.
    /// </summary>
    [Guid("64D88ACB-F902-4749-A895-3CC86FD84A47")]
    [TypeLibType(4304)]
    [ComImport]
    public interface _itRequestInfo
    {
        /// <summary>
        /// The XML arrives as a string and is marshaled as a BSTR rather than as a DOM object.
        /// </summary>
        [DispId(1610809355)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Initialize([In][MarshalAs(UnmanagedType.BStr)] string sXML);

        /// <summary>
        /// The object parameter is marshaled as a VARIANT, so any value a VARIANT can hold may be
        /// passed; an int, for example, goes as VT_I4.
        /// </summary>
        [DispId(1610809356)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddParameter([In][MarshalAs(UnmanagedType.Struct)] object paramValue);
    }

    /// <summary>
    /// Members must stay in this order: Fetch, Delete, Save, matching the DispIds that rise by one
    /// from Fetch.
    /// </summary>
    [Guid("F9CC1AA5-79A8-4C23-B434-468A74CB1E6C")]
    [TypeLibType(4304)]
    [ComImport]
    public interface _itRestraintPersist
    {
        [DispId(1610809344)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IXMLDOMDocument3 Fetch([In] int lKey);

        [DispId(1610809345)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Delete([In] int lOrderNo, [In][MarshalAs(UnmanagedType.BStr)] string sAuditDesc);

        /// <summary>
        /// The document goes both ways by reference, so the server may replace it; callers should
        /// read oDoc after the call instead of keeping the reference they passed in.
        /// </summary>
        [DispId(1610809346)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Save([In][Out][MarshalAs(UnmanagedType.Interface)] ref IXMLDOMDocument3 oDoc, [In][MarshalAs(UnmanagedType.BStr)] string sAuditDesc);
    }

    /// <summary>
    /// Every method but GetConnectionCount returns its result as a DOM document rather than as
    /// typed values.
    /// </summary>
    [Guid("22B716E8-9AE2-43DB-A9A4-245804DC0313")]
    [TypeLibType(4304)]
    [ComImport]
    public interface _itSystemInfoPersist
    {
        [DispId(1610809344)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IXMLDOMDocument3 FetchUser([In][MarshalAs(UnmanagedType.BStr)] string sId);

        /// <summary>
        /// Both the ID and the password are marshaled as BSTRs, and the result comes back as a
        /// document rather than a bool.
        /// </summary>
        [DispId(1610809345)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IXMLDOMDocument3 AuthenticateUser([In][MarshalAs(UnmanagedType.BStr)] string sId, [In][MarshalAs(UnmanagedType.BStr)] string sPswd);

        [DispId(1610809346)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IXMLDOMDocument3 FetchDefaults();

        [DispId(1610809347)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IXMLDOMDocument3 FetchLicenseInformation();

        [DispId(1610809348)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IXMLDOMDocument3 FetchInstallOptions();

        [DispId(1610809351)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IXMLDOMDocument3 FetchProductRegistration();

        /// <summary>
        /// The DispIds on this interface skip from 1610809348 to 1610809351, so DispIds here cannot
        /// be inferred from member position; each one is taken as written.
        /// </summary>
        [DispId(1610809352)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetConnectionCount();
    }

    /// <summary>
    /// Adds ID-to-number lookup and notice marking to the Fetch, Delete and Save set that the
    /// restraint interface also has.
    /// </summary>
    [Guid("9217A94E-EBA6-40EF-9D92-3B3676411826")]
    [TypeLibType(4304)]
    [ComImport]
    public interface _itTicketPersist
    {
        [DispId(1610809344)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IXMLDOMDocument3 Fetch([In] int lKey);

        [DispId(1610809345)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Delete([In] int lTicketNo, [In][MarshalAs(UnmanagedType.BStr)] string sAuditDesc);

        [DispId(1610809346)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Save([In][Out][MarshalAs(UnmanagedType.Interface)] ref IXMLDOMDocument3 oDoc, [In][MarshalAs(UnmanagedType.BStr)] string sAuditDesc);

        /// <summary>
        /// Both the ID and the result are VARIANTs, so the caller has to check the returned
        /// object's runtime type before casting it.
        /// </summary>
        [DispId(1610809347)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetTicketNoById([In][MarshalAs(UnmanagedType.Struct)] object vId);

        /// <summary>
        /// The key is a VARIANT rather than the int that Fetch and Delete take, so a non-integer
        /// key can be passed here.
        /// </summary>
        [DispId(1610809348)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UpdateNoticePrinted([In][MarshalAs(UnmanagedType.Struct)] object vKey);
    }

    /// <summary>
    /// Keys are string user IDs rather than the int keys used by the other persist interfaces.
    /// </summary>
    [Guid("64A11F46-B6C6-4D6E-89B1-10E5562111A0")]
    [TypeLibType(4304)]
    [ComImport]
    public interface _itUserDefaultsPersist
    {
        [DispId(1610809344)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IXMLDOMDocument3 Fetch([In][MarshalAs(UnmanagedType.BStr)] string strUserId);

        [DispId(1610809345)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Delete([In][MarshalAs(UnmanagedType.BStr)] string strUserId, [In][MarshalAs(UnmanagedType.BStr)] string sAuditDesc);

        [DispId(1610809346)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Save([In][Out][MarshalAs(UnmanagedType.Interface)] ref IXMLDOMDocument3 oDoc, [In][MarshalAs(UnmanagedType.BStr)] string sAuditDesc);
    }

    /// <summary>
    /// DeleteRelatedTasks takes the slot after Delete, which moves Save to DispId 1610809347 here
    /// instead of 1610809346.
    /// </summary>
    [Guid("C9C6A45A-DEB8-431C-90BB-9D40A1A92A08")]
    [TypeLibType(4304)]
    [ComImport]
    public interface _itUserTaskPersist
    {
        [DispId(1610809344)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IXMLDOMDocument3 Fetch([In] int lKey);

        [DispId(1610809345)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Delete([In] int lTaskNo, [In][MarshalAs(UnmanagedType.BStr)] string sAuditDesc);

        /// <summary>
        /// Removal is selected by a module key string plus a foreign key, not by task number.
        /// </summary>
        [DispId(1610809346)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteRelatedTasks([In][MarshalAs(UnmanagedType.BStr)] string sModuleKey, [In] int lFKey);

        [DispId(1610809347)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Save([In][Out][MarshalAs(UnmanagedType.Interface)] ref IXMLDOMDocument3 oDoc, [In][MarshalAs(UnmanagedType.BStr)] string sAuditDesc);
    }

    /// <summary>
    /// Mirrors the ticket interface's Fetch, Delete, Save and lookup by ID, without notice marking.
    /// </summary>
    [Guid("E5734B17-0B74-47BE-8B9C-9C08AB161493")]
    [TypeLibType(4304)]
    [ComImport]
    public interface _itWarrantPersist
    {
        [DispId(1610809344)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IXMLDOMDocument3 Fetch([In] int lKey);

        [DispId(1610809345)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Delete([In] int lWarrantNo, [In][MarshalAs(UnmanagedType.BStr)] string sAuditDesc);

        [DispId(1610809346)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Save([In][Out][MarshalAs(UnmanagedType.Interface)] ref IXMLDOMDocument3 oDoc, [In][MarshalAs(UnmanagedType.BStr)] string sAuditDesc);

        /// <summary>
        /// The ID and the result are both VARIANTs, as in the ticket lookup.
        /// </summary>
        [DispId(1610809347)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetWarrantNoById([In][MarshalAs(UnmanagedType.Struct)] object vId);
    }

    /// <summary>
    /// The enum carries a GUID so it can be matched to the enum of that identity in the type
    /// library.
    /// </summary>
    [Guid("5AA9BF31-36EB-4FC4-9605-4607D3CF12B7")]
    public enum dsMessageCode
    {
        /// <summary>
        /// The seven values are consecutive and ascending, so each one is itNoRowsFound plus its
        /// position; itDeleteConflict, for example, is -1550900440 + 6 = -1550900434. Changing any
        /// value breaks comparisons against codes the server returns.
        /// </summary>
        itNoRowsFound = -1550900440,
        itTableNotFound = -1550900439,
        itTableValueNotFound = -1550900438,
        itNoCriteria = -1550900437,
        itUpdateConflict = -1550900436,
        itIdNotUnique = -1550900435,
        itDeleteConflict = -1550900434
    }

    /// <summary>
    /// Constructing this class creates the COM object for the CLSID in its Guid attribute. The
    /// ComSourceInterfaces string is a list of event interface names separated by nulls and ended
    /// by a double null. With ClassInterfaceType.None, callers reach the object only through the
    /// interfaces in its base list.
    /// </summary>
    [Guid("36477CEF-16DF-41CE-9FDC-72B07D8542EF")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("MileRex.__itAccidentPersist\0\0")]
    [ComImport]
    public class itAccidentPersistClass : _itAccidentPersist, itAccidentPersist, __itAccidentPersist_Event
    {
        [DispId(1610809344)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IXMLDOMDocument3 Fetch([In] int lKey);

        [DispId(1610809345)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IXMLDOMDocument3 FetchCarriers();

        [DispId(1610809346)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete([In] int lAccidentNo, [In][MarshalAs(UnmanagedType.BStr)] string sAuditDesc);

        /// <summary>
        /// The document is passed by reference in both directions, so read it again after the call.
        /// </summary>
        [DispId(1610809347)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In][Out][MarshalAs(UnmanagedType.Interface)] ref IXMLDOMDocument3 oDoc, [In][MarshalAs(UnmanagedType.BStr)] string sAuditDesc);

        /// <summary>
        /// Unlike Save, this call takes no description string, only the document, by reference.
        /// </summary>
        [DispId(1610809348)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SaveCarriers([In][Out][MarshalAs(UnmanagedType.Interface)] ref IXMLDOMDocument3 oDoc);

        /// <summary>
        /// The bool return is marshaled as a COM VARIANT_BOOL, so the server's true arrives as
        /// true.
        /// </summary>
        [DispId(1610809352)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool AccidentsExist();

        /// <summary>
        /// nSeqNo is a 16-bit short, so sequence numbers must fit between -32768 and 32767.
        /// </summary>
        [DispId(1610809357)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UpdateUnitSequence([In] int lAcdtNo, [In] short nSeqNo);
    }

    /// <summary>
    /// Has only the basic Fetch, Delete and Save, with the same DispIds as the restraint interface.
    /// </summary>
    [Guid("ECA64470-453D-4EC3-9D5C-C0AB570E3294")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("MileRex.__itAgencyPersist\0\0")]
    [ComImport]
    public class itAgencyPersistClass : _itAgencyPersist, itAgencyPersist, __itAgencyPersist_Event
    {
        [DispId(1610809344)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IXMLDOMDocument3 Fetch([In] int lKey);

        [DispId(1610809345)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete([In] int lAgencyNo, [In][MarshalAs(UnmanagedType.BStr)] string sAuditDesc);

        [DispId(1610809346)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In][Out][MarshalAs(UnmanagedType.Interface)] ref IXMLDOMDocument3 oDoc, [In][MarshalAs(UnmanagedType.BStr)] string sAuditDesc);
    }

    /// <summary>
    /// Adds vendor fetch and save to the basic set; their DispIds are 1610809350 and 1610809351,
    /// not the next free values after Save.
    /// </summary>
    [Guid("10751F44-12D6-49FA-9A6D-1FFE476FAE2E")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("MileRex.__itAssetPersist\0\0")]
    [ComImport]
    public class itAssetPersistClass : _itAssetPersist, itAssetPersist, __itAssetPersist_Event
    {
        [DispId(1610809344)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IXMLDOMDocument3 Fetch([In] int lKey);

        [DispId(1610809345)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete([In] int lAssetNo, [In][MarshalAs(UnmanagedType.BStr)] string sAuditDesc);

        [DispId(1610809346)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In][Out][MarshalAs(UnmanagedType.Interface)] ref IXMLDOMDocument3 oDoc, [In][MarshalAs(UnmanagedType.BStr)] string sAuditDesc);

        /// <summary>
        /// Takes no key, so all vendors come back in a single document.
        /// </summary>
        [DispId(1610809350)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IXMLDOMDocument3 FetchVendors();

        [DispId(1610809351)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SaveVendors([In][Out][MarshalAs(UnmanagedType.Interface)] ref IXMLDOMDocument3 oDoc);
    }

    /// <summary>
    /// FetchAll takes the Fetch slot at DispId 1610809344 and takes no key, so it returns every
    /// folder in one document.
    /// </summary>
    [Guid("7D4279F9-7E68-47AF-AA69-2ECA52AB9756")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("MileRex.__itAttachmentFolderPersist\0\0")]
    [ComImport]
    public class itAttachmentFolderPersistClass : _itAttachmentFolderPersist, itAttachmentFolderPersist, __itAttachmentFolderPersist_Event
    {
        [DispId(1610809344)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IXMLDOMDocument3 FetchAll();

        [DispId(1610809345)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete([In] int lFolderNo, [In][MarshalAs(UnmanagedType.BStr)] string sAuditDesc);

        [DispId(1610809346)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In][Out][MarshalAs(UnmanagedType.Interface)] ref IXMLDOMDocument3 oDoc, [In][MarshalAs(UnmanagedType.BStr)] string sAuditDesc);
    }

    /// <summary>
    /// No event source interface is named, so unlike the other classes this one raises no COM
    /// events.
    /// </summary>
    [Guid("F97BA8DD-E66A-41D9-9D23-0AFCCF6D8710")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class itAttachmentIndexPersistClass : _itAttachmentIndexPersist, itAttachmentIndexPersist
    {
        /// <summary>
        /// Returns nothing, so any output can only come back through the by-reference parent
        /// element. The C# defaults apply only at compile time: calling with just the first three
        /// arguments passes sequence 0 and the group and element names "AttachmentIndex".
        /// </summary>
        [DispId(1610809345)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Fetch([In][Out][MarshalAs(UnmanagedType.Interface)] ref IXMLDOMElement oParentNode, [In] byte nObjTypeInd, [In] int lFKey, [In] short nSeqNo = 0, [In][MarshalAs(UnmanagedType.BStr)] string sGroupName = "AttachmentIndex", [In][MarshalAs(UnmanagedType.BStr)] string sElemName = "AttachmentIndex");

        /// <summary>
        /// If vSeqNo is omitted, C# passes Type.Missing, which goes as a missing-argument VARIANT
        /// rather than as null or zero. nObjTypeInd is a byte, so it holds values from 0 to 255.
        /// </summary>
        [DispId(1610809346)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete([In] byte nObjTypeInd, [In] int lFKey, [In][Optional][MarshalAs(UnmanagedType.Struct)] object vSeqNo);

        /// <summary>
        /// Takes a node list by reference rather than a document, with a foreign key and no
        /// description string.
        /// </summary>
        [DispId(1610809347)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In] int lFKey, [In][Out][MarshalAs(UnmanagedType.Interface)] ref IXMLDOMNodeList oEvents);
    }

    /// <summary>
    /// Follows the ticket interface's pattern: lookup by ID and notice marking sit at the same
    /// DispIds.
    /// </summary>
    [Guid("46E9F834-628B-4373-846F-3DA37613EFF2")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("MileRex.__itCitationPersist\0\0")]
    [ComImport]
    public class itCitationPersistClass : _itCitationPersist, itCitationPersist, __itCitationPersist_Event
    {
        [DispId(1610809344)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IXMLDOMDocument3 Fetch([In] int lKey);

        [DispId(1610809345)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete([In] int lCitationNo, [In][MarshalAs(UnmanagedType.BStr)] string sAuditDesc);

        [DispId(1610809346)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In][Out][MarshalAs(UnmanagedType.Interface)] ref IXMLDOMDocument3 oDoc, [In][MarshalAs(UnmanagedType.BStr)] string sAuditDesc);

        /// <summary>
        /// The VARIANT ID goes in and a VARIANT comes back; callers must check the result's type
        /// before using it.
        /// </summary>
        [DispId(1610809347)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetCitationNoById([In][MarshalAs(UnmanagedType.Struct)] object vId);

        /// <summary>
        /// The key is a VARIANT, unlike the int keys taken by Fetch and Delete.
        /// </summary>
        [DispId(1610809351)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UpdateNoticePrinted([In][MarshalAs(UnmanagedType.Struct)] object vKey);
    }
}

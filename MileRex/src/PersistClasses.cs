/*
 * Declares the COM classes through which .NET code creates and calls the record server's
 * persistence objects, one per record kind: field contacts, incidents, police dogs, and
 * master-index businesses, locations, people, property and vehicles. Every class has Fetch, which
 * returns a record as an MSXML document, Save, which sends an edited document back, and Delete,
 * which removes a record by number; Save and Delete both carry an audit description. The five
 * master-index classes also take a flag for whether secure incidents may appear, and they add
 * FetchHistory. Warning 1591, for missing XML documentation comments, is turned off for these
 * declarations and restored after them.
 */
#pragma warning disable 1591

namespace MileRex
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Constructing this class with new makes the runtime create the COM object registered under
    /// the Guid. The extern methods have no managed body, so each call is forwarded to that object.
    /// ClassInterfaceType.None stops the runtime from generating a class interface of its own.
    /// ComSourceInterfaces names the interface whose events the object can raise. The same
    /// attribute pattern repeats for every class below.
    /// </summary>
    [ComImport()]
    [Guid("543E50F3-8ADD-4F87-8432-7A3C8C0641AC")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("MileRex.__itFieldContactPersist")]
    public class itFieldContactPersistClass : _itFieldContactPersist, itFieldContactPersist, __itFieldContactPersist_Event
    {
        
        /// <summary>
        /// Returns the field contact with key lKey as an XML DOM document built by the server. The
        /// result is marshaled back as a COM interface reference.
        /// </summary>
        [DispId(0x60030000)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern MSXML2.IXMLDOMDocument3 Fetch([In()] int lKey);
        
        /// <summary>
        /// Removes contact lContactNo on the server, and the wrapper makes no check of its own. A
        /// failure HRESULT from the server reaches the caller as an exception.
        /// </summary>
        [DispId(0x60030001)]
        public virtual extern void Delete([In()] int lContactNo, [MarshalAs(UnmanagedType.BStr)] [In()] string sAuditDesc);
        
        /// <summary>
        /// oDoc is passed by reference in both directions, so after the call the variable may point
        /// to a different document set by the server. Read the result from oDoc, not from a
        /// reference held before the call. sAuditDesc is marshaled as a BSTR and goes with the
        /// change as its audit text.
        /// </summary>
        [DispId(0x60030002)]
        public virtual extern void Save([MarshalAs(UnmanagedType.Interface)] [In()] [Out()] ref MSXML2.IXMLDOMDocument3 oDoc, [MarshalAs(UnmanagedType.BStr)] [In()] string sAuditDesc);
    }
    
    [ComImport()]
    [ComSourceInterfaces("MileRex.__itIncidentPersist")]
    [Guid("0633077A-98F0-44AB-BD9C-D49188C1FFAB")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class itIncidentPersistClass : _itIncidentPersist, itIncidentPersist, __itIncidentPersist_Event
    {
        
        [DispId(0x60030000)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern MSXML2.IXMLDOMDocument3 Fetch([In()] int lKey);
        
        /// <summary>
        /// Returns citations linked to incident lKey as a separate XML document, keyed by the same
        /// incident number that Fetch takes.
        /// </summary>
        [DispId(0x60030002)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern MSXML2.IXMLDOMDocument3 FetchRelatedCitations([In()] int lKey);
        
        [DispId(0x6003000A)]
        public virtual extern void Delete([In()] int lIncidentNo, [MarshalAs(UnmanagedType.BStr)] [In()] string sAuditDesc);
        
        [DispId(0x6003000B)]
        public virtual extern void Save([MarshalAs(UnmanagedType.Interface)] [In()] [Out()] ref MSXML2.IXMLDOMDocument3 oDoc, [MarshalAs(UnmanagedType.BStr)] [In()] string sAuditDesc);
    }
    
    [ComImport()]
    [ComSourceInterfaces("MileRex.__itK9Persist")]
    [Guid("C1F3E419-B768-4A68-881A-600A909473B8")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class itK9PersistClass : _itK9Persist, itK9Persist, __itK9Persist_Event
    {
        
        [DispId(0x60030000)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern MSXML2.IXMLDOMDocument3 Fetch([In()] int lKey);
        
        [DispId(0x60030001)]
        public virtual extern void Delete([In()] int lK9No, [MarshalAs(UnmanagedType.BStr)] [In()] string sAuditDesc);
        
        [DispId(0x60030002)]
        public virtual extern void Save([MarshalAs(UnmanagedType.Interface)] [In()] [Out()] ref MSXML2.IXMLDOMDocument3 oDoc, [MarshalAs(UnmanagedType.BStr)] [In()] string sAuditDesc);
    }
    
    [ComImport()]
    [ComSourceInterfaces("MileRex.__itMIBusinessPersist")]
    [Guid("1709329D-8C6E-4E29-AA3E-626CC55E35BE")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class itMIBusinessPersistClass : _itMIBusinessPersist, itMIBusinessPersist, __itMIBusinessPersist_Event
    {
        
        /// <summary>
        /// bViewSecureIncd is passed straight to the server, which decides whether secure incidents
        /// appear in the returned business document. The wrapper itself filters nothing.
        /// </summary>
        [DispId(0x60030000)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern MSXML2.IXMLDOMDocument3 Fetch([In()] int lKey, [In()] bool bViewSecureIncd);
        
        /// <summary>
        /// Takes the same secure-incident flag as Fetch. bLoadFullHistory is a separate switch
        /// forwarded as given, so the two flags can be combined in any way.
        /// </summary>
        [DispId(0x60030001)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern MSXML2.IXMLDOMDocument3 FetchHistory([In()] int lKey, [In()] bool bViewSecureIncd, [In()] bool bLoadFullHistory);
        
        [DispId(0x60030002)]
        public virtual extern void Delete([In()] int lBusinessNo, [MarshalAs(UnmanagedType.BStr)] [In()] string sAuditDesc);
        
        [DispId(0x60030003)]
        public virtual extern void Save([MarshalAs(UnmanagedType.Interface)] [In()] [Out()] ref MSXML2.IXMLDOMDocument3 oDoc, [MarshalAs(UnmanagedType.BStr)] [In()] string sAuditDesc);
        
        /// <summary>
        /// Returns the server's answer on whether address sequence nSeqNo of business lBusnNo may
        /// be removed, given sTable and lKey. nSeqNo is a 16-bit short, so a sequence number above
        /// 32767 cannot be passed.
        /// </summary>
        [DispId(0x60030005)]
        public virtual extern bool OkToRemoveAddrSeq([In()] int lBusnNo, [In()] short nSeqNo, [MarshalAs(UnmanagedType.BStr)] [In()] string sTable, [In()] int lKey);
        
        /// <summary>
        /// Merges business lOtherNo with lTargetNo on the server. Unlike Save and Delete, it takes
        /// no audit description.
        /// </summary>
        [DispId(0x60030006)]
        public virtual extern void Merge([In()] int lTargetNo, [In()] int lOtherNo);
    }
    
    [ComImport()]
    [ComSourceInterfaces("MileRex.__itMILocationPersist")]
    [Guid("1185DB92-8313-482C-A567-C9E9AD9DB463")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class itMILocationPersistClass : _itMILocationPersist, itMILocationPersist, __itMILocationPersist_Event
    {
        
        [DispId(0x60030000)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern MSXML2.IXMLDOMDocument3 Fetch([In()] int lKey, [In()] bool bViewSecureIncd);
        
        [DispId(0x60030001)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern MSXML2.IXMLDOMDocument3 FetchHistory([In()] int lKey, [In()] bool bViewSecureIncd, [In()] bool bLoadFullHistory);
        
        [DispId(0x60030002)]
        public virtual extern void Delete([In()] int lLocIdNo, [MarshalAs(UnmanagedType.BStr)] [In()] string sAuditDesc);
        
        [DispId(0x60030003)]
        public virtual extern void Save([MarshalAs(UnmanagedType.Interface)] [In()] [Out()] ref MSXML2.IXMLDOMDocument3 oDoc, [MarshalAs(UnmanagedType.BStr)] [In()] string sAuditDesc);
        
        /// <summary>
        /// Sends a street name with a short type number and returns the int the server gives back.
        /// </summary>
        [DispId(0x60030007)]
        public virtual extern int AddStreetName([MarshalAs(UnmanagedType.BStr)] [In()] string sName, [In()] short nTypeNo);
        
        /// <summary>
        /// Takes no key and returns one document from the server. FetchUniqueDescriptions below
        /// works the same way.
        /// </summary>
        [DispId(0x60030008)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern MSXML2.IXMLDOMDocument3 FetchUniqueStreets();
        
        [DispId(0x60030009)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern MSXML2.IXMLDOMDocument3 FetchUniqueDescriptions();
    }
    
    [ComImport()]
    [ComSourceInterfaces("MileRex.__itMIPersonPersist")]
    [Guid("01F6A924-0614-4264-9845-6F38BABD42E7")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class itMIPersonPersistClass : _itMIPersonPersist, itMIPersonPersist, __itMIPersonPersist_Event
    {
        
        [DispId(0x60030000)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern MSXML2.IXMLDOMDocument3 Fetch([In()] int lKey, [In()] bool bViewSecureIncd);
        
        [DispId(0x60030001)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern MSXML2.IXMLDOMDocument3 FetchHistory([In()] int lKey, [In()] bool bViewSecureIncd, [In()] bool bLoadFullHistory);
        
        [DispId(0x60030002)]
        public virtual extern void Delete([In()] int lPersonNo, [MarshalAs(UnmanagedType.BStr)] [In()] string sAuditDesc);
        
        [DispId(0x60030003)]
        public virtual extern void Save([MarshalAs(UnmanagedType.Interface)] [In()] [Out()] ref MSXML2.IXMLDOMDocument3 oDoc, [MarshalAs(UnmanagedType.BStr)] [In()] string sAuditDesc);
        
        /// <summary>
        /// Has the same shape as OkToRemoveAddrSeq but applies to name sequences of person
        /// lPersonNo. Both return a plain bool from the server.
        /// </summary>
        [DispId(0x60030006)]
        public virtual extern bool OkToRemoveNameSeq([In()] int lPersonNo, [In()] short nSeqNo, [MarshalAs(UnmanagedType.BStr)] [In()] string sTable, [In()] int lKey);
        
        [DispId(0x60030007)]
        public virtual extern bool OkToRemoveAddrSeq([In()] int lPersonNo, [In()] short nSeqNo, [MarshalAs(UnmanagedType.BStr)] [In()] string sTable, [In()] int lKey);
        
        /// <summary>
        /// The person merge adds bIsAdult, which the business merge lacks. The flag is passed
        /// through unchanged, and like the business merge the call takes no audit description.
        /// </summary>
        [DispId(0x60030009)]
        public virtual extern void Merge([In()] int lTargetNo, [In()] int lOtherNo, [In()] bool bIsAdult);
    }
    
    [ComImport()]
    [ComSourceInterfaces("MileRex.__itMIPropertyPersist")]
    [Guid("2637AEE1-40CC-440B-9862-FC9D2FB1F7B5")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class itMIPropertyPersistClass : _itMIPropertyPersist, itMIPropertyPersist, __itMIPropertyPersist_Event
    {
        
        /// <summary>
        /// The property and vehicle classes repeat the master-index pattern of Fetch, FetchHistory,
        /// Delete and Save, with no extra members.
        /// </summary>
        [DispId(0x60030000)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern MSXML2.IXMLDOMDocument3 Fetch([In()] int lKey, [In()] bool bViewSecureIncd);
        
        [DispId(0x60030001)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern MSXML2.IXMLDOMDocument3 FetchHistory([In()] int lKey, [In()] bool bViewSecureIncd, [In()] bool bLoadFullHistory);
        
        [DispId(0x60030002)]
        public virtual extern void Delete([In()] int lPropertyNo, [MarshalAs(UnmanagedType.BStr)] [In()] string sAuditDesc);
        
        [DispId(0x60030003)]
        public virtual extern void Save([MarshalAs(UnmanagedType.Interface)] [In()] [Out()] ref MSXML2.IXMLDOMDocument3 oDoc, [MarshalAs(UnmanagedType.BStr)] [In()] string sAuditDesc);
    }
    
    [ComImport()]
    [ComSourceInterfaces("MileRex.__itMIVehiclePersist")]
    [Guid("1BC4B707-454E-47F0-B0B1-7757C67D473C")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class itMIVehiclePersistClass : _itMIVehiclePersist, itMIVehiclePersist, __itMIVehiclePersist_Event
    {
        
        [DispId(0x60030000)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern MSXML2.IXMLDOMDocument3 Fetch([In()] int lKey, [In()] bool bViewSecureIncd);
        
        [DispId(0x60030001)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern MSXML2.IXMLDOMDocument3 FetchHistory([In()] int lKey, [In()] bool bViewSecureIncd, [In()] bool bLoadFullHistory);
        
        [DispId(0x60030002)]
        public virtual extern void Delete([In()] int lVehicleNo, [MarshalAs(UnmanagedType.BStr)] [In()] string sAuditDesc);
        
        /// <summary>
        /// Save follows the same by-reference rule as in the other classes: read the saved result
        /// from oDoc after the call.
        /// </summary>
        [DispId(0x60030003)]
        public virtual extern void Save([MarshalAs(UnmanagedType.Interface)] [In()] [Out()] ref MSXML2.IXMLDOMDocument3 oDoc, [MarshalAs(UnmanagedType.BStr)] [In()] string sAuditDesc);
    }
}

#pragma warning restore 1591

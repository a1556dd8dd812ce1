/*
 * Declares the COM dual interface for an incident object, which links a complaint, a location and
 * associates, and exposes related accidents, citations, contacts, warrants and suspects as MSXML
 * DOM documents. Link calls take VARIANT keys, matching getters return those keys as VARIANTs, and
 * Remove calls take no arguments. Crime-reporting validation returns a VBA Collection. Late-bound
 * callers invoke every member by the dispatch IDs declared here, so the IDs must match the type
 * library.
 */
namespace ITEvent
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  [ComImport, Guid("C1AFD9C2-8712-4DD5-A0F7-504E60EA65EC"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
  public interface _itIncidentBO
  {
    /// <summary>
    /// The result is a VBA.Collection interface, so .NET callers walk it through COM rather than as
    /// a typed .NET list.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809366)]
    [return: MarshalAs(UnmanagedType.Interface)]
    VBA.Collection RunCrimeReportingValidation();
    /// <summary>
    /// Unlike the other Link calls, this one returns an object, typed as the base business-object
    /// interface.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809372)]
    [return: MarshalAs(UnmanagedType.Interface)]
    BelriTo._itBusinessObject LinkComplaint([In, MarshalAs(UnmanagedType.Struct)] object vComplaintNo);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809373)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string PrimaryOffenseDesc();
    [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809374)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string PrimaryOffenseUCR();
    [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809375)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string ComplaintId();
    [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809376)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object ComplaintNo();
    [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809377)]
    void RemoveComplaintLink();
    /// <summary>
    /// Associate is passed by reference in both directions, so the callee may replace the reference
    /// the caller holds.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809385)]
    void RefreshAssociate([In, Out, MarshalAs(UnmanagedType.Interface)] ref BelriTo._itTableObject Associate);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809387)]
    void LinkAssociate([In, MarshalAs(UnmanagedType.Struct)] object vAssocNo, [In] bool bPerson);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809388)]
    bool AssociateIsAdult();
    [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809389)]
    bool AssociateIsBusiness();
    [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809390)]
    bool AssociateIsPerson();
    [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809391)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object AssociateNo();
    /// <summary>
    /// Because vComplaintNo is optional and passed by reference, a C# caller may leave it out, in
    /// which case a missing value is passed, and the callee may write a value back into it.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809392)]
    void SetAsNew([In, Out, Optional, MarshalAs(UnmanagedType.Struct)] ref object vComplaintNo);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809393)]
    [return: MarshalAs(UnmanagedType.Interface)]
    MSXML2.IXMLDOMDocument3 GetRelatedAccidents();
    [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809394)]
    [return: MarshalAs(UnmanagedType.Interface)]
    MSXML2.IXMLDOMDocument3 GetRelatedCitations();
    /// <summary>
    /// Pairs an int key with a BSTR ID; related citations are read back as XML through
    /// GetRelatedCitations.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809395)]
    void AddRelatedCitation([In] int lKey, [In, MarshalAs(UnmanagedType.BStr)] string sID);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809396)]
    [return: MarshalAs(UnmanagedType.Interface)]
    MSXML2.IXMLDOMDocument3 GetRelatedContacts();
    [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809397)]
    [return: MarshalAs(UnmanagedType.Interface)]
    MSXML2.IXMLDOMDocument3 GetRelatedWarrants();
    [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809398)]
    void AddRelatedWarrant([In] int lKey, [In, MarshalAs(UnmanagedType.BStr)] string sID);
    /// <summary>
    /// nSeqNo is a 16-bit short, so only sequence numbers within the short range can be requested.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809399)]
    [return: MarshalAs(UnmanagedType.Interface)]
    MSXML2.IXMLDOMDocument3 SuspectXMLDocument([In] short nSeqNo);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809408)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object LocIdNo();
    [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809409)]
    void LinkLocation([In, MarshalAs(UnmanagedType.Struct)] object vLocIdNo);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809410)]
    void RefreshLocation();
    [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809412)]
    void RemoveLocationLink();
    [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809413)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string PrimaryOfficerName();
    [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809414)]
    void RefreshRelatedCitations();

  }
}

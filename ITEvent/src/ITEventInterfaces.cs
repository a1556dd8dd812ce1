/*
 * Interop declarations that the type library files of this part use without declaring: the
 * default and class interfaces of the coclasses, the event source interfaces (their methods as
 * the sink helpers implement them), the event interfaces and the event delegates. Only the
 * members that the files call are declared; the coclasses carry the rest.
 * The event source interfaces carry the IIDs that their event providers look up; the files give
 * no other interface IDs, so the rest are made up.
 */
namespace ITEvent
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Event source interface that is dispatch-only, so a COM source raises each event through
	/// IDispatch::Invoke. The DispId numbers, not the declaration order or the method names, pick
	/// which sink method runs, and renumbering one reroutes that event. FHidden only hides the
	/// interface from type library browsers and has no effect on calls.
	/// </summary>
	[ComImport, Guid("BE2884FB-BAD7-4884-9260-524988500764"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface __itAccidentBO
	{
		/// <summary>
		/// PreserveSig keeps each signature as declared. The runtime does not treat the method as
		/// one that returns an HRESULT, and it does not turn failures into exceptions.
		/// </summary>
		[PreserveSig, DispId(1)]
		void CarrierSaveCompleted();
		/// <summary>
		/// UnmanagedType.Struct on an object parameter marshals it as a VARIANT, and the handler
		/// sees the converted managed value. [In] means changes the handler makes are not copied
		/// back to the source.
		/// </summary>
		[PreserveSig, DispId(2)]
		void CarrierSaveFailed([In, MarshalAs(UnmanagedType.Struct)] object a);
		/// <summary>
		/// DeleteCompleted and CarrierSaveCompleted (DispId 1) carry no argument, so their
		/// delegates take no parameters and signal only that the operation finished.
		/// </summary>
		[PreserveSig, DispId(3)]
		void DeleteCompleted();
		[PreserveSig, DispId(4)]
		void DeleteFailed([In, MarshalAs(UnmanagedType.Struct)] object a);
		/// <summary>
		/// SaveCompleted is the only completion event here that passes a VARIANT. Its delegate
		/// takes one object where the other two completion delegates take none.
		/// </summary>
		[PreserveSig, DispId(5)]
		void SaveCompleted([In, MarshalAs(UnmanagedType.Struct)] object a);
		/// <summary>
		/// SaveFailed has the highest DispId of this interface: the numbers run 1 to 6 in
		/// declaration order with no gaps.
		/// </summary>
		[PreserveSig, DispId(6)]
		void SaveFailed([In, MarshalAs(UnmanagedType.Struct)] object a);
	}

	/// <summary>
	/// Each delegate below mirrors one source method parameter for parameter, with the same
	/// marshaling attributes. A handler of that type therefore lines up with the method whose name
	/// follows the interface prefix.
	/// </summary>
	public delegate void __itAccidentBO_CarrierSaveCompletedEventHandler();

	/// <summary>
	/// Takes the same single VARIANT as CarrierSaveFailed at DispId 2, so a handler receives the
	/// failure value exactly as the source marshaled it.
	/// </summary>
	public delegate void __itAccidentBO_CarrierSaveFailedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object a);

	public delegate void __itAccidentBO_DeleteCompletedEventHandler();

	public delegate void __itAccidentBO_DeleteFailedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object a);

	/// <summary>
	/// Unlike the DeleteCompleted and CarrierSaveCompleted delegates, this one takes the VARIANT
	/// that SaveCompleted (DispId 5) passes.
	/// </summary>
	public delegate void __itAccidentBO_SaveCompletedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object a);

	public delegate void __itAccidentBO_SaveFailedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object a);

	/// <summary>
	/// Six events like __itAccidentBO, but the vendor save pair takes DispIds 5 and 6 and the
	/// delete pair comes first at 1 and 2. Handlers written for one interface cannot assume the
	/// other's numbering.
	/// </summary>
	[ComImport, Guid("36F4B03D-77B3-49BB-83CE-09632516BBDA"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface __itAssetBO
	{
		[PreserveSig, DispId(1)]
		void DeleteCompleted();
		/// <summary>
		/// ErrMsg, BO and pvarErrMsg below are all VARIANTs. Dispatch matches them by position and
		/// type, so the differing names change nothing for the source.
		/// </summary>
		[PreserveSig, DispId(2)]
		void DeleteFailed([In, MarshalAs(UnmanagedType.Struct)] object ErrMsg);
		/// <summary>
		/// SaveCompleted hands over a VARIANT named BO, while DeleteCompleted above passes nothing.
		/// </summary>
		[PreserveSig, DispId(3)]
		void SaveCompleted([In, MarshalAs(UnmanagedType.Struct)] object BO);
		[PreserveSig, DispId(4)]
		void SaveFailed([In, MarshalAs(UnmanagedType.Struct)] object ErrMsg);
		[PreserveSig, DispId(5)]
		void VendorSaveCompleted();
		/// <summary>
		/// VendorSaveFailed uses the same VARIANT marshaling as SaveFailed, so a handler can treat
		/// both failure arguments alike.
		/// </summary>
		[PreserveSig, DispId(6)]
		void VendorSaveFailed([In, MarshalAs(UnmanagedType.Struct)] object pvarErrMsg);
	}

	public delegate void __itAssetBO_DeleteCompletedEventHandler();

	public delegate void __itAssetBO_DeleteFailedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object ErrMsg);

	/// <summary>
	/// ComEventInterface ties this event interface to __itAssetBO as the source and to
	/// __itAssetBO_EventProvider as the type the runtime uses to connect and disconnect sinks when
	/// handlers are added or removed. ComVisible(false) keeps the interface out of COM's view.
	/// </summary>
	[ComVisible(false), ComEventInterface(typeof(__itAssetBO), typeof(__itAssetBO_EventProvider))]
	public interface __itAssetBO_Event
	{
	}

	/// <summary>
	/// Matches SaveCompleted at DispId 3; the BO argument arrives as whatever managed object the
	/// VARIANT converts to.
	/// </summary>
	public delegate void __itAssetBO_SaveCompletedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object BO);

	public delegate void __itAssetBO_SaveFailedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object ErrMsg);

	/// <summary>
	/// Zero parameters, matching VendorSaveCompleted at DispId 5.
	/// </summary>
	public delegate void __itAssetBO_VendorSaveCompletedEventHandler();

	/// <summary>
	/// Matches VendorSaveFailed at DispId 6, and keeps the pvarErrMsg name as the source method
	/// declares it.
	/// </summary>
	public delegate void __itAssetBO_VendorSaveFailedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object pvarErrMsg);

	/// <summary>
	/// Four-event save and delete source. Every argument is named param0, and each event but
	/// DeleteCompleted passes one VARIANT.
	/// </summary>
	[ComImport, Guid("22948986-BE19-49D8-80FD-3266A6B78B2E"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface __itCitationBO
	{
		[PreserveSig, DispId(1)]
		void DeleteCompleted();
		[PreserveSig, DispId(2)]
		void DeleteFailed([In, MarshalAs(UnmanagedType.Struct)] object param0);
		/// <summary>
		/// SaveCompleted and SaveFailed both pass a single VARIANT, so a handler must tell them
		/// apart by which event fired, not by argument type.
		/// </summary>
		[PreserveSig, DispId(3)]
		void SaveCompleted([In, MarshalAs(UnmanagedType.Struct)] object param0);
		[PreserveSig, DispId(4)]
		void SaveFailed([In, MarshalAs(UnmanagedType.Struct)] object param0);
	}

	public delegate void __itCitationBO_DeleteCompletedEventHandler();

	public delegate void __itCitationBO_DeleteFailedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object param0);

	/// <summary>
	/// Binds the citation source interface to its provider type in the same way __itAssetBO_Event
	/// does for assets.
	/// </summary>
	[ComVisible(false), ComEventInterface(typeof(__itCitationBO), typeof(__itCitationBO_EventProvider))]
	public interface __itCitationBO_Event
	{
	}

	/// <summary>
	/// Mirrors SaveCompleted at DispId 3 of __itCitationBO.
	/// </summary>
	public delegate void __itCitationBO_SaveCompletedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object param0);

	public delegate void __itCitationBO_SaveFailedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object param0);

	/// <summary>
	/// Same four-event shape as __itCitationBO: delete pair at DispIds 1 and 2, save pair at 3 and
	/// 4. It is a separate source with its own IID, so sinks for one are not sinks for the other.
	/// </summary>
	[ComImport, Guid("649B7AE5-3F3D-52CB-9428-9D9BFDB7E86C"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface __itComplaintBO
	{
		[PreserveSig, DispId(1)]
		void DeleteCompleted();
		[PreserveSig, DispId(2)]
		void DeleteFailed([In, MarshalAs(UnmanagedType.Struct)] object a);
		[PreserveSig, DispId(3)]
		void SaveCompleted([In, MarshalAs(UnmanagedType.Struct)] object a);
		[PreserveSig, DispId(4)]
		void SaveFailed([In, MarshalAs(UnmanagedType.Struct)] object a);
	}

	/// <summary>
	/// DeleteCompleted and the three VARIANT delegates that follow cover the four __itComplaintBO
	/// events one to one.
	/// </summary>
	public delegate void __itComplaintBO_DeleteCompletedEventHandler();

	public delegate void __itComplaintBO_DeleteFailedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object a);

	public delegate void __itComplaintBO_SaveCompletedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object a);

	public delegate void __itComplaintBO_SaveFailedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object a);

	/// <summary>
	/// Four-event source in which every argument, on completion and on failure alike, is the same
	/// VARIANT named pvarMsg.
	/// </summary>
	[ComImport, Guid("04C40F54-7DD2-4D12-91A0-633CE2414B3C"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface __itDailyLogBO
	{
		[PreserveSig, DispId(1)]
		void DeleteCompleted();
		[PreserveSig, DispId(2)]
		void DeleteFailed([In, MarshalAs(UnmanagedType.Struct)] object pvarMsg);
		/// <summary>
		/// SaveCompleted passes pvarMsg just as the failure events do, so a handler reads a value
		/// on success too.
		/// </summary>
		[PreserveSig, DispId(3)]
		void SaveCompleted([In, MarshalAs(UnmanagedType.Struct)] object pvarMsg);
		[PreserveSig, DispId(4)]
		void SaveFailed([In, MarshalAs(UnmanagedType.Struct)] object pvarMsg);
	}

	public delegate void __itDailyLogBO_DeleteCompletedEventHandler();

	public delegate void __itDailyLogBO_DeleteFailedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object pvarMsg);

	/// <summary>
	/// Routes handlers for the daily log events through __itDailyLogBO_EventProvider.
	/// </summary>
	[ComVisible(false), ComEventInterface(typeof(__itDailyLogBO), typeof(__itDailyLogBO_EventProvider))]
	public interface __itDailyLogBO_Event
	{
	}

	public delegate void __itDailyLogBO_SaveCompletedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object pvarMsg);

	public delegate void __itDailyLogBO_SaveFailedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object pvarMsg);

	/// <summary>
	/// A source that reports changes to an indexed list rather than save or delete outcomes. Three
	/// of its five events use 16-bit signed short arguments, so values outside -32768 to 32767
	/// cannot pass through them.
	/// </summary>
	[ComImport, Guid("904F8296-2066-42AB-B749-D33E47C3B1F2"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface __itIncdOffenseBO
	{
		/// <summary>
		/// IndexValue arrives as a short, with no VARIANT wrapping.
		/// </summary>
		[PreserveSig, DispId(1)]
		void IndexChanged(short IndexValue);
		[PreserveSig, DispId(2)]
		void ItemAdded(short NumItems);
		/// <summary>
		/// Cancel is a string passed by reference, so it marshals as a BSTR the handler may
		/// replace. Whatever the handler leaves in Cancel is what the source sees once the call
		/// returns.
		/// </summary>
		[PreserveSig, DispId(3)]
		void CanRemoveItem(short NumItems, ref string Cancel);
		/// <summary>
		/// ItemRemoved passes its count as a VARIANT, while ItemAdded passes a short. A handler
		/// gets an object here and must convert it, and its exact runtime type depends on what the
		/// source placed in the VARIANT.
		/// </summary>
		[PreserveSig, DispId(4)]
		void ItemRemoved([In, MarshalAs(UnmanagedType.Struct)] object NumItems);
		/// <summary>
		/// NewValue has no MarshalAs, but a plain object parameter in a COM interface marshals as a
		/// VARIANT by default. It therefore reaches the handler just like the Struct-marked
		/// parameters.
		/// </summary>
		[PreserveSig, DispId(5)]
		void PrimaryStatusChanged(Object NewValue);
	}

	/// <summary>
	/// Keeps the ref on Cancel so a handler's assignment can flow back. If this delegate is
	/// multicast, every handler shares one ref variable: later handlers see earlier assignments and
	/// the last one wins.
	/// </summary>
	public delegate void __itIncdOffenseBO_CanRemoveItemEventHandler(short NumItems, ref string Cancel);

	/// <summary>
	/// Routes the offense list events through __itIncdOffenseBO_EventProvider.
	/// </summary>
	[ComVisible(false), ComEventInterface(typeof(__itIncdOffenseBO), typeof(__itIncdOffenseBO_EventProvider))]
	public interface __itIncdOffenseBO_Event
	{
	}

	/// <summary>
	/// Mirrors IndexChanged at DispId 1 with the same short parameter.
	/// </summary>
	public delegate void __itIncdOffenseBO_IndexChangedEventHandler(short IndexValue);

	public delegate void __itIncdOffenseBO_ItemAddedEventHandler(short NumItems);

	/// <summary>
	/// Takes object to match ItemRemoved's VARIANT, unlike the short taken by the ItemAdded
	/// delegate above.
	/// </summary>
	public delegate void __itIncdOffenseBO_ItemRemovedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object NumItems);

	/// <summary>
	/// Mirrors PrimaryStatusChanged at DispId 5, again without a MarshalAs attribute.
	/// </summary>
	public delegate void __itIncdOffenseBO_PrimaryStatusChangedEventHandler(Object NewValue);

	/// <summary>
	/// Two-event source in which one event asks the sink for data instead of reporting an outcome.
	/// </summary>
	[ComImport, Guid("D9F7EC07-BAA8-4682-B7B5-860C4C8E7DCF"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface __itIncdSuspectBO
	{
		/// <summary>
		/// strName is an incoming BSTR, and a null BSTR arrives as a null string. valToReturn is a
		/// VARIANT by reference: the handler writes the answer there, and if no handler assigns it,
		/// the source reads back the value it passed in.
		/// </summary>
		[PreserveSig, DispId(1)]
		void GetFieldValue([In, MarshalAs(UnmanagedType.BStr)] string strName, ref object valToReturn);
		/// <summary>
		/// Here PrimaryStatusChanged takes the VARIANT person at DispId 2. Its namesake on
		/// __itIncdOffenseBO sits at DispId 5, so the two cannot share a sink implementation.
		/// </summary>
		[PreserveSig, DispId(2)]
		void PrimaryStatusChanged([In, MarshalAs(UnmanagedType.Struct)] object person);
	}

	/// <summary>
	/// Routes the suspect events through __itIncdSuspectBO_EventProvider.
	/// </summary>
	[ComVisible(false), ComEventInterface(typeof(__itIncdSuspectBO), typeof(__itIncdSuspectBO_EventProvider))]
	public interface __itIncdSuspectBO_Event
	{
	}

	/// <summary>
	/// The handler's result travels back through the ref valToReturn, and with several handlers
	/// attached, the last assignment is the one returned.
	/// </summary>
	public delegate void __itIncdSuspectBO_GetFieldValueEventHandler([In, MarshalAs(UnmanagedType.BStr)] string strName, ref object valToReturn);

	public delegate void __itIncdSuspectBO_PrimaryStatusChangedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object person);

	/// <summary>
	/// A plain managed interface with no ComImport, Guid or ComEventInterface attribute, so the
	/// runtime links it to no source interface or provider.
	/// </summary>
	public interface __itIncdVictimBO_Event
	{
	}

	/// <summary>
	/// Four-event incident source. The single VARIANT name arg is used by both failure events and
	/// by SaveCompleted.
	/// </summary>
	[ComImport, Guid("85BA3E78-2F22-4FFA-9529-5EB26405B336"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface __itIncidentBO
	{
		[PreserveSig, DispId(1)]
		void DeleteCompleted();
		[PreserveSig, DispId(2)]
		void DeleteFailed([In, MarshalAs(UnmanagedType.Struct)] object arg);
		[PreserveSig, DispId(3)]
		void SaveCompleted([In, MarshalAs(UnmanagedType.Struct)] object arg);
		[PreserveSig, DispId(4)]
		void SaveFailed([In, MarshalAs(UnmanagedType.Struct)] object arg);
	}

	public delegate void __itIncidentBO_DeleteCompletedEventHandler();

	public delegate void __itIncidentBO_DeleteFailedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object arg);

	/// <summary>
	/// Routes the incident events through __itIncidentBO_EventProvider.
	/// </summary>
	[ComVisible(false), ComEventInterface(typeof(__itIncidentBO), typeof(__itIncidentBO_EventProvider))]
	public interface __itIncidentBO_Event
	{
	}

	public delegate void __itIncidentBO_SaveCompletedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object arg);

	public delegate void __itIncidentBO_SaveFailedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object arg);

	/// <summary>
	/// Four-event K9 source with the same DispId layout as the citation source: delete pair first,
	/// save pair second.
	/// </summary>
	[ComImport, Guid("91916F21-83DC-440A-8B1D-3F593F9D4BA5"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface __itK9BO
	{
		[PreserveSig, DispId(1)]
		void DeleteCompleted();
		[PreserveSig, DispId(2)]
		void DeleteFailed([In, MarshalAs(UnmanagedType.Struct)] object param0);
		[PreserveSig, DispId(3)]
		void SaveCompleted([In, MarshalAs(UnmanagedType.Struct)] object param0);
		[PreserveSig, DispId(4)]
		void SaveFailed([In, MarshalAs(UnmanagedType.Struct)] object param0);
	}

	public delegate void __itK9BO_DeleteCompletedEventHandler();

	public delegate void __itK9BO_DeleteFailedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object param0);

	/// <summary>
	/// Routes the K9 events through __itK9BO_EventProvider.
	/// </summary>
	[ComVisible(false), ComEventInterface(typeof(__itK9BO), typeof(__itK9BO_EventProvider))]
	public interface __itK9BO_Event
	{
	}

	public delegate void __itK9BO_SaveCompletedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object param0);

	public delegate void __itK9BO_SaveFailedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object param0);

	/// <summary>
	/// Business record source with the four standard save and delete events, numbered 1 to 4.
	/// </summary>
	[ComImport, Guid("111FAE82-2844-45E7-98A1-BD2E1683991A"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface __itMIBusiness
	{
		[PreserveSig, DispId(1)]
		void DeleteCompleted();
		[PreserveSig, DispId(2)]
		void DeleteFailed([In, MarshalAs(UnmanagedType.Struct)] object a);
		[PreserveSig, DispId(3)]
		void SaveCompleted([In, MarshalAs(UnmanagedType.Struct)] object a);
		[PreserveSig, DispId(4)]
		void SaveFailed([In, MarshalAs(UnmanagedType.Struct)] object a);
	}

	public delegate void __itMIBusiness_DeleteCompletedEventHandler();

	public delegate void __itMIBusiness_DeleteFailedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object a);

	/// <summary>
	/// Routes the business events through __itMIBusiness_EventProvider.
	/// </summary>
	[ComVisible(false), ComEventInterface(typeof(__itMIBusiness), typeof(__itMIBusiness_EventProvider))]
	public interface __itMIBusiness_Event
	{
	}

	public delegate void __itMIBusiness_SaveCompletedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object a);

	public delegate void __itMIBusiness_SaveFailedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object a);

	/// <summary>
	/// Location record source with the same four events and arg as the shared VARIANT name.
	/// </summary>
	[ComImport, Guid("3157AD2A-79B1-4563-B0DD-48CC65E54356"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface __itMILocation
	{
		[PreserveSig, DispId(1)]
		void DeleteCompleted();
		[PreserveSig, DispId(2)]
		void DeleteFailed([In, MarshalAs(UnmanagedType.Struct)] object arg);
		[PreserveSig, DispId(3)]
		void SaveCompleted([In, MarshalAs(UnmanagedType.Struct)] object arg);
		[PreserveSig, DispId(4)]
		void SaveFailed([In, MarshalAs(UnmanagedType.Struct)] object arg);
	}

	public delegate void __itMILocation_DeleteCompletedEventHandler();

	public delegate void __itMILocation_DeleteFailedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object arg);

	/// <summary>
	/// Routes the location events through __itMILocation_EventProvider.
	/// </summary>
	[ComVisible(false), ComEventInterface(typeof(__itMILocation), typeof(__itMILocation_EventProvider))]
	public interface __itMILocation_Event
	{
	}

	public delegate void __itMILocation_SaveCompletedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object arg);

	public delegate void __itMILocation_SaveFailedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object arg);

	/// <summary>
	/// Merge progress source whose events carry 32-bit int identifiers rather than save or delete
	/// results.
	/// </summary>
	[ComImport, Guid("7E041714-9890-4700-8668-92D584988A3A"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface __itMIMerge
	{
		/// <summary>
		/// BusinessMerged and PersonMerged (DispId 4) each pass one int nID.
		/// </summary>
		[PreserveSig, DispId(1)]
		void BusinessMerged(int nID);
		/// <summary>
		/// MergeFailed and MergeTaskCompleted both begin with int nPID. MergeFailed adds a VARIANT
		/// error and MergeTaskCompleted a BSTR message.
		/// </summary>
		[PreserveSig, DispId(2)]
		void MergeFailed(int nPID, [In, MarshalAs(UnmanagedType.Struct)] object vtError);
		/// <summary>
		/// strMessage is marshaled as a BSTR, and a null BSTR reaches the handler as a null string,
		/// so handlers should allow for it.
		/// </summary>
		[PreserveSig, DispId(3)]
		void MergeTaskCompleted(int nPID, [In, MarshalAs(UnmanagedType.BStr)] string strMessage);
		[PreserveSig, DispId(4)]
		void PersonMerged(int nID);
	}

	public delegate void __itMIMerge_BusinessMergedEventHandler(int nID);

	/// <summary>
	/// Routes the merge events through __itMIMerge_EventProvider.
	/// </summary>
	[ComVisible(false), ComEventInterface(typeof(__itMIMerge), typeof(__itMIMerge_EventProvider))]
	public interface __itMIMerge_Event
	{
	}

	public delegate void __itMIMerge_MergeFailedEventHandler(int nPID, [In, MarshalAs(UnmanagedType.Struct)] object vtError);

	/// <summary>
	/// Keeps the BStr marshaling on strMessage so the delegate matches MergeTaskCompleted at DispId
	/// 3.
	/// </summary>
	public delegate void __itMIMerge_MergeTaskCompletedEventHandler(int nPID, [In, MarshalAs(UnmanagedType.BStr)] string strMessage);

	public delegate void __itMIMerge_PersonMergedEventHandler(int nID);

	/// <summary>
	/// AgeConflict takes DispId 1 and shifts the standard events up by one: DeleteCompleted is 2
	/// here and SaveFailed is 5. Sinks copied from the four-event interfaces would misroute every
	/// call.
	/// </summary>
	[ComImport, Guid("B6CE4ADB-3E79-47A7-A306-580A90479B25"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface __itMIPerson
	{
		/// <summary>
		/// A bool in a COM interface marshals as VARIANT_BOOL by default, with true as -1 and false
		/// as 0. Being ref, the handler's final value goes back to the source.
		/// </summary>
		[PreserveSig, DispId(1)]
		void AgeConflict(ref bool a);
		[PreserveSig, DispId(2)]
		void DeleteCompleted();
		[PreserveSig, DispId(3)]
		void DeleteFailed([In, MarshalAs(UnmanagedType.Struct)] object a);
		[PreserveSig, DispId(4)]
		void SaveCompleted([In, MarshalAs(UnmanagedType.Struct)] object a);
		[PreserveSig, DispId(5)]
		void SaveFailed([In, MarshalAs(UnmanagedType.Struct)] object a);
	}

	/// <summary>
	/// The ref bool lets handlers answer AgeConflict. Multicast handlers share the variable, so the
	/// last one to assign decides the result.
	/// </summary>
	public delegate void __itMIPerson_AgeConflictEventHandler(ref bool a);

	public delegate void __itMIPerson_DeleteCompletedEventHandler();

	public delegate void __itMIPerson_DeleteFailedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object a);

	/// <summary>
	/// Routes the person events through __itMIPerson_EventProvider.
	/// </summary>
	[ComVisible(false), ComEventInterface(typeof(__itMIPerson), typeof(__itMIPerson_EventProvider))]
	public interface __itMIPerson_Event
	{
	}

	public delegate void __itMIPerson_SaveCompletedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object a);

	public delegate void __itMIPerson_SaveFailedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object a);

	/// <summary>
	/// Property record source in which all three VARIANT arguments are named vtError,
	/// SaveCompleted's included.
	/// </summary>
	[ComImport, Guid("BD28D0D9-D0E2-4E30-B7C1-E46A8A66B1EC"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface __itMIProperty
	{
		[PreserveSig, DispId(1)]
		void DeleteCompleted();
		[PreserveSig, DispId(2)]
		void DeleteFailed([In, MarshalAs(UnmanagedType.Struct)] object vtError);
		/// <summary>
		/// SaveCompleted's argument shares the name vtError with the failure events, but it is the
		/// value passed on successful saves.
		/// </summary>
		[PreserveSig, DispId(3)]
		void SaveCompleted([In, MarshalAs(UnmanagedType.Struct)] object vtError);
		[PreserveSig, DispId(4)]
		void SaveFailed([In, MarshalAs(UnmanagedType.Struct)] object vtError);
	}

	public delegate void __itMIProperty_DeleteCompletedEventHandler();

	public delegate void __itMIProperty_DeleteFailedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object vtError);

	/// <summary>
	/// Routes the property events through __itMIProperty_EventProvider.
	/// </summary>
	[ComVisible(false), ComEventInterface(typeof(__itMIProperty), typeof(__itMIProperty_EventProvider))]
	public interface __itMIProperty_Event
	{
	}

	public delegate void __itMIProperty_SaveCompletedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object vtError);

	public delegate void __itMIProperty_SaveFailedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object vtError);

	/// <summary>
	/// Vehicle record source with the standard four events at DispIds 1 to 4 and a VARIANT named a.
	/// </summary>
	[ComImport, Guid("FF55A5D7-5BC8-491D-94AF-01B89E868EA0"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface __itMIVehicle
	{
		[PreserveSig, DispId(1)]
		void DeleteCompleted();
		[PreserveSig, DispId(2)]
		void DeleteFailed([In, MarshalAs(UnmanagedType.Struct)] object a);
		[PreserveSig, DispId(3)]
		void SaveCompleted([In, MarshalAs(UnmanagedType.Struct)] object a);
		[PreserveSig, DispId(4)]
		void SaveFailed([In, MarshalAs(UnmanagedType.Struct)] object a);
	}

	/// <summary>
	/// The four delegates from here match __itMIVehicle's methods in DispId order.
	/// </summary>
	public delegate void __itMIVehicle_DeleteCompletedEventHandler();

	public delegate void __itMIVehicle_DeleteFailedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object a);

	public delegate void __itMIVehicle_SaveCompletedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object a);

	public delegate void __itMIVehicle_SaveFailedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object a);

	/// <summary>
	/// Personnel source whose three VARIANT arguments carry different names: ErrMsg,
	/// varPersonnelInformation and pvarErrMsg.
	/// </summary>
	[ComImport, Guid("E0C6D653-C439-40CA-ACC1-F505E368A665"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface __itPersonnelBO
	{
		[PreserveSig, DispId(1)]
		void DeleteCompleted();
		[PreserveSig, DispId(2)]
		void DeleteFailed([In, MarshalAs(UnmanagedType.Struct)] object ErrMsg);
		/// <summary>
		/// SaveCompleted passes varPersonnelInformation, the value returned on success, while the
		/// two failure events pass messages.
		/// </summary>
		[PreserveSig, DispId(3)]
		void SaveCompleted([In, MarshalAs(UnmanagedType.Struct)] object varPersonnelInformation);
		[PreserveSig, DispId(4)]
		void SaveFailed([In, MarshalAs(UnmanagedType.Struct)] object pvarErrMsg);
	}

	public delegate void __itPersonnelBO_DeleteCompletedEventHandler();

	public delegate void __itPersonnelBO_DeleteFailedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object ErrMsg);

	/// <summary>
	/// Routes the personnel events through __itPersonnelBO_EventProvider.
	/// </summary>
	[ComVisible(false), ComEventInterface(typeof(__itPersonnelBO), typeof(__itPersonnelBO_EventProvider))]
	public interface __itPersonnelBO_Event
	{
	}

	public delegate void __itPersonnelBO_SaveCompletedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object varPersonnelInformation);

	public delegate void __itPersonnelBO_SaveFailedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object pvarErrMsg);

	/// <summary>
	/// Registration source with the standard four events and arg as the VARIANT name.
	/// </summary>
	[ComImport, Guid("DF0A7C31-2FBA-4A72-BC24-398A820BB2AD"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface __itRegistrationBO
	{
		[PreserveSig, DispId(1)]
		void DeleteCompleted();
		[PreserveSig, DispId(2)]
		void DeleteFailed([In, MarshalAs(UnmanagedType.Struct)] object arg);
		[PreserveSig, DispId(3)]
		void SaveCompleted([In, MarshalAs(UnmanagedType.Struct)] object arg);
		[PreserveSig, DispId(4)]
		void SaveFailed([In, MarshalAs(UnmanagedType.Struct)] object arg);
	}

	public delegate void __itRegistrationBO_DeleteCompletedEventHandler();

	public delegate void __itRegistrationBO_DeleteFailedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object arg);

	/// <summary>
	/// Routes the registration events through __itRegistrationBO_EventProvider.
	/// </summary>
	[ComVisible(false), ComEventInterface(typeof(__itRegistrationBO), typeof(__itRegistrationBO_EventProvider))]
	public interface __itRegistrationBO_Event
	{
	}

	public delegate void __itRegistrationBO_SaveCompletedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object arg);

	public delegate void __itRegistrationBO_SaveFailedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object arg);

	/// <summary>
	/// Restraint source laid out like __itDailyLogBO, with every argument named pvarMsg.
	/// </summary>
	[ComImport, Guid("6A9F1178-6DB4-4447-B380-AFD43E17048C"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface __itRestraintBO
	{
		[PreserveSig, DispId(1)]
		void DeleteCompleted();
		[PreserveSig, DispId(2)]
		void DeleteFailed([In, MarshalAs(UnmanagedType.Struct)] object pvarMsg);
		[PreserveSig, DispId(3)]
		void SaveCompleted([In, MarshalAs(UnmanagedType.Struct)] object pvarMsg);
		[PreserveSig, DispId(4)]
		void SaveFailed([In, MarshalAs(UnmanagedType.Struct)] object pvarMsg);
	}

	public delegate void __itRestraintBO_DeleteCompletedEventHandler();

	public delegate void __itRestraintBO_DeleteFailedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object pvarMsg);

	/// <summary>
	/// Routes the restraint events through __itRestraintBO_EventProvider.
	/// </summary>
	[ComVisible(false), ComEventInterface(typeof(__itRestraintBO), typeof(__itRestraintBO_EventProvider))]
	public interface __itRestraintBO_Event
	{
	}

	public delegate void __itRestraintBO_SaveCompletedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object pvarMsg);

	public delegate void __itRestraintBO_SaveFailedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object pvarMsg);

	/// <summary>
	/// Ticket source in which all three VARIANT arguments are named Reason.
	/// </summary>
	[ComImport, Guid("0A9070A5-8110-40A2-88B2-2A1E0999D2F8"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface __itTicketBO
	{
		[PreserveSig, DispId(1)]
		void DeleteCompleted();
		[PreserveSig, DispId(2)]
		void DeleteFailed([In, MarshalAs(UnmanagedType.Struct)] object Reason);
		[PreserveSig, DispId(3)]
		void SaveCompleted([In, MarshalAs(UnmanagedType.Struct)] object Reason);
		[PreserveSig, DispId(4)]
		void SaveFailed([In, MarshalAs(UnmanagedType.Struct)] object Reason);
	}

	public delegate void __itTicketBO_DeleteCompletedEventHandler();

	public delegate void __itTicketBO_DeleteFailedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object Reason);

	/// <summary>
	/// Routes the ticket events through __itTicketBO_EventProvider.
	/// </summary>
	[ComVisible(false), ComEventInterface(typeof(__itTicketBO), typeof(__itTicketBO_EventProvider))]
	public interface __itTicketBO_Event
	{
	}

	public delegate void __itTicketBO_SaveCompletedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object Reason);

	public delegate void __itTicketBO_SaveFailedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object Reason);

	/// <summary>
	/// Dual class interface with no members; it can be called through its vtable or through
	/// IDispatch. Casting a COM object to it makes the runtime QueryInterface for this GUID, and
	/// the cast throws InvalidCastException if the object does not answer.
	/// </summary>
	[ComImport, Guid("5F8649B7-CF95-59E2-98AC-3357D7167992"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _itAccidentPerson
	{
	}

	[ComImport, Guid("11222689-0650-516B-8FE9-36D47B42E92C"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _itAccidentProperty
	{
	}

	[ComImport, Guid("DA487D6C-8F5A-5613-B4E9-0754033CBE20"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _itAccidentVehicle
	{
	}

	/// <summary>
	/// Like _itAccidentPerson, each interface from here through _itRestraintBO is a ComImport dual
	/// interface with a GUID and no members. Its use is as a cast target or as the base of a
	/// coclass interface.
	/// </summary>
	[ComImport, Guid("A2BD0F17-4B4E-5B09-8069-0514C5CFEF49"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _itAsset
	{
	}

	[ComImport, Guid("08713C55-485D-58D8-A69D-72D0B1B5478A"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _itAssetService
	{
	}

	[ComImport, Guid("22CACF07-DDE6-5092-BCCC-D4BD13DEEEF6"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _itAssetTracking
	{
	}

	[ComImport, Guid("CA93AA3B-BD66-58FA-8788-E317511CEFE2"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _itAssetVendor
	{
	}

	[ComImport, Guid("795C6E67-8845-592D-8EFD-8A8FB5243AB4"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _itAttachmentIndex
	{
	}

	[ComImport, Guid("5BAB5B7C-8A28-592E-8E8F-09EAB44E12D4"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _itBusiness
	{
	}

	[ComImport, Guid("0BAA82CC-789F-5A4B-B860-A91468ACFB3A"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _itBusnAddress
	{
	}

	[ComImport, Guid("26B3C2B6-D201-55BD-81C1-64BB30C128A1"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _itBusnContact
	{
	}

	[ComImport, Guid("51EBD631-1BCA-50FB-8F91-C25B78C08464"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _itFieldReference
	{
	}

	[ComImport, Guid("DB2B2213-AA8C-5F15-B4F6-47A1ACEB4946"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _itFieldVehicle
	{
	}

	[ComImport, Guid("3183BFB7-7108-5EDE-AFA0-366D472E8C8D"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _itHistoryItem
	{
	}

	[ComImport, Guid("AB33C110-EE58-544B-A3E7-43427F830537"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _itIncdAffidavit
	{
	}

	/// <summary>
	/// Both the arrest interface and the arrest event interface below are plain dual class
	/// interfaces. Neither is an event source like the dispatch-only interfaces above.
	/// </summary>
	[ComImport, Guid("7797AF4C-7196-5985-8A20-C6E697774017"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _itIncdArrest
	{
	}

	[ComImport, Guid("DB346576-26C6-59EC-AF49-6E3F08DFC1EC"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _itIncdArrestEvent
	{
	}

	[ComImport, Guid("8781A3E6-9949-5BDF-B610-C23315005E8C"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _itIncdAssociate
	{
	}

	[ComImport, Guid("B0111F0B-1573-5236-9AF2-C7E45203E870"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _itIncdCComplaint
	{
	}

	[ComImport, Guid("2D908893-0137-51A9-9385-EE823A1656F4"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _itIncdOffense
	{
	}

	[ComImport, Guid("A1988D39-04D8-5C1B-80F8-43D5C35740F9"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _itIncdOffenseBO
	{
	}

	[ComImport, Guid("13770EA4-7140-56BD-BFDE-25B0FFE248F5"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _itIncdOffnType
	{
	}

	[ComImport, Guid("1E13D128-FCF2-560A-9234-F58EC567CE55"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _itIncdPropOffnse
	{
	}

	[ComImport, Guid("5D43DFB1-C677-573F-910F-B25C5BA4282C"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _itIncdProperty
	{
	}

	[ComImport, Guid("E6568C43-7702-503A-9BD1-544B82C84F4F"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _itIncdPropertyBO
	{
	}

	[ComImport, Guid("EEF6BCCD-9C12-5C60-87E7-081C68D77DE3"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _itIncdReferral
	{
	}

	[ComImport, Guid("D77FA032-4E62-517F-8D95-182578C88533"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _itIncdReferralEvent
	{
	}

	[ComImport, Guid("0599BD19-6BB7-51F6-A209-2C6A6980FD61"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _itIncdSupplement
	{
	}

	[ComImport, Guid("3C3D26BD-A2D7-51C7-8556-E9916439D41A"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _itIncdSuspAssociate
	{
	}

	[ComImport, Guid("C3A76131-952B-5B79-AB33-213C574B5A55"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _itIncdSuspConspirator
	{
	}

	[ComImport, Guid("1BA38DB9-2F2E-5684-A9F2-FC9433E0A928"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _itIncdSuspOffnse
	{
	}

	[ComImport, Guid("21B99533-752B-5B38-80CE-A9922E548E26"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _itIncdSuspVictim
	{
	}

	[ComImport, Guid("A70D3379-44B8-52D6-829D-30ACA26C7373"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _itIncdSuspect
	{
	}

	[ComImport, Guid("5077B7E0-FE32-5652-9B53-CE3E4F89C9A1"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _itIncdVehOffnse
	{
	}

	[ComImport, Guid("AC127AE0-F74F-512E-BBC6-171A0E6E4CC5"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _itIncdVehicle
	{
	}

	[ComImport, Guid("30F6462E-82F4-51A6-B612-3E8BD5566A18"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _itIncdVictOffnse
	{
	}

	/// <summary>
	/// The K9 class interfaces that follow (certification, contact, expense, medical, reference,
	/// training) share this empty dual shape.
	/// </summary>
	[ComImport, Guid("1AB00833-E698-55E0-8202-9F361754E3B7"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _itK9
	{
	}

	[ComImport, Guid("90420050-9F4F-5906-AAFF-C8B54527530E"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _itK9Certification
	{
	}

	[ComImport, Guid("56576EAE-C262-575E-97D8-03ACCC908BC4"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _itK9Contact
	{
	}

	[ComImport, Guid("85C33F45-94DE-5EB3-BB80-A9C03A8E9716"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _itK9Expense
	{
	}

	[ComImport, Guid("4DA26F96-9409-5D5C-B688-2D3121D5C343"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _itK9Medical
	{
	}

	[ComImport, Guid("FEB3956F-4471-5CD2-A4DC-0E006E93D02F"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _itK9Reference
	{
	}

	[ComImport, Guid("50A3DDE2-60B1-5514-8B69-83E412EEF974"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _itK9Training
	{
	}

	[ComImport, Guid("AF621B6A-1FE3-55CC-BDBE-0D8D9D640029"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _itPersScarTattoo
	{
	}

	[ComImport, Guid("4189D971-6093-5364-AC70-A895D75E688D"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _itPerson
	{
	}

	[ComImport, Guid("91F0167A-A8EB-5F39-88FD-7D0768F6885D"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _itPersonnelBO
	{
	}

	[ComImport, Guid("0D7D5B14-5573-5859-8515-1C1CDD95EC68"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _itPropDrug
	{
	}

	[ComImport, Guid("5CD57C64-FEAD-58C3-A7C7-0B62CA4470F6"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _itProperty
	{
	}

	[ComImport, Guid("5130791B-CE0D-513F-B0BC-83B68A8C6D7D"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _itPropertyTracking
	{
	}

	[ComImport, Guid("8ED8A3F3-D9D2-55D9-898D-80B70571AE24"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _itRegisAssociate
	{
	}

	[ComImport, Guid("4B58D20D-D6E2-5371-895D-EE207D7FDC76"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _itRegisProperty
	{
	}

	[ComImport, Guid("33DB2F32-5139-55D8-88EE-8951597961FC"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _itRegisVehicle
	{
	}

	[ComImport, Guid("3C26FB00-82C6-537B-81AE-8EE5A34EA71F"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _itRegistration
	{
	}

	[ComImport, Guid("7629672B-B8AF-5B70-A030-9D534C59B1FF"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _itRegistrationBO
	{
	}

	[ComImport, Guid("D35A0530-9A93-5654-874C-DD68086BDDAC"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _itRestraintAssociate
	{
	}

	/// <summary>
	/// Last of the empty dual class interfaces; the coclass interfaces that follow derive from
	/// them.
	/// </summary>
	[ComImport, Guid("7F0B1252-151D-5CAB-868B-9D4706DF2D9F"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _itRestraintBO
	{
	}

	/// <summary>
	/// CoClass lets C# write new itAccidentPerson(), which creates the itAccidentPersonClass type
	/// instead of failing on an interface. Deriving from _itAccidentPerson lets the reference be
	/// passed wherever the class interface is expected without a cast.
	/// </summary>
	[ComImport, Guid("3EAFFF3A-8604-5715-AB4F-5BE9788D8D35"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itAccidentPersonClass))]
	public interface itAccidentPerson : _itAccidentPerson
	{
	}

	[ComImport, Guid("E9ED9C24-D61D-5561-BF07-FDA98A4DC2C5"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itAccidentPropertyClass))]
	public interface itAccidentProperty : _itAccidentProperty
	{
	}

	[ComImport, Guid("FDA17B9B-DF03-51A1-A55B-52E9B28FEB66"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itAccidentVehicleClass))]
	public interface itAccidentVehicle : _itAccidentVehicle
	{
	}

	/// <summary>
	/// Each interface from here to itRestraintBO pairs a CoClass type named after it plus Class
	/// with a base class interface of the same name prefixed by an underscore.
	/// </summary>
	[ComImport, Guid("AD56753A-3F77-59D7-B2E7-A52346D03F3E"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itAssetClass))]
	public interface itAsset : _itAsset
	{
	}

	/// <summary>
	/// new itAssetBO() creates itAssetBOClass, which carries the members this empty interface does
	/// not declare.
	/// </summary>
	[ComImport, Guid("F7364BC4-FFB3-5635-A1B0-000E1505254D"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itAssetBOClass))]
	public interface itAssetBO : _itAssetBO
	{
	}

	[ComImport, Guid("F4A793A2-FDD4-54B9-9CBA-7C1F87F92538"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itAssetServiceClass))]
	public interface itAssetService : _itAssetService
	{
	}

	[ComImport, Guid("8F3045BB-BEC6-5105-A734-41B3B170D396"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itAssetTrackingClass))]
	public interface itAssetTracking : _itAssetTracking
	{
	}

	[ComImport, Guid("80D79A6F-6E5E-5280-AB7C-6E8F76179B36"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itAssetVendorClass))]
	public interface itAssetVendor : _itAssetVendor
	{
	}

	[ComImport, Guid("3314C18F-759F-57BC-94E0-B84FF2702273"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itAttachmentIndexClass))]
	public interface itAttachmentIndex : _itAttachmentIndex
	{
	}

	[ComImport, Guid("B6D16799-8114-5E0B-BF3C-411D63FF6DF9"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itBusinessClass))]
	public interface itBusiness : _itBusiness
	{
	}

	[ComImport, Guid("5BD3DC4A-D728-50F0-97FE-30690E6CBE79"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itBusnAddressClass))]
	public interface itBusnAddress : _itBusnAddress
	{
	}

	[ComImport, Guid("5029AA8A-EDC8-57BE-A040-D2AC91C2BABC"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itBusnContactClass))]
	public interface itBusnContact : _itBusnContact
	{
	}

	[ComImport, Guid("D2B3F578-BE92-5A8B-8D2D-E9898A74F999"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itFieldReferenceClass))]
	public interface itFieldReference : _itFieldReference
	{
	}

	[ComImport, Guid("DCAD1412-07B0-53F4-8655-F8062A00EBD8"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itFieldVehicleClass))]
	public interface itFieldVehicle : _itFieldVehicle
	{
	}

	[ComImport, Guid("75046848-9576-5F74-B701-5B471C8401BB"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itHistoryItemClass))]
	public interface itHistoryItem : _itHistoryItem
	{
	}

	[ComImport, Guid("C2126964-75D9-520E-B7AC-AC406857594A"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itIncdAffidavitClass))]
	public interface itIncdAffidavit : _itIncdAffidavit
	{
	}

	[ComImport, Guid("A9BF9118-2149-510B-91F8-97E016EA1380"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itIncdArrestClass))]
	public interface itIncdArrest : _itIncdArrest
	{
	}

	[ComImport, Guid("20E87D7B-2629-5827-8CF4-9DCC4B34E76D"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itIncdArrestEventClass))]
	public interface itIncdArrestEvent : _itIncdArrestEvent
	{
	}

	[ComImport, Guid("F71521E1-E946-59D7-BDCA-39768E4A18A8"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itIncdAssociateClass))]
	public interface itIncdAssociate : _itIncdAssociate
	{
	}

	[ComImport, Guid("6C69D47F-F341-5F6B-8FF2-505F3485AD4D"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itIncdCComplaintClass))]
	public interface itIncdCComplaint : _itIncdCComplaint
	{
	}

	[ComImport, Guid("CACBD60D-C46C-516F-A752-98477DD2B920"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itIncdOffenseClass))]
	public interface itIncdOffense : _itIncdOffense
	{
	}

	/// <summary>
	/// new itIncdOffenseBO() creates itIncdOffenseBOClass. The offense list events reach handlers
	/// through __itIncdOffenseBO_Event, not through this interface.
	/// </summary>
	[ComImport, Guid("06FFE124-8D7F-5DA2-8180-4AF2C5496827"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itIncdOffenseBOClass))]
	public interface itIncdOffenseBO : _itIncdOffenseBO
	{
	}

	[ComImport, Guid("EAD06A1C-34F7-52D5-BC6D-FE15C6F4F4C3"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itIncdOffnTypeClass))]
	public interface itIncdOffnType : _itIncdOffnType
	{
	}

	[ComImport, Guid("CE897912-F403-589B-8DEB-B875CAEAA55B"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itIncdPropOffnseClass))]
	public interface itIncdPropOffnse : _itIncdPropOffnse
	{
	}

	[ComImport, Guid("5F659FAD-D6A4-571E-9536-E526859CFEAC"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itIncdPropertyClass))]
	public interface itIncdProperty : _itIncdProperty
	{
	}

	[ComImport, Guid("D9876A50-208D-5B30-B74D-37C6F56CCF56"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itIncdPropertyBOClass))]
	public interface itIncdPropertyBO : _itIncdPropertyBO
	{
	}

	[ComImport, Guid("FB1B6F04-2D74-518E-9B32-BD8754FD9AEF"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itIncdReferralClass))]
	public interface itIncdReferral : _itIncdReferral
	{
	}

	[ComImport, Guid("4736A173-BCDE-5C69-8450-0F7EC3B54EB7"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itIncdReferralEventClass))]
	public interface itIncdReferralEvent : _itIncdReferralEvent
	{
	}

	[ComImport, Guid("A653B276-65A6-5A1D-9EA7-0BFD32FB4366"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itIncdSupplementClass))]
	public interface itIncdSupplement : _itIncdSupplement
	{
	}

	[ComImport, Guid("17CACF97-CF8C-5973-8841-385CBB260D0B"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itIncdSuspAssociateClass))]
	public interface itIncdSuspAssociate : _itIncdSuspAssociate
	{
	}

	[ComImport, Guid("713443CE-5A5A-537E-BA38-46DF557A0A65"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itIncdSuspConspiratorClass))]
	public interface itIncdSuspConspirator : _itIncdSuspConspirator
	{
	}

	[ComImport, Guid("EA005C6D-485A-5241-BDA5-D3BDDBE04C32"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itIncdSuspOffnseClass))]
	public interface itIncdSuspOffnse : _itIncdSuspOffnse
	{
	}

	[ComImport, Guid("7EF4DE07-A176-5B52-9065-6A527209556F"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itIncdSuspVictimClass))]
	public interface itIncdSuspVictim : _itIncdSuspVictim
	{
	}

	[ComImport, Guid("32F75141-D21D-558D-A285-8BDFC6FEA272"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itIncdSuspectClass))]
	public interface itIncdSuspect : _itIncdSuspect
	{
	}

	[ComImport, Guid("F7E48FA4-65D4-5865-AA9E-4472FA7E41E8"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itIncdVehOffnseClass))]
	public interface itIncdVehOffnse : _itIncdVehOffnse
	{
	}

	[ComImport, Guid("8EDDB10E-A8BF-5B7B-810B-F989DB04B5F8"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itIncdVehicleClass))]
	public interface itIncdVehicle : _itIncdVehicle
	{
	}

	/// <summary>
	/// Follows the same CoClass pattern, creating itIncdVehicleBOClass and deriving from
	/// _itIncdVehicleBO.
	/// </summary>
	[ComImport, Guid("F8090E04-1418-5F25-A01F-75DA4B4272F5"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itIncdVehicleBOClass))]
	public interface itIncdVehicleBO : _itIncdVehicleBO
	{
	}

	[ComImport, Guid("3106B1BE-DC0A-5ED5-BE45-ADC3B3BC9E99"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itIncdVictOffnseClass))]
	public interface itIncdVictOffnse : _itIncdVictOffnse
	{
	}

	/// <summary>
	/// Creating through this interface yields itIncdVictimBOClass.
	/// </summary>
	[ComImport, Guid("7D7F312B-B265-5BFA-96E8-C9D6724BEDD1"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itIncdVictimBOClass))]
	public interface itIncdVictimBO : _itIncdVictimBO
	{
	}

	[ComImport, Guid("7925CB35-2C40-5427-A6C2-86903DECD4A5"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itK9Class))]
	public interface itK9 : _itK9
	{
	}

	[ComImport, Guid("71B46281-81FE-586E-8052-E76F4C9830F3"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itK9CertificationClass))]
	public interface itK9Certification : _itK9Certification
	{
	}

	[ComImport, Guid("F1AADD7C-C4B7-5B80-A12A-9836AEA6F0C9"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itK9ContactClass))]
	public interface itK9Contact : _itK9Contact
	{
	}

	[ComImport, Guid("98DF3952-0E47-50E4-9578-290FA1212994"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itK9ExpenseClass))]
	public interface itK9Expense : _itK9Expense
	{
	}

	[ComImport, Guid("0C68B40E-3B98-5D39-82A5-8908631157E4"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itK9MedicalClass))]
	public interface itK9Medical : _itK9Medical
	{
	}

	[ComImport, Guid("31C714BB-B756-5F76-93EC-EE06256E2165"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itK9ReferenceClass))]
	public interface itK9Reference : _itK9Reference
	{
	}

	[ComImport, Guid("41EBBC87-321D-527B-9E04-CAED34131798"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itK9TrainingClass))]
	public interface itK9Training : _itK9Training
	{
	}

	[ComImport, Guid("292088B7-5616-52A3-B405-51C877C11AC1"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itPersScarTattooClass))]
	public interface itPersScarTattoo : _itPersScarTattoo
	{
	}

	[ComImport, Guid("AED4F442-6B22-5B42-A9D5-8741905965CD"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itPersonClass))]
	public interface itPerson : _itPerson
	{
	}

	/// <summary>
	/// new itPersonnelBO() creates itPersonnelBOClass, whose save and delete events reach handlers
	/// through __itPersonnelBO_Event.
	/// </summary>
	[ComImport, Guid("016CAE6B-3826-52AD-A6AC-F45CE88F5A3E"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itPersonnelBOClass))]
	public interface itPersonnelBO : _itPersonnelBO
	{
	}

	[ComImport, Guid("C8E36D07-5D34-52E6-8CD3-08858A946EB8"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itPropDrugClass))]
	public interface itPropDrug : _itPropDrug
	{
	}

	[ComImport, Guid("21D25243-0215-5665-85BC-DCE854F0E1FD"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itPropertyClass))]
	public interface itProperty : _itProperty
	{
	}

	[ComImport, Guid("24A42F75-1A8F-59EF-BBDD-BA1F417EEFE1"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itPropertyTrackingClass))]
	public interface itPropertyTracking : _itPropertyTracking
	{
	}

	[ComImport, Guid("95C64EB2-0F00-5634-B874-A23BADDC71F1"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itRegisAssociateClass))]
	public interface itRegisAssociate : _itRegisAssociate
	{
	}

	[ComImport, Guid("DF5FDF1E-776F-5D83-ACCC-BCFBA85D80F9"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itRegisPropertyClass))]
	public interface itRegisProperty : _itRegisProperty
	{
	}

	[ComImport, Guid("63A90EE4-97AB-563F-BA0A-2F22D15CD48F"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itRegisVehicleClass))]
	public interface itRegisVehicle : _itRegisVehicle
	{
	}

	[ComImport, Guid("50052816-B3D8-52AC-B1AC-AA803CE03501"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itRegistrationClass))]
	public interface itRegistration : _itRegistration
	{
	}

	/// <summary>
	/// new itRegistrationBO() creates itRegistrationBOClass; its events reach handlers through
	/// __itRegistrationBO_Event.
	/// </summary>
	[ComImport, Guid("879DE6ED-BFF8-5157-ACDF-BAFED6AE1AB6"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itRegistrationBOClass))]
	public interface itRegistrationBO : _itRegistrationBO
	{
	}

	[ComImport, Guid("CE190A9C-56CF-558A-8E02-3FF54725B088"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itRestraintAssociateClass))]
	public interface itRestraintAssociate : _itRestraintAssociate
	{
	}

	/// <summary>
	/// Last coclass interface: new itRestraintBO() creates itRestraintBOClass, and its events reach
	/// handlers through __itRestraintBO_Event.
	/// </summary>
	[ComImport, Guid("F3C14DDC-AEEC-5096-9290-9D7D3C577AE8"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itRestraintBOClass))]
	public interface itRestraintBO : _itRestraintBO
	{
	}
}

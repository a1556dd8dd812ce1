/*
 * Declares COM interop types: calling new on a ComImport class creates the registered COM object
 * named by its Guid, and the runtime forwards each extern member call to that object, so none of
 * the work runs in managed code. Two cache classes look up entries by a key passed as a VARIANT
 * and return strings, VARIANTs or an MSXML document. Four column classes share one member set and
 * also implement _itColumn, so callers can handle them through that one interface. Two enums
 * supply integer codes that must match the values the COM side expects.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace BelriTo
{
	/// <summary>
	/// FCanCreate lets callers construct this with new, and ClassInterface None means no class
	/// interface is exposed, so callers reach the members through _itModulesCache or
	/// itModulesCache. GetList hands back an MSXML DOM document interface rather than a copy of the
	/// list. The DispIds rise by one per member from GetList, and late-bound calls are matched by
	/// these numbers, so changing one sends calls to a different member.
	/// </summary>
	[ComImport]
	[Guid("E15C5A0A-DA7A-492E-90CD-F7E8AB5188A5")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class itModulesCacheClass : _itModulesCache, itModulesCache
	{
		// Methods

		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809344)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern MSXML2.IXMLDOMDocument3 GetList();
		/// <summary>
		/// UnmanagedType.Struct marshals lNo as a VARIANT, so a boxed int and a string arrive on
		/// the COM side as different variant types. Which types the COM side accepts is not visible
		/// here. The returned BSTR comes back as a .NET string.
		/// </summary>
		[DispId(1610809345)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetName([In, MarshalAs(UnmanagedType.Struct)] object lNo);

		/// <summary>
		/// Takes the same VARIANT-marshalled lNo argument as GetName and returns a BSTR as a
		/// string.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809346)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetKey([In, MarshalAs(UnmanagedType.Struct)] object lNo);
		/// <summary>
		/// Takes vKey rather than lNo, but it is marshalled the same way, so the boxed type the
		/// caller passes is the type the COM side receives.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809347)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetModuleName([In, MarshalAs(UnmanagedType.Struct)] object vKey);
	}

	/// <summary>
	/// Implements _itColumn besides its own interface pair, so code that only knows _itColumn can
	/// use it. The methods carry no DispId, so dispatch numbering comes from the interface
	/// definitions.
	/// </summary>
	[ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("4C712B1D-8F41-4155-B921-ABF23C87109C"), ClassInterface(ClassInterfaceType.None)]
	public class itMonthYearStringClass : _itMonthYearString, itMonthYearString, _itColumn
	{
		// Methods

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetChangeListener([In, MarshalAs(UnmanagedType.Interface)] _itColumnChangeListener changeListener);
		/// <summary>
		/// Freeze and UnFreeze take and return nothing, so their whole effect is state kept inside
		/// the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Freeze();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void UnFreeze();
		/// <summary>
		/// sName goes in by value as a BSTR. Every other argument is In/Out by ref, so the COM side
		/// may overwrite the caller's variables, and strings are marshalled as BSTRs in both
		/// directions. nTableNo and nMaxLength are 16-bit shorts, which limits them to -32768
		/// through 32767.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Initialize([In, MarshalAs(UnmanagedType.BStr)] string sName, [In, Out, Optional] ref bool bIsPrimaryKey, [In, Out, Optional] ref bool bRequired, [In, Out, Optional] ref short nTableNo, [In, Out, Optional] ref short nMaxLength, [In, Out, Optional, MarshalAs(UnmanagedType.BStr)] ref string sGlobalDefaultAttr, [In, Out, Optional, MarshalAs(UnmanagedType.BStr)] ref string sDisplayFormat, [In, Out, Optional, MarshalAs(UnmanagedType.BStr)] ref string sDescription);
		/// <summary>
		/// Enable and Disable, like Freeze and UnFreeze, take no arguments.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Enable();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Disable();
	}

	/// <summary>
	/// Has the same member set as itMonthYearStringClass. Only the Guid and the interfaces it
	/// implements differ, and the Guid decides which COM object new creates.
	/// </summary>
	[ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("199CC992-7F93-42E3-A81B-F923A7475BBC"), ClassInterface(ClassInterfaceType.None)]
	public class itNonNullByteClass : _itNonNullByte, itNonNullByte, _itColumn
	{
		// Methods

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetChangeListener([In, MarshalAs(UnmanagedType.Interface)] _itColumnChangeListener changeListener);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Freeze();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void UnFreeze();
		/// <summary>
		/// Same signature as the other column classes' Initialize, so one calling routine can serve
		/// all four classes through _itColumn.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Initialize([In, MarshalAs(UnmanagedType.BStr)] string sName, [In, Out, Optional] ref bool bIsPrimaryKey, [In, Out, Optional] ref bool bRequired, [In, Out, Optional] ref short nTableNo, [In, Out, Optional] ref short nMaxLength, [In, Out, Optional, MarshalAs(UnmanagedType.BStr)] ref string sGlobalDefaultAttr, [In, Out, Optional, MarshalAs(UnmanagedType.BStr)] ref string sDisplayFormat, [In, Out, Optional, MarshalAs(UnmanagedType.BStr)] ref string sDescription);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Enable();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Disable();
	}

	/// <summary>
	/// Another column class with the shared member set. Its Guid selects the COM object it creates.
	/// </summary>
	[ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("D6B1BD25-F790-4969-9E92-E09F82DE2527"), ClassInterface(ClassInterfaceType.None)]
	public class itNonPersistentClass : _itNonPersistent, itNonPersistent, _itColumn
	{
		// Methods

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetChangeListener([In, MarshalAs(UnmanagedType.Interface)] _itColumnChangeListener changeListener);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Freeze();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void UnFreeze();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Initialize([In, MarshalAs(UnmanagedType.BStr)] string sName, [In, Out, Optional] ref bool bIsPrimaryKey, [In, Out, Optional] ref bool bRequired, [In, Out, Optional] ref short nTableNo, [In, Out, Optional] ref short nMaxLength, [In, Out, Optional, MarshalAs(UnmanagedType.BStr)] ref string sGlobalDefaultAttr, [In, Out, Optional, MarshalAs(UnmanagedType.BStr)] ref string sDisplayFormat, [In, Out, Optional, MarshalAs(UnmanagedType.BStr)] ref string sDescription);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Enable();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Disable();
	}

	/// <summary>
	/// A column class with the shared member set, created under its own Guid.
	/// </summary>
	[ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("E5C95D76-ABDD-4CE6-BE5F-CB21A99CDC79"), ClassInterface(ClassInterfaceType.None)]
	public class itOffenseNoClass : _itOffenseNo, itOffenseNo, _itColumn
	{
		// Methods

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetChangeListener([In, MarshalAs(UnmanagedType.Interface)] _itColumnChangeListener changeListener);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Freeze();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void UnFreeze();
		/// <summary>
		/// The optional ref arguments, once marshalled back, hold whatever the COM side left in
		/// them.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Initialize([In, MarshalAs(UnmanagedType.BStr)] string sName, [In, Out, Optional] ref bool bIsPrimaryKey, [In, Out, Optional] ref bool bRequired, [In, Out, Optional] ref short nTableNo, [In, Out, Optional] ref short nMaxLength, [In, Out, Optional, MarshalAs(UnmanagedType.BStr)] ref string sGlobalDefaultAttr, [In, Out, Optional, MarshalAs(UnmanagedType.BStr)] ref string sDisplayFormat, [In, Out, Optional, MarshalAs(UnmanagedType.BStr)] ref string sDescription);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Enable();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Disable();
	}

	/// <summary>
	/// Follows the same construction and interface pattern as itModulesCacheClass. Its DispIds
	/// start at the same number, 1610809344 for GetList, which works because dispatch IDs only need
	/// to be unique within one interface.
	/// </summary>
	[ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("D2ED6C93-A408-4AEF-B8F9-CE2D0FCA9378"), ClassInterface(ClassInterfaceType.None)]
	public class itOffensesCacheClass : _itOffensesCache, itOffensesCache
	{
		// Methods

		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809344)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern MSXML2.IXMLDOMDocument3 GetList();
		/// <summary>
		/// Like the other getters keyed by lNo, the key crosses as a VARIANT and the result returns
		/// as a BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809345)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetId([In, MarshalAs(UnmanagedType.Struct)] object lNo);
		[DispId(1610809346)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern string GetChapter([In, MarshalAs(UnmanagedType.Struct)] object lNo);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809347)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetDesc([In, MarshalAs(UnmanagedType.Struct)] object lNo);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809348)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetCleryCode([In, MarshalAs(UnmanagedType.Struct)] object lNo);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809349)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetRptCode([In, MarshalAs(UnmanagedType.Struct)] object lNo);
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809350)]
		public virtual extern string GetRptSubCode([In, MarshalAs(UnmanagedType.Struct)] object lNo);
		/// <summary>
		/// Returns object instead of string because the result is marshalled as a VARIANT. An empty
		/// VARIANT arrives as null and a VT_NULL as DBNull.Value, so callers should check the type
		/// before casting.
		/// </summary>
		[DispId(1610809351)]
		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern object GetSubSection([In, MarshalAs(UnmanagedType.Struct)] object lNo);
		/// <summary>
		/// Also returns a VARIANT, with the same null and DBNull handling as GetSubSection.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809352)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetText([In, MarshalAs(UnmanagedType.Struct)] object lNo);
		[DispId(1610809353)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern string GetSection([In, MarshalAs(UnmanagedType.Struct)] object lNo);
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809354)]
		public virtual extern string GetIBRCode([In, MarshalAs(UnmanagedType.Struct)] object lNo);
		/// <summary>
		/// Takes lID and returns a 16-bit short rather than a string. The short can be boxed and
		/// passed as the lNo argument of the other getters.
		/// </summary>
		[DispId(1610809355)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern short GetOffenseNo([In, MarshalAs(UnmanagedType.Struct)] object lID);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809356)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetDegree([In, MarshalAs(UnmanagedType.Struct)] object lNo);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809357)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetCategory([In, MarshalAs(UnmanagedType.Struct)] object lNo);
		[DispId(1610809358)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern string GetNCIC([In, MarshalAs(UnmanagedType.Struct)] object lNo);
		/// <summary>
		/// Has the highest DispId in this class, 1610809359, which is fifteen above GetList.
		/// </summary>
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(1610809359)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern string GetFormattedUCRCode([In, MarshalAs(UnmanagedType.Struct)] object lNo);
	}

	/// <summary>
	/// Values are not unique: each prefix group reuses numbers from 11 upward. For example
	/// prmtAdminUCR_NIBR, prmtEmplViewClassified and prmtAssetAddAssignment are all 11, so a stored
	/// 11 only has meaning together with its module. For a duplicated value, Enum.ToString returns
	/// one of the matching names without saying which. Two members with the same value cannot both
	/// be case labels in one switch.
	/// </summary>
	[Guid("b9ddc48b-853f-4982-8408-eb34a5eaf9f2")]
	public enum itPermissionConstants
	{
		/// <summary>
		/// Values 0 through 10 carry no group prefix.
		/// </summary>
		prmtview = 0,
		prmtAdd = 1,
		prmtEdit = 2,
		prmtDelete = 3,
		prmtClose = 4,
		prmtSecure = 5,
		prmtViewSecured = 6,
		prmtPrintOpen = 7,
		prmtPrint = 8,
		prmtPrintSecured = 9,
		prmtAddAttachment = 10,
		/// <summary>
		/// Set to 20, the same as prmtAdminMergeLocations, so a comparison by value cannot tell
		/// them apart.
		/// </summary>
		prmtRemoveAttachment = 20,
		prmtAdminUCR_NIBR = 11,
		prmtAdminAgency = 12,
		prmtAdminUserGroup = 13,
		prmtAdminUserAccount = 14,
		prmtAdminSelectionList = 15,
		prmtAdminOffenseCode = 16,
		prmtAdminStreetName = 17,
		prmtAdminUserSessions = 18,
		prmtAdminAuditTrans = 19,
		prmtAdminMergeLocations = 20,
		prmtAdminMergeStreets = 21,
		/// <summary>
		/// The Admin group has no member for 22 or 25. Casting either number to this enum yields a
		/// name from another group, such as prmtEmplRemoveTraining for 22.
		/// </summary>
		prmtAdminMergeSelectionCodes = 23,
		prmtAdminResetIdNumbers = 24,
		prmtAdminSetupOptions = 26,
		prmtAdminDefaultValues = 27,
		prmtAdminReportMenus = 28,
		prmtAdminAttachmentFolders = 29,
		prmtAdminStorageLocation = 30,
		prmtAdminCustomFields = 31,
		/// <summary>
		/// Empl values reuse 11 to 14 and 21 to 24.
		/// </summary>
		prmtEmplViewClassified = 11,
		prmtEmplEditClassified = 12,
		prmtEmplSecureNotation = 13,
		prmtEmplViewSecureNotation = 14,
		prmtEmplRemoveContact = 21,
		prmtEmplRemoveTraining = 22,
		prmtEmplRemoveEquip = 23,
		prmtEmplRemoveNotation = 24,
		prmtAssetAddAssignment = 11,
		prmtAssetEditID = 12,
		prmtAssetEditAssignment = 13,
		prmtAssetEditStoreLocation = 14,
		prmtAssetEditVendorList = 15,
		prmtAssetEditFinalDisposition = 16,
		prmtAssetRemoveService = 21,
		prmtAssetRemoveTracking = 22,
		prmtDLogAddOwn = 11,
		prmtDLogEditOwn = 12,
		prmtDLogDeleteOwn = 13,
		prmtDLogViewPrv = 14,
		prmtDLogEditPrv = 15,
		prmtFldCntViewReferences = 11,
		prmtFldCntEditID = 12,
		prmtK9ViewReference = 11,
		prmtK9RemoveContact = 21,
		prmtK9RemoveTraining = 22,
		prmtK9RemoveMedical = 23,
		prmtK9RemoveCertification = 24,
		prmtK9RemoveExpense = 25,
		prmtK9RemoveReference = 26,
		prmtPersHistoryDetail = 11,
		prmtPersJuvenile = 12,
		prmtPersSaveAsAdult = 13,
		prmtPersEditIdent = 14,
		prmtPersRemoveName = 21,
		prmtPersRemoveAddr = 22,
		prmtPersRemoveScarOrTattoo = 23,
		prmtPersRemoveRelationship = 24,
		prmtBusnHistoryDetail = 11,
		prmtBusnEditIdent = 14,
		prmtBusnRemoveAddr = 21,
		prmtBusnRemoveContact = 22,
		prmtPropHistoryDetail = 11,
		prmtPropEditID = 12,
		prmtPropRemoveDrug = 21,
		prmtPropRemoveTracking = 22,
		prmtVehHistoryDetail = 11,
		prmtVehEditIdent = 14,
		prmtVehRemoveTracking = 22,
		prmtLocnHistoryDetail = 11,
		prmtLocnAddStreets = 12,
		prmtLocnEditIdent = 14,
		prmtCmplEditID = 11,
		prmtCmplEditAlarm = 12,
		prmtCmplEditDispatchLog = 13,
		/// <summary>
		/// prmtCmplEditReviewed takes 19 and leaves 14 to 18 unused in the Cmpl group.
		/// </summary>
		prmtCmplEditReviewed = 19,
		prmtCmplRemoveOfficer = 21,
		prmtIncdEditUnreviewedSupplement = 11,
		prmtIncdEditOwnSupplement = 12,
		prmtIncdEditOffense = 13,
		prmtIncdEditVictim = 14,
		prmtIncdEditSuspect = 15,
		prmtIncdEditReferral = 16,
		prmtIncdEditProperty = 17,
		prmtIncdEditVehicle = 18,
		prmtIncdReviewIncident = 19,
		prmtIncdRemoveOfficer = 21,
		prmtIncdRemoveOffense = 23,
		prmtIncdRemoveVictim = 24,
		prmtIncdRemoveSuspect = 25,
		prmtIncdRemoveAffidOrCC = 26,
		prmtIncdRemoveReferral = 27,
		prmtIncdRemoveAssociate = 28,
		prmtIncdRemoveProperty = 29,
		prmtIncdRemoveVehicle = 30,
		/// <summary>
		/// Incd values run 11 to 19 and 21 to 31, and prmtIncdEditID takes 31 after the removal
		/// codes.
		/// </summary>
		prmtIncdEditID = 31,
		prmtAcdtEditID = 11,
		prmtAcdtRemoveOfficer = 21,
		prmtAcdtRemoveVehicle = 22,
		prmtAcdtRemoveOccupant = 23,
		prmtAcdtRemoveAssociate = 24,
		prmtAcdtRemoveDamages = 25,
		prmtAcdtRemoveNotes = 26,
		prmtTcktProcessPayment = 11,
		prmtTcktEditID = 12,
		prmtTcktRemoveOfficer = 21,
		prmtCitnProcessPayments = 11,
		prmtCitnEditID = 12,
		prmtCitnRemoveOfficer = 21,
		prmtCitnRemoveOffense = 22,
		prmtWrntEditID = 12,
		prmtWrntRemoveOfficer = 21,
		prmtWrntRemoveOffense = 22,
		prmtRegisEditID = 11,
		prmtRestrEditID = 11,
		/// <summary>
		/// The Lejis values 1 and 2 equal prmtAdd and prmtEdit.
		/// </summary>
		prmtLejisSetShared = 1,
		prmtLejisViewSubmissionHistory = 2,
		prmtEvidencePrintBarcode = 11,
		prmtStorageAddLocation = 11,
		prmtStorageEditLocation = 12,
		prmtStorageRemoveLocation = 13,
		prmtStorageViewFinalDisposition = 14,
		prmtStorageAddFinalDisposition = 15,
		prmtStorageEditFinalDisposition = 16,
		prmtStorageDeleteFinalDisposition = 17,
		prmtDMSetupUnits = 11,
		prmtDMSetupCallTypes = 12,
		/// <summary>
		/// Equals prmtAdd and prmtLejisSetShared.
		/// </summary>
		prmtAddWordsToSpellchecker = 1
	}

	/// <summary>
	/// itNoAction is 0, the default value of any enum field, so an uninitialised itPersistAction
	/// reads as itNoAction.
	/// </summary>
	[Guid("4391edcd-30ac-4169-9dfc-b6717d04640a")]
	public enum itPersistAction
	{
		itNoAction = 0,
		itInsert = 1,
		itUpdate = 2,
		itDelete = 3,
		/// <summary>
		/// itSearch sits beside the write actions as value 4, so code that tests for a write by
		/// comparing against itDelete must treat it separately.
		/// </summary>
		itSearch = 4
	}
}

/*
 * Declares managed COM interop types for the base library: an enum of the message and error codes
 * the components use, an enum of list filter modes, and imported coclasses whose members are
 * extern InternalCall stubs forwarded to the COM object at runtime. Two cache classes return an
 * MSXML document listing their entries and answer per-entry lookups keyed by a VARIANT number.
 * Five column classes share one member set: each is initialized once with a name and optional
 * attributes, can be frozen or disabled, and reports changes through a listener. Two table object
 * classes count their columns, fill MSXML elements, and are told when a save completes.
 */
namespace BelriTo
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	#region ------------------- (from BelriTo.tlb)  -------------------

	/// <summary>
	/// Some names share one value, so Enum.ToString or Enum.GetName on such a value returns only
	/// one of the names, and which one is not defined. Codes run consecutively inside blocks, with
	/// gaps between the blocks.
	/// </summary>
	[Guid("777C95FB-F066-4F12-A7DF-3AC60060BE5E")]
	public enum itMessageCode
	{
		/// <summary>
		/// itAbort and itFirstMessage share a value, so a switch on this enum cannot give them
		/// separate case labels.
		/// </summary>
		itAbort = -1550908440,
		itFirstMessage = -1550908440,
		itHookSignalsFailure = -1550908439,
		itColumnNotFound = -1550907440,
		itTableObjectNotFound = -1550907439,
		itNoClassNameSet = -1550907438,
		itInvalidClassName = -1550907437,
		itInvalidPKeyName = -1550907436,
		itNoPKeyNameSet = -1550907435,
		itInvalidTableName = -1550907434,
		itNoTableNameSet = -1550907433,
		itItemNotLoaded = -1550907432,
		itObjectNotFound = -1550907431,
		itInvalidByteValue = -1550907430,
		/// <summary>
		/// Same value as itInvalidByteValue; the range from here to itLastValidationError
		/// (-1550907421) covers ten codes, from itInvalidByteValue through itValueRequired, so
		/// itWorkflowViolation is also in it. For example, itInvalidDateValue (-1550907428) is
		/// inside that range.
		/// </summary>
		itFirstValidationError = -1550907430,
		itInvalidCurrencyValue = -1550907429,
		itInvalidDateValue = -1550907428,
		itInvalidIntegerValue = -1550907427,
		itInvalidLongValue = -1550907426,
		itInvalidSingleValue = -1550907425,
		itInvalidStringValue = -1550907424,
		itInvalidBooleanValue = -1550907423,
		itWorkflowViolation = -1550907422,
		/// <summary>
		/// Same value as itWorkflowViolation. Because the values are negative, itValueRequired
		/// (-1550907421) is numerically greater than this, so a check for a value between
		/// itFirstMessage and itLastMessage leaves out itValueRequired and every code listed after
		/// it.
		/// </summary>
		itLastMessage = -1550907422,
		itValueRequired = -1550907421,
		itLastValidationError = -1550907421,
		/// <summary>
		/// itValueRequired, itLastValidationError and itUnknownMessage all share -1550907421, so a
		/// value equal to itUnknownMessage compares equal to itValueRequired as well.
		/// </summary>
		itUnknownMessage = -1550907421,
		itInvalidUserLogin = -1550907420,
		itDeleteConflict = -1550907419,
		itMIDeleteConflict = -1550907418,
		itLinkRequired = -1550907417,
		itDefnLinkRequired = -1550907416,
		itVehLinkRequired = -1550907415,
		itLocationNotFound = -1550907414,
		itNoPermission = -1550907413,
		itInvalidDateSequence = -1550907412,
		/// <summary>
		/// This block of three codes sits 2000 below itColumnNotFound's block and has no code
		/// shared with any other block.
		/// </summary>
		itIncdOffnNotComplete = -1550905440,
		itIncdPropNotComplete = -1550905439,
		itIncdVehNotComplete = -1550905438,
		/// <summary>
		/// This block starts 5000 above the incident block; its values skip -1550900437, going from
		/// itTableValueNotFound straight to itUpdateConflict.
		/// </summary>
		itNoRowsFound = -1550900440,
		itTableNotFound = -1550900439,
		itTableValueNotFound = -1550900438,
		itUpdateConflict = -1550900436,
		itIdNotUnique = -1550900435,
		/// <summary>
		/// The last block holds ten consecutive codes, from -1550899440 to -1550899431.
		/// </summary>
		itPrefInvalidName = -1550899440,
		itUserAccountLocked = -1550899439,
		itPasswordResetRequired = -1550899438,
		itLicenseExpired = -1550899437,
		itSeatCountChanged = -1550899436,
		itOutOfLicenses = -1550899435,
		itAlreadyLoggedIn = -1550899434,
		itPasswordExpired = -1550899433,
		itUserAccountDisabled = -1550899432,
		itDbUpdateInProgress = -1550899431,
	}

	/// <summary>
	/// Declared with its own GUID, so the type library identifies it apart from itMessageCode.
	/// </summary>
	[Guid("45741E0C-65FF-4869-92DB-5B7ACD821F13")]
	public enum itListFilterMode
	{
		None = 0,
		StdValueCode = 1,
	}

	/// <summary>
	/// Creating this class with new asks COM for the coclass with this GUID. FCanCreate marks the
	/// coclass as creatable, and ClassInterfaceType.None means callers reach the object only
	/// through the interfaces it lists.
	/// </summary>
	[ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("C27F995D-AAD0-44BC-8D1D-313C8EA34C6D"), ClassInterface(ClassInterfaceType.None)]
	public class itEmployeesCacheClass : _itEmployeesCache, itEmployeesCache
	{
		/// <summary>
		/// DispIds run consecutively from 1610809344 here to 1610809356 on EmployeeHasK9. Callers
		/// that bind late by dispatch ID depend on these numbers matching the COM object's.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809344)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern MSXML2.IXMLDOMDocument3 GetList();
		/// <summary>
		/// lNo is marshaled as a VARIANT, so any boxed value can be passed, and the COM object
		/// decides how to read it. The string comes back as a BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809345)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetId([In, MarshalAs(UnmanagedType.Struct)] object lNo);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809346)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetName([In, MarshalAs(UnmanagedType.Struct)] object lNo);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809347)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetTitle([In, MarshalAs(UnmanagedType.Struct)] object lNo);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809348)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetBadgeNo([In, MarshalAs(UnmanagedType.Struct)] object lNo);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809349)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetMPTNo([In, MarshalAs(UnmanagedType.Struct)] object lNo);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809350)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetStatus([In, MarshalAs(UnmanagedType.Struct)] object lNo);
		/// <summary>
		/// The division comes back as a VARIANT boxed in object, so callers must check its runtime
		/// type before casting.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809351)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetEmployeeDivision([In, MarshalAs(UnmanagedType.Struct)] object lNo);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809352)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetEmployeeTeam([In, MarshalAs(UnmanagedType.Struct)] object lNo);
		/// <summary>
		/// Unlike GetK9ForEmployee and EmployeeHasK9 below, this result is marshaled straight to
		/// bool.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809353)]
		public virtual extern bool EmployeeIsK9Handler([In, MarshalAs(UnmanagedType.Struct)] object lNo);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809354)]
		public virtual extern bool AllowSelection([In, MarshalAs(UnmanagedType.Struct)] object lNo);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809355)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetK9ForEmployee([In, MarshalAs(UnmanagedType.Struct)] object lNo);
		/// <summary>
		/// Despite its form, the result is a VARIANT returned as object rather than bool, so a
		/// caller needs a runtime type check before treating it as a flag.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809356)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object EmployeeHasK9([In, MarshalAs(UnmanagedType.Struct)] object lNo);
	}

	/// <summary>
	/// Column wrapper. itIntegerClass, itK9HandlerNoClass, itK9NoClass and itLongClass below
	/// declare the same six members with the same signatures, so the notes here hold for each of
	/// them.
	/// </summary>
	[ComImport, Guid("5F98BF6A-5180-426D-A024-E0FCC979C273"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
	public class itHeightClass : _itHeight, itHeight, _itColumn
	{
		/// <summary>
		/// Takes a COM interface pointer; the column reports its changes to the listener given
		/// here.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetChangeListener([In, MarshalAs(UnmanagedType.Interface)] _itColumnChangeListener changeListener);
		/// <summary>
		/// Freeze and UnFreeze form a pair, and so do Enable and Disable on this class.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Freeze();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void UnFreeze();
		/// <summary>
		/// Every argument after sName is ref with [In, Out], so the component receives the caller's
		/// values and may write new values back into the caller's variables. None of them carries a
		/// default value in this declaration.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Initialize([In, MarshalAs(UnmanagedType.BStr)] string sName, [In, Out, Optional] ref bool bIsPrimaryKey, [In, Out, Optional] ref bool bRequired, [In, Out, Optional] ref short nTableNo, [In, Out, Optional] ref short nMaxLength, [In, Out, Optional, MarshalAs(UnmanagedType.BStr)] ref string sGlobalDefaultAttr, [In, Out, Optional, MarshalAs(UnmanagedType.BStr)] ref string sDisplayFormat, [In, Out, Optional, MarshalAs(UnmanagedType.BStr)] ref string sDescription);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Enable();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Disable();
	}

	/// <summary>
	/// Same member set as itHeightClass, but with its own coclass GUID.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("DD56BA54-0A79-4E46-9847-1B7BCDE04B1B"), ClassInterface(ClassInterfaceType.None), ComImport]
	public class itIntegerClass : _itInteger, itInteger, _itColumn
	{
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
	/// Same member set as itHeightClass, but with its own coclass GUID.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("9BCC7CBC-A797-48F2-AD5C-FDD4E94EA788"), ComImport, ClassInterface(ClassInterfaceType.None)]
	public class itK9HandlerNoClass : _itK9HandlerNo, itK9HandlerNo, _itColumn
	{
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
	/// Same member set as itHeightClass, but with its own coclass GUID.
	/// </summary>
	[ComImport, ClassInterface(ClassInterfaceType.None), Guid("E4A43970-6F8C-4B0C-8935-D1C77C2A3F01"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class itK9NoClass : _itK9No, itK9No, _itColumn
	{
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
	/// Shares GetList, GetId, GetName and GetStatus with itEmployeesCacheClass under the same
	/// dispatch IDs, 1610809344 to 1610809347, but adds Refresh and has none of the employee-only
	/// lookups.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("208BEEF2-80FD-4604-B99F-74C4A050DDC2"), ComImport, ClassInterface(ClassInterfaceType.None)]
	public class itK9sCacheClass : _itK9sCache, itK9sCache
	{
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809344)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern MSXML2.IXMLDOMDocument3 GetList();
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809345)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetId([In, MarshalAs(UnmanagedType.Struct)] object lNo);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809346)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetName([In, MarshalAs(UnmanagedType.Struct)] object lNo);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809347)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetStatus([In, MarshalAs(UnmanagedType.Struct)] object lNo);
		/// <summary>
		/// Returns a marshaled bool, unlike the object-typed EmployeeHasK9 on the employee cache.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809348)]
		public virtual extern bool K9IsActive([In, MarshalAs(UnmanagedType.Struct)] object lNo);
		/// <summary>
		/// Its dispatch ID is 1610809350, not the 1610809349 that would follow K9IsActive.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809350)]
		public virtual extern void Refresh();
	}

	/// <summary>
	/// Same member set as itHeightClass, but with its own coclass GUID.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None), Guid("C5D0B7CD-C579-48B7-967B-D36D3500CAC2"), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport]
	public class itLongClass : _itLong, itLong, _itColumn
	{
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
	/// Table object wrapper. itModuleReqFieldClass below declares the same four members, so the
	/// notes here hold for both.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport, Guid("51FFFA1F-3B17-4AFF-A15A-4D0740A526DD")]
	public class itModuleActiveFieldClass : _itModuleActiveField, itModuleActiveField, _itTableObject
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int ColumnCount();
		/// <summary>
		/// The element is passed by ref with [In, Out], so the component may hand back a different
		/// element reference. Callers should keep reading the variable they passed rather than an
		/// earlier copy.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FillColumns([In, Out, MarshalAs(UnmanagedType.Interface)] ref MSXML2.IXMLDOMElement oElement);
		/// <summary>
		/// DefaultParameterValue(false) lets a caller omit bForPersist, and the component then
		/// receives false. When it is passed, it is by ref, so the component can also change the
		/// caller's variable.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FillXMLElement([In, Out, MarshalAs(UnmanagedType.Interface)] ref MSXML2.IXMLDOMElement oElement, [In, Out, Optional, DefaultParameterValue(false)] ref bool bForPersist);
		/// <summary>
		/// Gets the saved primary key as a VARIANT, so any boxed key type reaches the component
		/// unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SaveCompleted([In, MarshalAs(UnmanagedType.Struct)] object vPKValue);
	}

	/// <summary>
	/// Same member set as itModuleActiveFieldClass, but with its own coclass GUID.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("6BA70CA5-9481-4301-8A14-0BECBA48DD1C"), ClassInterface(ClassInterfaceType.None), ComImport]
	public class itModuleReqFieldClass : _itModuleReqField, itModuleReqField, _itTableObject
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int ColumnCount();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FillColumns([In, Out, MarshalAs(UnmanagedType.Interface)] ref MSXML2.IXMLDOMElement oElement);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FillXMLElement([In, Out, MarshalAs(UnmanagedType.Interface)] ref MSXML2.IXMLDOMElement oElement, [In, Out, Optional, DefaultParameterValue(false)] ref bool bForPersist);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SaveCompleted([In, MarshalAs(UnmanagedType.Struct)] object vPKValue);
	}

	#endregion
}

/*
 * Interop declarations of the records system's core objects that the broker calls and the type
 * library files beside this one use without declaring: the Singletons application object with its
 * InformantCore and SessionManager, the system info with its product licence, the table numbers,
 * the lookup caches, the business and table objects and their columns. Only the members that the
 * callers use are declared.
 */
namespace BelriTo
{
	using System;
	using System.Collections;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Numbers of the value tables. Some tables are known under two names; both names carry the
	/// same number.
	/// </summary>
	public enum itTableNumbers
	{
		/// <summary>
		/// itState, itTableStates and itRegistrationState are all 1. A switch cannot list two of
		/// them as separate cases, because duplicate case labels do not compile. Enum.ToString on
		/// the value 1 may give any of the three names, so compare table numbers by value and not
		/// by name.
		/// </summary>
		itState = 1,
		itTableStates = 1,
		itRegistrationState = 1,
		/// <summary>
		/// itColor, itVehicleColors and itTableVehicleColors are all 2, so a test such as itColor
		/// == itTableVehicleColors is true. Each alias selects the same table.
		/// </summary>
		itColor = 2,
		itVehicleColors = 2,
		itTableVehicleColors = 2,
		/// <summary>
		/// The three make names all carry 3 and pick one table; the choice between them does not
		/// change what a cache returns.
		/// </summary>
		itMake = 3,
		itVehicleMakes = 3,
		itTableVehicleMakes = 3,
		/// <summary>
		/// itStyle and itVehicleStyles share 4. From itPlateType down, each number has a single
		/// name.
		/// </summary>
		itStyle = 4,
		itVehicleStyles = 4,
		itPlateType = 5,
		itVehicleStatusTable = 6,
		itTicketStatus = 7,
		itTrafficType = 8,
		itTrafficViolation = 9,
		itArea = 10,
		itSite = 11,
		itSiteType = 12,
		itStreet = 13,
		/// <summary>
		/// The numbers run from 1 to 14 with no gaps. The enum is int-based, while GetTable and
		/// GetCode take the table number as a short, so callers must cast; for example,
		/// (short)itTableNumbers.itStreet gives 13.
		/// </summary>
		itTableOfficerRoles = 14,
	}

	[ComImport, Guid("2B7D4A61-0C35-4E8B-9F31-6A1C0E7D5B01"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public partial interface _itColumn
	{
	}

	/// <summary>
	/// itColumn adds the value accessor to _itColumn, which declares no members. A reference typed
	/// only as _itColumn must be cast to itColumn before a value can be read or written.
	/// </summary>
	[ComImport, Guid("2B7D4A61-0C35-4E8B-9F31-6A1C0E7D5B02"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface itColumn : _itColumn
	{
		/// <summary>
		/// DispId 0 makes Value the default member, so late-bound callers reach it without naming
		/// it. Both accessors marshal as a VARIANT: the getter returns whatever boxed type the
		/// VARIANT maps to, and a null set crosses as an empty VARIANT.
		/// </summary>
		[DispId(0)]
		object Value { [return: MarshalAs(UnmanagedType.Struct)] get; [param: In, MarshalAs(UnmanagedType.Struct)] set; }
	}

	/// <summary>
	/// itColumnRef declares no members, so it works only as a typed reference; nothing can be
	/// called through it without a cast.
	/// </summary>
	[ComImport, Guid("2B7D4A61-0C35-4E8B-9F31-6A1C0E7D5B03"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface itColumnRef
	{
	}

	/// <summary>
	/// This base declares no members. itColumnChangeListener, declared with its coclass in
	/// InformantInterfaces.cs, derives from it.
	/// </summary>
	[ComImport, Guid("2B7D4A61-0C35-4E8B-9F31-6A1C0E7D5B04"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _itColumnChangeListener
	{
	}

	[ComImport, Guid("2B7D4A61-0C35-4E8B-9F31-6A1C0E7D5B05"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public partial interface _itTableObject
	{
	}

	/// <summary>
	/// A table record of a business object. Its columns are reached by name, both as
	/// Column[name] and as get_Column(name).
	/// </summary>
	[ComImport, Guid("2B7D4A61-0C35-4E8B-9F31-6A1C0E7D5B06"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface itTableObject : _itTableObject
	{
		/// <summary>
		/// Column returns the whole itColumns collection, and its DispId 0 indexer then picks one
		/// column. Column[name] is therefore two COM calls: this getter, then the indexer.
		/// </summary>
		[DispId(1610809400)]
		itColumns Column { [return: MarshalAs(UnmanagedType.Interface)] get; }

		/// <summary>
		/// get_Column reaches the same single column in one call. The name travels as a VARIANT, so
		/// a string or any other boxed value that the marshaler maps can be passed.
		/// </summary>
		[DispId(1610809401)]
		[return: MarshalAs(UnmanagedType.Interface)]
		itColumn get_Column([In, MarshalAs(UnmanagedType.Struct)] object vName);
	}

	/// <summary>
	/// itColumns declares only its indexer and no base interface, so neither a count nor
	/// enumeration is available through this type.
	/// </summary>
	[ComImport, Guid("2B7D4A61-0C35-4E8B-9F31-6A1C0E7D5B07"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface itColumns
	{
		/// <summary>
		/// The indexer key is a VARIANT. DispId 0 makes the indexer the collection's default
		/// member, which is the member that Column[name] resolves to.
		/// </summary>
		[DispId(0)]
		itColumn this[[In, MarshalAs(UnmanagedType.Struct)] object vItem] { [return: MarshalAs(UnmanagedType.Interface)] get; }
	}

	/// <summary>
	/// A collection of table records, such as the officers of a ticket.
	/// </summary>
	[ComImport, Guid("2B7D4A61-0C35-4E8B-9F31-6A1C0E7D5B08"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface itTableCollection : IEnumerable
	{
		/// <summary>
		/// Add returns the new record typed as itTableObject, so its columns can be set at once
		/// through Column or get_Column. A foreach over the collection goes through IEnumerable and
		/// yields plain objects that need a cast.
		/// </summary>
		[DispId(1610809360)]
		[return: MarshalAs(UnmanagedType.Interface)]
		itTableObject Add();
	}

	[ComImport, Guid("2B7D4A61-0C35-4E8B-9F31-6A1C0E7D5B09"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public partial interface _itBusinessObject
	{
		/// <summary>
		/// Item is the default member at DispId 0. Its result crosses as IDispatch and arrives as a
		/// plain object, so callers must cast it to the interface they expect before calling
		/// members on it.
		/// </summary>
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object Item([In, MarshalAs(UnmanagedType.Struct)] object vItem);
		/// <summary>
		/// Load takes the record key as a 32-bit int. No PreserveSig is set, so a failing HRESULT
		/// from Load, Save or Delete surfaces as a COMException rather than a return code.
		/// </summary>
		[DispId(1610809348)]
		void Load([In] int lKey);
		/// <summary>
		/// Save takes no arguments and returns nothing, so the only sign of a failure is the
		/// exception.
		/// </summary>
		[DispId(1610809350)]
		void Save();
		[DispId(1610809351)]
		void Delete();
		/// <summary>
		/// IsDirty has no MarshalAs. On a COM interface, bool marshals by default as VARIANT_BOOL
		/// in both directions.
		/// </summary>
		[DispId(1610809353)]
		bool IsDirty { get; [param: In] set; }
	}

	/// <summary>
	/// itBusinessObject adds no members. A reference of this type reaches Item, Load, Save, Delete
	/// and IsDirty through inheritance.
	/// </summary>
	[ComImport, Guid("2B7D4A61-0C35-4E8B-9F31-6A1C0E7D5B0A"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface itBusinessObject : _itBusinessObject
	{
	}

	[ComImport, Guid("2B7D4A61-0C35-4E8B-9F31-6A1C0E7D5B0B"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface itProductLicense
	{
		/// <summary>
		/// IsLicensed takes the product name as a BSTR and returns a bool. Its DispId equals that
		/// of itSystemInfo.Login, which causes no clash, because dispatch IDs are scoped to each
		/// interface.
		/// </summary>
		[DispId(1610809344)]
		bool IsLicensed([In, MarshalAs(UnmanagedType.BStr)] string sProduct);
	}

	/// <summary>
	/// The signed-in user's view of the system: login and logout, permissions, options and the
	/// product licence.
	/// </summary>
	[ComImport, Guid("2B7D4A61-0C35-4E8B-9F31-6A1C0E7D5B0C"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface itSystemInfo
	{
		/// <summary>
		/// Login passes the user id, the password and the computer name as three BSTRs and returns
		/// one string.
		/// </summary>
		[DispId(1610809344)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string Login([In, MarshalAs(UnmanagedType.BStr)] string sUserId, [In, MarshalAs(UnmanagedType.BStr)] string sPassword, [In, MarshalAs(UnmanagedType.BStr)] string sComputerName);
		[DispId(1610809345)]
		void Logout([In, MarshalAs(UnmanagedType.BStr)] string sSessionId);
		[DispId(1610809346)]
		void SwitchUser([In, MarshalAs(UnmanagedType.BStr)] string sUserId);
		/// <summary>
		/// The three permission checks grow narrower: ActionPermitted takes a module key alone,
		/// ModuleOptionOn adds an option name, and FieldIsActivated adds a table name and a field
		/// name.
		/// </summary>
		[DispId(1610809347)]
		bool ActionPermitted([In, MarshalAs(UnmanagedType.BStr)] string sModuleKey);
		[DispId(1610809348)]
		bool ModuleOptionOn([In, MarshalAs(UnmanagedType.BStr)] string sModuleKey, [In, MarshalAs(UnmanagedType.BStr)] string sOption);
		[DispId(1610809349)]
		bool FieldIsActivated([In, MarshalAs(UnmanagedType.BStr)] string sModuleKey, [In, MarshalAs(UnmanagedType.BStr)] string sTableName, [In, MarshalAs(UnmanagedType.BStr)] string sFieldName);
		/// <summary>
		/// GetDefaultValue returns a BSTR, so any default arrives as text and the caller converts
		/// it.
		/// </summary>
		[DispId(1610809350)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetDefaultValue([In, MarshalAs(UnmanagedType.BStr)] string sModuleKey, [In, MarshalAs(UnmanagedType.BStr)] string sName);
		/// <summary>
		/// ProductLicense returns an itProductLicense object, so checking a licence takes two
		/// calls: this getter, then IsLicensed.
		/// </summary>
		[DispId(1610809351)]
		itProductLicense ProductLicense { [return: MarshalAs(UnmanagedType.Interface)] get; }
	}

	[ComImport, Guid("2B7D4A61-0C35-4E8B-9F31-6A1C0E7D5B0D"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface InformantCore
	{
		/// <summary>
		/// SystemInfo is the only member declared here. Starting from the Singletons object, a
		/// licence check runs Singletons.InformantCore.SystemInfo.ProductLicense.IsLicensed(name),
		/// which is four calls across COM.
		/// </summary>
		[DispId(1610809344)]
		itSystemInfo SystemInfo { [return: MarshalAs(UnmanagedType.Interface)] get; }
	}

	[ComImport, Guid("2B7D4A61-0C35-4E8B-9F31-6A1C0E7D5B0E"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface itSessionManager
	{
		/// <summary>
		/// ClientSessionType has no MarshalAs, so the enum crosses as its underlying integer and is
		/// read only.
		/// </summary>
		[DispId(1610809344)]
		itUserSessionTypes ClientSessionType { get; }
	}

	public partial interface _Singletons
	{
		/// <summary>
		/// These DispIds match the extern members of SingletonsClass, so a call through the
		/// interface and a call through the class reach the same COM member.
		/// </summary>
		[DispId(1610809348)]
		InformantCore InformantCore { [return: MarshalAs(UnmanagedType.Interface)] get; }
		[DispId(1610809349)]
		itSessionManager SessionManager { [return: MarshalAs(UnmanagedType.Interface)] get; }
	}

	/// <summary>
	/// CoClass(typeof(SingletonsClass)) lets new Singletons() compile. The runtime then creates the
	/// coclass and returns it typed as this interface.
	/// </summary>
	[ComImport, Guid("2B7D4A61-0C35-4E8B-9F31-6A1C0E7D5B0F"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(SingletonsClass))]
	public interface Singletons : _Singletons
	{
	}

	public partial class SingletonsClass
	{
		/// <summary>
		/// The extern getter with InternalCall has no managed body; the runtime forwards the call
		/// to the COM object.
		/// </summary>
		[DispId(1610809348)]
		public virtual extern InformantCore InformantCore { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
		[DispId(1610809349)]
		public virtual extern itSessionManager SessionManager { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
	}

	[ComImport, Guid("2B7D4A61-0C35-4E8B-9F31-6A1C0E7D5B10"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _itCommon
	{
		/// <summary>
		/// RefreshCache takes no arguments and returns nothing, so a failing HRESULT is its only
		/// signal and surfaces as an exception.
		/// </summary>
		[DispId(1610809344)]
		void RefreshCache();
	}

	[ComImport, Guid("2B7D4A61-0C35-4E8B-9F31-6A1C0E7D5B11"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itCommonClass))]
	public interface itCommon : _itCommon
	{
	}

	/// <summary>
	/// ClassInterfaceType.None means no class interface is generated, so the object is reached
	/// through _itCommon or itCommon. FCanCreate marks the coclass as creatable, which new
	/// itCommon() relies on.
	/// </summary>
	[ComImport, Guid("2B7D4A61-0C35-4E8B-9F31-6A1C0E7D5B12"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class itCommonClass : _itCommon, itCommon
	{
		/// <summary>
		/// MethodCodeType.Runtime with InternalCall means the runtime supplies the body as a call
		/// into the COM object; the DispId must equal the one on _itCommon.
		/// </summary>
		[DispId(1610809344), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void RefreshCache();
	}

	[ComImport, Guid("2B7D4A61-0C35-4E8B-9F31-6A1C0E7D5B13"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _itTablesCache
	{
		/// <summary>
		/// GetTable returns a whole value table as an MSXML DOM document, which callers read with
		/// the DOM API rather than through further calls to this cache.
		/// </summary>
		[DispId(1610809344)]
		[return: MarshalAs(UnmanagedType.Interface)]
		MSXML2.IXMLDOMDocument2 GetTable([In] short nTableNo);
		/// <summary>
		/// GetCode takes both the table number and the value number as shorts and returns a
		/// VARIANT, so its result is a plain object whose type depends on the column.
		/// </summary>
		[DispId(1610809345)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetCode([In] short nTableNo, [In] short nValueNo);
	}

	[ComImport, Guid("2B7D4A61-0C35-4E8B-9F31-6A1C0E7D5B14"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itTablesCacheClass))]
	public interface itTablesCache : _itTablesCache
	{
	}

	[ComImport, Guid("2B7D4A61-0C35-4E8B-9F31-6A1C0E7D5B15"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class itTablesCacheClass : _itTablesCache, itTablesCache
	{
		/// <summary>
		/// Each extern member repeats the interface member's DispId and marshaling, so a call
		/// through the class and a call through itTablesCache reach the same COM member.
		/// </summary>
		[DispId(1610809344), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern MSXML2.IXMLDOMDocument2 GetTable([In] short nTableNo);
		[DispId(1610809345), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetCode([In] short nTableNo, [In] short nValueNo);
	}

	[ComImport, Guid("2B7D4A61-0C35-4E8B-9F31-6A1C0E7D5B16"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _itEmployeesCache
	{
		/// <summary>
		/// GetBadgeNo takes the employee number as a VARIANT, so an int or another boxed value can
		/// be passed. Its result is a BSTR. Its DispId is not the first in the range used by the
		/// other caches here.
		/// </summary>
		[DispId(1610809348)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetBadgeNo([In, MarshalAs(UnmanagedType.Struct)] object lNo);
	}

	[ComImport, Guid("2B7D4A61-0C35-4E8B-9F31-6A1C0E7D5B17"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itEmployeesCacheClass))]
	public interface itEmployeesCache : _itEmployeesCache
	{
	}

	[ComImport, Guid("2B7D4A61-0C35-4E8B-9F31-6A1C0E7D5B18"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _itStreetsCache
	{
		/// <summary>
		/// GetList returns the full street list as a DOM document, while GetFullName returns one
		/// street name for a single number.
		/// </summary>
		[DispId(1610809344)]
		[return: MarshalAs(UnmanagedType.Interface)]
		MSXML2.IXMLDOMDocument2 GetList();
		[DispId(1610809345)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetFullName([In, MarshalAs(UnmanagedType.Struct)] object lNo);
	}

	[ComImport, Guid("2B7D4A61-0C35-4E8B-9F31-6A1C0E7D5B19"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itStreetsCacheClass))]
	public interface itStreetsCache : _itStreetsCache
	{
	}

	[ComImport, Guid("2B7D4A61-0C35-4E8B-9F31-6A1C0E7D5B1A"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class itStreetsCacheClass : _itStreetsCache, itStreetsCache
	{
		[DispId(1610809344), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern MSXML2.IXMLDOMDocument2 GetList();
		[DispId(1610809345), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetFullName([In, MarshalAs(UnmanagedType.Struct)] object lNo);
	}

	[ComImport, Guid("2B7D4A61-0C35-4E8B-9F31-6A1C0E7D5B1B"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _itTicketViolationsCache
	{
		[DispId(1610809344)]
		[return: MarshalAs(UnmanagedType.Interface)]
		MSXML2.IXMLDOMDocument2 GetList();
		/// <summary>
		/// GetFineAmount, GetGracePeriodDays and GetPenaltyAmount take the same violation number
		/// and each return text, so a numeric use needs parsing by the caller. Reading all three
		/// takes three separate COM calls.
		/// </summary>
		[DispId(1610809345)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetFineAmount([In, MarshalAs(UnmanagedType.Struct)] object lNo);
		[DispId(1610809346)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetGracePeriodDays([In, MarshalAs(UnmanagedType.Struct)] object lNo);
		[DispId(1610809347)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetPenaltyAmount([In, MarshalAs(UnmanagedType.Struct)] object lNo);
	}

	[ComImport, Guid("2B7D4A61-0C35-4E8B-9F31-6A1C0E7D5B1C"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itTicketViolationsCacheClass))]
	public interface itTicketViolationsCache : _itTicketViolationsCache
	{
	}

	[ComImport, Guid("2B7D4A61-0C35-4E8B-9F31-6A1C0E7D5B1D"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class itTicketViolationsCacheClass : _itTicketViolationsCache, itTicketViolationsCache
	{
		/// <summary>
		/// The four externs repeat DispIds and BSTR returns from _itTicketViolationsCache one for
		/// one.
		/// </summary>
		[DispId(1610809344), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern MSXML2.IXMLDOMDocument2 GetList();
		[DispId(1610809345), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetFineAmount([In, MarshalAs(UnmanagedType.Struct)] object lNo);
		[DispId(1610809346), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetGracePeriodDays([In, MarshalAs(UnmanagedType.Struct)] object lNo);
		[DispId(1610809347), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetPenaltyAmount([In, MarshalAs(UnmanagedType.Struct)] object lNo);
	}

	/// <summary>
	/// From here to the end of the file, each _itX and itX pair declares no members. Through these
	/// types, calls need a cast to another interface or late binding with dynamic.
	/// </summary>
	[ComImport, Guid("2B7D4A61-0C35-4E8B-9F31-6A1C0E7D5B30"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _itHeight
	{
	}

	/// <summary>
	/// CoClass(typeof(itHeightClass)) lets new itHeight() compile and create that coclass, even
	/// though no member can be called through the interface itself.
	/// </summary>
	[ComImport, Guid("2B7D4A61-0C35-4E8B-9F31-6A1C0E7D5B31"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itHeightClass))]
	public interface itHeight : _itHeight
	{
	}

	[ComImport, Guid("2B7D4A61-0C35-4E8B-9F31-6A1C0E7D5B32"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _itInteger
	{
	}

	[ComImport, Guid("2B7D4A61-0C35-4E8B-9F31-6A1C0E7D5B33"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itIntegerClass))]
	public interface itInteger : _itInteger
	{
	}

	[ComImport, Guid("2B7D4A61-0C35-4E8B-9F31-6A1C0E7D5B34"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _itK9HandlerNo
	{
	}

	/// <summary>
	/// The empty pair gives a typed reference and a way to create the coclass with new, and nothing
	/// more.
	/// </summary>
	[ComImport, Guid("2B7D4A61-0C35-4E8B-9F31-6A1C0E7D5B35"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itK9HandlerNoClass))]
	public interface itK9HandlerNo : _itK9HandlerNo
	{
	}

	[ComImport, Guid("2B7D4A61-0C35-4E8B-9F31-6A1C0E7D5B36"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _itK9No
	{
	}

	[ComImport, Guid("2B7D4A61-0C35-4E8B-9F31-6A1C0E7D5B37"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itK9NoClass))]
	public interface itK9No : _itK9No
	{
	}

	[ComImport, Guid("2B7D4A61-0C35-4E8B-9F31-6A1C0E7D5B38"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _itK9sCache
	{
	}

	/// <summary>
	/// Like itK9No above, this interface declares no members, so every call must be late-bound.
	/// </summary>
	[ComImport, Guid("2B7D4A61-0C35-4E8B-9F31-6A1C0E7D5B39"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itK9sCacheClass))]
	public interface itK9sCache : _itK9sCache
	{
	}

	[ComImport, Guid("2B7D4A61-0C35-4E8B-9F31-6A1C0E7D5B3A"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _itLong
	{
	}

	[ComImport, Guid("2B7D4A61-0C35-4E8B-9F31-6A1C0E7D5B3B"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itLongClass))]
	public interface itLong : _itLong
	{
	}

	[ComImport, Guid("2B7D4A61-0C35-4E8B-9F31-6A1C0E7D5B3C"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _itModuleActiveField
	{
	}

	/// <summary>
	/// itModuleActiveField and itModuleReqField below follow the same empty pattern.
	/// </summary>
	[ComImport, Guid("2B7D4A61-0C35-4E8B-9F31-6A1C0E7D5B3D"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itModuleActiveFieldClass))]
	public interface itModuleActiveField : _itModuleActiveField
	{
	}

	[ComImport, Guid("2B7D4A61-0C35-4E8B-9F31-6A1C0E7D5B3E"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _itModuleReqField
	{
	}

	[ComImport, Guid("2B7D4A61-0C35-4E8B-9F31-6A1C0E7D5B3F"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itModuleReqFieldClass))]
	public interface itModuleReqField : _itModuleReqField
	{
	}
}

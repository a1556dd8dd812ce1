/*
 * Interop declarations that the type library files of this part use without declaring: the
 * default and class interfaces of the coclasses (columns, table objects, caches, business objects,
 * utilities), the interfaces that they return or take, and the event interfaces with their
 * delegates. Only the members that the files call are declared; the coclasses carry the rest.
 * The event source interfaces carry the IIDs that their event providers look up; the files give
 * no other interface IDs, so the rest are made up.
 */
namespace BelriTo
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// From here, each empty _itX interface pairs with an itX interface that derives from it and
	/// names a coclass. Neither side declares members, so the pair supplies a typed reference and
	/// creation with new.
	/// </summary>
	[ComImport, Guid("47F7E9DC-835C-52DA-B394-C9042F1A9447"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _itBoolean
	{
	}

	/// <summary>
	/// new itBoolean() compiles because of the CoClass attribute and creates itBooleanClass.
	/// Because itBoolean declares no members, calls on the result go through dynamic, which uses
	/// IDispatch, or through a cast to another interface.
	/// </summary>
	[ComImport, Guid("438AE10C-8FEB-5999-A20D-887368A6A360"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itBooleanClass))]
	public interface itBoolean : _itBoolean
	{
	}

	[ComImport, Guid("BF9DE4CF-69D0-59F2-A0CB-3D31A00336C0"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _itByte
	{
	}

	[ComImport, Guid("9FC1E2DE-E677-5E1F-880E-773511E21526"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itByteClass))]
	public interface itByte : _itByte
	{
	}

	/// <summary>
	/// The carriers cache pair declares no lookup methods, unlike the tables, streets and
	/// violations caches in InformantCore.cs.
	/// </summary>
	[ComImport, Guid("3D92811A-B9EB-5E01-9941-859BA17FBD28"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _itCarriersCache
	{
	}

	[ComImport, Guid("314BC696-D45E-5758-BF07-32EA6E864076"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itCarriersCacheClass))]
	public interface itCarriersCache : _itCarriersCache
	{
	}

	[ComImport, Guid("A1472BD2-192B-58A0-A251-A4A94EFAB125"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _itCurrency
	{
	}

	[ComImport, Guid("DA2DA41A-6783-5294-9539-A68B578C7406"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itCurrencyClass))]
	public interface itCurrency : _itCurrency
	{
	}

	[ComImport, Guid("89A77C0F-DF9D-516E-98D0-DDB8842D8B20"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _itCustomField
	{
	}

	[ComImport, Guid("C437A1A9-62D4-5FBD-9ECD-523336C58D74"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itCustomFieldClass))]
	public interface itCustomField : _itCustomField
	{
	}

	[ComImport, Guid("90ADA47A-36DD-5786-9532-FDFB5841C519"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _itCustomValue
	{
	}

	[ComImport, Guid("3ADF2C37-A200-5D04-AC9D-D704C551EB7C"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itCustomValueClass))]
	public interface itCustomValue : _itCustomValue
	{
	}

	/// <summary>
	/// The date types itDate, itDateDOB and itDateOnly are distinct interfaces with distinct GUIDs,
	/// so a reference to one cannot be used as another without a runtime cast.
	/// </summary>
	[ComImport, Guid("08C5BDC5-05DE-5836-9029-651F15D0B8AB"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _itDate
	{
	}

	[ComImport, Guid("49496967-64CE-5CA7-B5E6-97A22443F493"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itDateClass))]
	public interface itDate : _itDate
	{
	}

	[ComImport, Guid("384070DC-2877-573D-81F4-4C85E1808AC5"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _itDateDOB
	{
	}

	[ComImport, Guid("77C31F4C-EDED-5B0E-9A96-C6CBC32F5607"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itDateDOBClass))]
	public interface itDateDOB : _itDateDOB
	{
	}

	[ComImport, Guid("D2BEA5BC-D9A1-5C87-8717-2096A5FCED62"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _itDateOnly
	{
	}

	[ComImport, Guid("AA2E22E4-6FC5-52B7-9CB3-796A7E3F3594"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itDateOnlyClass))]
	public interface itDateOnly : _itDateOnly
	{
	}

	/// <summary>
	/// itDefaultValues is a separate object from itSystemInfo.GetDefaultValue and shares no
	/// declared member with it.
	/// </summary>
	[ComImport, Guid("C7A10D59-72CE-5DA9-A12C-C4A929BB956E"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _itDefaultValues
	{
	}

	[ComImport, Guid("FBB2CAC5-2040-5C87-8447-C13BD418CD46"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itDefaultValuesClass))]
	public interface itDefaultValues : _itDefaultValues
	{
	}

	[ComImport, Guid("0C4F6D55-AADB-5B45-BBAE-7AB709D6BD7E"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _itDouble
	{
	}

	[ComImport, Guid("7AD089EC-CC6B-5E5D-A1BB-28B4335C0EF0"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itDoubleClass))]
	public interface itDouble : _itDouble
	{
	}

	[ComImport, Guid("28A908B5-DC25-511D-94E5-786CEE3208D3"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _itEmailAddress
	{
	}

	[ComImport, Guid("446DE7A7-9BC5-5AE1-9933-F962296731CB"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itEmailAddressClass))]
	public interface itEmailAddress : _itEmailAddress
	{
	}

	[ComImport, Guid("D831D240-D0CE-53FD-A2A8-2C5133501538"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _itEmployeeNo
	{
	}

	[ComImport, Guid("2952A339-D754-5C8D-BBD1-414469F414A7"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itEmployeeNoClass))]
	public interface itEmployeeNo : _itEmployeeNo
	{
	}

	/// <summary>
	/// This pair declares no members, so any lookup goes through late binding.
	/// </summary>
	[ComImport, Guid("0EF4D55A-DCDF-519A-AA6F-48A8F45072DA"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _itModulesCache
	{
	}

	[ComImport, Guid("6DD175B4-21EC-5071-90A2-9090EEC3F6C6"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itModulesCacheClass))]
	public interface itModulesCache : _itModulesCache
	{
	}

	[ComImport, Guid("6C083192-F837-5947-93DB-7DA609717F72"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _itMonthYearString
	{
	}

	[ComImport, Guid("BA0853CA-E564-5B56-90EA-1F7059A658B8"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itMonthYearStringClass))]
	public interface itMonthYearString : _itMonthYearString
	{
	}

	[ComImport, Guid("4D275CED-0954-5A8D-8CD9-1918A5256DDE"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _itNonNullByte
	{
	}

	[ComImport, Guid("3423126F-4503-5FB9-A895-137393141350"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itNonNullByteClass))]
	public interface itNonNullByte : _itNonNullByte
	{
	}

	[ComImport, Guid("F8A8B78B-0342-52D1-9491-B7289747B561"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _itNonPersistent
	{
	}

	[ComImport, Guid("7669A485-42DE-5B61-A912-F6BE598C2740"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itNonPersistentClass))]
	public interface itNonPersistent : _itNonPersistent
	{
	}

	[ComImport, Guid("6647399E-5923-54F6-B77C-CB27B37197ED"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _itOffenseNo
	{
	}

	[ComImport, Guid("8DEFF471-E50B-529C-ACFC-40E8586F1782"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itOffenseNoClass))]
	public interface itOffenseNo : _itOffenseNo
	{
	}

	/// <summary>
	/// The offenses cache pair declares no members, as the carriers cache pair does.
	/// </summary>
	[ComImport, Guid("DA5A187B-7D48-59F3-AA70-DEF490107544"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _itOffensesCache
	{
	}

	[ComImport, Guid("99FDFA97-F30D-5BF4-A56E-4D96635BA3B1"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itOffensesCacheClass))]
	public interface itOffensesCache : _itOffensesCache
	{
	}

	/// <summary>
	/// itUIList and itUIListCache are separate types; itUIListItem further down has no CoClass
	/// attribute.
	/// </summary>
	[ComImport, Guid("4D7DB2A4-DB0C-5060-95C3-120D69605B5A"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _itUIList
	{
	}

	[ComImport, Guid("D4AC9580-22D9-54B0-ADCD-F9CB2746318D"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itUIListClass))]
	public interface itUIList : _itUIList
	{
	}

	[ComImport, Guid("3149A816-E6B3-5745-A414-AE508B725908"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _itUIListCache
	{
	}

	[ComImport, Guid("BDEF204C-1E31-56AC-AFF8-4ACA4CD2CA8B"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itUIListCacheClass))]
	public interface itUIListCache : _itUIListCache
	{
	}

	[ComImport, Guid("573ECD46-7383-5875-82E4-073C84A2FC4B"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _itUserDefaults
	{
	}

	[ComImport, Guid("720B940A-A48E-5BC0-AC4C-34E40780275A"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itUserDefaultsClass))]
	public interface itUserDefaults : _itUserDefaults
	{
	}

	/// <summary>
	/// _itUserDefaultsBO declares no members here. Its event source, __itUserDefaultsBO, is
	/// declared further down in this file.
	/// </summary>
	[ComImport, Guid("8AC50BE3-D7F6-5D78-A2BF-87127D28E0F2"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _itUserDefaultsBO
	{
	}

	[ComImport, Guid("360120DE-EF5F-5AD9-BC41-2BC881B7A356"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itUserDefaultsBOClass))]
	public interface itUserDefaultsBO : _itUserDefaultsBO
	{
	}

	[ComImport, Guid("44C74895-A6A0-5630-9A83-2C10BA85E933"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _itUserGroup
	{
	}

	[ComImport, Guid("6F8AE681-73DA-5E17-9C17-1F20F1D7E62D"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itUserGroupClass))]
	public interface itUserGroup : _itUserGroup
	{
	}

	[ComImport, Guid("B907EE0D-D39C-5F49-95E3-FA00B47FB2A2"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _itUserGroupNo
	{
	}

	[ComImport, Guid("C9E93576-BCE0-52CA-8A1F-ADBAAB2F9406"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itUserGroupNoClass))]
	public interface itUserGroupNo : _itUserGroupNo
	{
	}

	[ComImport, Guid("F07E1D5A-4B66-5388-ABC9-B6A66BBA18D9"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _itUserGroupsCache
	{
	}

	[ComImport, Guid("84938E8D-8090-5006-82A8-6B6EA5FC3557"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itUserGroupsCacheClass))]
	public interface itUserGroupsCache : _itUserGroupsCache
	{
	}

	[ComImport, Guid("2452C73A-1336-553A-8CDA-F919C50A3731"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _itUserTask
	{
	}

	[ComImport, Guid("AEB9A75A-FF73-53FA-BFAD-C16619736734"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itUserTaskClass))]
	public interface itUserTask : _itUserTask
	{
	}

	/// <summary>
	/// Like _itUserDefaultsBO, this interface declares no members; its events come through
	/// __itUserTaskBO.
	/// </summary>
	[ComImport, Guid("B932933E-10C3-5009-8F15-897945BAC631"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _itUserTaskBO
	{
	}

	[ComImport, Guid("6B95B966-F67A-5DF6-9B13-288477D0D978"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itUserTaskBOClass))]
	public interface itUserTaskBO : _itUserTaskBO
	{
	}

	[ComImport, Guid("44B5E9C0-532B-5CE2-8AE9-F2DCD7A32341"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _itUsersCache
	{
	}

	[ComImport, Guid("E888936C-F20C-5D51-AE9D-62636B4D1B66"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itUsersCacheClass))]
	public interface itUsersCache : _itUsersCache
	{
	}

	[ComImport, Guid("72DF801F-3CAB-511E-AB7A-242EB210EE25"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _itVendorsCache
	{
	}

	[ComImport, Guid("A1159B07-3DBD-5E84-841B-725E050840D3"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itVendorsCacheClass))]
	public interface itVendorsCache : _itVendorsCache
	{
	}

	[ComImport, Guid("834DF256-71B6-5499-AF1A-DA785D71FC06"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _itZipCode
	{
	}

	[ComImport, Guid("7F6FFEFB-0981-5EA3-99B0-0F2DB41FEE80"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itZipCodeClass))]
	public interface itZipCode : _itZipCode
	{
	}

	/// <summary>
	/// The test listener pair follows the same empty pattern and can be created with new
	/// TestColumnChangeListener().
	/// </summary>
	[ComImport, Guid("B9DAFE07-4EDF-5098-8622-90F5359BEA39"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _TestColumnChangeListener
	{
	}

	[ComImport, Guid("4D501723-BFC7-543E-8367-8E9D53836463"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(TestColumnChangeListenerClass))]
	public interface TestColumnChangeListener : _TestColumnChangeListener
	{
	}

	/// <summary>
	/// DateTimeValue derives from _DateTimeValue and names DateTimeValueClass as its coclass. The
	/// interfaces from here to SessionManagerImpl follow this pattern: each derives from its
	/// default interface and adds nothing.
	/// </summary>
	[ComImport, Guid("F037AF79-249A-5E6D-8419-93383AE349C7"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(DateTimeValueClass))]
	public interface DateTimeValue : _DateTimeValue
	{
	}

	[ComImport, Guid("D11362E7-3CEA-5E38-B67B-499BB253FD1B"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(InformantMailerClass))]
	public interface InformantMailer : _InformantMailer
	{
	}

	[ComImport, Guid("EDE57180-0C46-5B95-A3E2-2B4CE02C6A55"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(MaterializedPathClass))]
	public interface MaterializedPath : _MaterializedPath
	{
	}

	[ComImport, Guid("E277C8F7-3E76-5C4D-B4FE-EFD6C9F6DA52"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(NetworkUtilsClass))]
	public interface NetworkUtils : _NetworkUtils
	{
	}

	[ComImport, Guid("571FCB0F-19F8-523B-8F6A-34FB17C04F72"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(PrinterUtilsClass))]
	public interface PrinterUtils : _PrinterUtils
	{
	}

	[ComImport, Guid("32F0D3DE-11C3-5426-9CC6-F2F38967DB7F"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(SessionManagerImplClass))]
	public interface SessionManagerImpl : _SessionManagerImpl
	{
	}

	/// <summary>
	/// itColumnChangeListener derives from the _itColumnChangeListener declared in
	/// InformantCore.cs, so the two files must stay in the same namespace for the base to resolve.
	/// </summary>
	[ComImport, Guid("1A95DBCA-2665-52DF-A0EB-3D36DF5C6116"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itColumnChangeListenerClass))]
	public interface itColumnChangeListener : _itColumnChangeListener
	{
	}

	/// <summary>
	/// itColumns in InformantCore.cs declares no base, so _itColumns and itColumns are unrelated
	/// managed types. Converting one to the other needs a runtime cast, which the COM object
	/// answers through QueryInterface.
	/// </summary>
	[ComImport, Guid("FBFD43B9-5DC0-5F41-9EC1-E68A3C230BC3"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _itColumns
	{
	}

	[ComImport, Guid("0F3E5AE9-E5F5-5DC5-9BCF-5952944B790C"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _itMoment
	{
	}

	/// <summary>
	/// PrinterInfo has no CoClass attribute, so new PrinterInfo() does not compile.
	/// </summary>
	[ComImport, Guid("3571E7BE-BE85-572A-BD1C-49CAEE5CF4DC"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface PrinterInfo
	{
	}

	/// <summary>
	/// Session names SessionClass as its coclass, so new Session() creates that object.
	/// </summary>
	[ComImport, Guid("8F9B9AB7-7AAA-5288-972C-E7013C9A5B76"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(SessionClass))]
	public interface Session : _Session
	{
	}

	/// <summary>
	/// Like PrinterInfo, itUIListItem declares no members and no coclass, so a reference of this
	/// type cannot be created with new.
	/// </summary>
	[ComImport, Guid("0502ED90-9C60-576E-B154-5428AF0E7E7E"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface itUIListItem
	{
	}

	/// <summary>
	/// This is an IDispatch-only source interface, so each event arrives as an IDispatch::Invoke
	/// call keyed by DispIds 1 to 4. Those IDs must match the ones the firing object uses, or the
	/// event reaches the wrong method or none.
	/// </summary>
	[ComImport, Guid("31E22598-B4F4-4A0E-BB29-88220A584B67"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface __itUserTaskBO
	{
		[PreserveSig, DispId(1)]
		void DeleteCompleted();
		/// <summary>
		/// DeleteFailed receives its error as a VARIANT, which arrives as a plain object whose type
		/// the handler must check before use.
		/// </summary>
		[PreserveSig, DispId(2)]
		void DeleteFailed([In, MarshalAs(UnmanagedType.Struct)] object ErrMsg);
		/// <summary>
		/// SaveCompleted hands over all the record ids in one VARIANT.
		/// </summary>
		[PreserveSig, DispId(3)]
		void SaveCompleted([In, MarshalAs(UnmanagedType.Struct)] object oRecordIds);
		[PreserveSig, DispId(4)]
		void SaveFailed([In, MarshalAs(UnmanagedType.Struct)] object ErrMsg);
	}

	/// <summary>
	/// Each delegate mirrors one source method; this one takes no parameters, to match
	/// DeleteCompleted at DispId 1.
	/// </summary>
	public delegate void __itUserTaskBO_DeleteCompletedEventHandler();
	/// <summary>
	/// The ErrMsg and oRecordIds parameters keep the VARIANT marshaling of the source methods, so
	/// handlers receive plain objects.
	/// </summary>
	public delegate void __itUserTaskBO_DeleteFailedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object ErrMsg);
	public delegate void __itUserTaskBO_SaveCompletedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object oRecordIds);
	public delegate void __itUserTaskBO_SaveFailedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object ErrMsg);

	/// <summary>
	/// __itUserDefaultsBO has the same four DispIds and parameter lists as __itUserTaskBO but a
	/// different GUID. Connection points are found by IID, so a sink for one interface does not
	/// receive the other's events.
	/// </summary>
	[ComImport, Guid("FD3CC326-419C-436C-B9B1-F21D9E0B4D82"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface __itUserDefaultsBO
	{
		[PreserveSig, DispId(1)]
		void DeleteCompleted();
		[PreserveSig, DispId(2)]
		void DeleteFailed([In, MarshalAs(UnmanagedType.Struct)] object ErrMsg);
		[PreserveSig, DispId(3)]
		void SaveCompleted([In, MarshalAs(UnmanagedType.Struct)] object oRecordIds);
		[PreserveSig, DispId(4)]
		void SaveFailed([In, MarshalAs(UnmanagedType.Struct)] object ErrMsg);
	}

	/// <summary>
	/// These four delegates repeat the __itUserTaskBO delegate signatures, but they are separate
	/// delegate types and cannot be assigned to one another.
	/// </summary>
	public delegate void __itUserDefaultsBO_DeleteCompletedEventHandler();
	public delegate void __itUserDefaultsBO_DeleteFailedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object ErrMsg);
	public delegate void __itUserDefaultsBO_SaveCompletedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object oRecordIds);
	public delegate void __itUserDefaultsBO_SaveFailedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object ErrMsg);

	/// <summary>
	/// ComEventInterface pairs the source interface __itUserTaskBO with its provider type.
	/// ComVisible(false) keeps the interface out of exported type libraries. It declares no events,
	/// so there is nothing to subscribe to with += through it.
	/// </summary>
	[ComVisible(false), ComEventInterface(typeof(__itUserTaskBO), typeof(__itUserTaskBO_EventProvider))]
	public interface __itUserTaskBO_Event
	{
	}

	/// <summary>
	/// This pairs __itUserDefaultsBO with its provider in the same way.
	/// </summary>
	[ComVisible(false), ComEventInterface(typeof(__itUserDefaultsBO), typeof(__itUserDefaultsBO_EventProvider))]
	public interface __itUserDefaultsBO_Event
	{
	}

	/// <summary>
	/// The agency pairing follows the same pattern: source interface first, provider second.
	/// </summary>
	[ComVisible(false), ComEventInterface(typeof(__itAgencyBO), typeof(__itAgencyBO_EventProvider))]
	public interface __itAgencyBO_Event
	{
	}

	/// <summary>
	/// __itCommonEvents is paired with its own provider, separate from the itCommon coclass
	/// declared in InformantCore.cs.
	/// </summary>
	[ComVisible(false), ComEventInterface(typeof(__itCommonEvents), typeof(__itCommonEvents_EventProvider))]
	public interface __itCommonEvents_Event
	{
	}

	/// <summary>
	/// __itTableCollection is paired with its provider. Like the other four event interfaces, this
	/// one declares no event members.
	/// </summary>
	[ComVisible(false), ComEventInterface(typeof(__itTableCollection), typeof(__itTableCollection_EventProvider))]
	public interface __itTableCollection_Event
	{
	}

}

namespace DBObject
{
}

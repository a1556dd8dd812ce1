/*
 * Declares COM wrapper classes for three table records (itRegisVehicleClass, itRegistrationClass
 * and itRestraintAssociateClass) and two business objects (itRegistrationBOClass and
 * itRestraintBOClass). Every member is an extern InternalCall stub. The runtime routes each call
 * through the COM interface the class implements, and the component does the work, so no managed
 * logic runs here. The table classes share one member set from BelriTo._itTableObject: column
 * access, the new, dirty and deleted flags, XML filling and save completion. The business objects
 * add Load, Refresh, Save, Delete and GetXMLDocument from BelriTo._itBusinessObject, plus methods
 * that link associates and other records and hand table records back by ref.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ITEvent
{
    /// <summary>
    /// ComImport with this Guid lets new itRegisVehicleClass() create the COM object registered
    /// under that CLSID. The class declares no fields, so all record state lives in the component.
    /// </summary>
    [TypeLibType(2)]
    [Guid("4B79AC72-587A-406E-B95E-280863E281B2")]
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    public class itRegisVehicleClass : _itRegisVehicle, itRegisVehicle, BelriTo._itTableObject
    {
        /// <summary>
        /// Column lookup takes a VARIANT, so the key can be any value COM can carry. Which keys
        /// work, and what an unknown key does, is decided by the component, which returns an
        /// BelriTo._itColumn interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern BelriTo._itColumn get_Column([In][MarshalAs(UnmanagedType.Struct)] object vColumn);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int ColumnCount();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_SQLTableName();
        /// <summary>
        /// IsNew can only be read here. IsDirty and IsDeleted also have setters, so callers can
        /// flip those flags directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_IsNew();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_IsDirty([In] bool p0);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_IsDeleted();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_IsDeleted([In] bool p0);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FillColumns([In][Out][MarshalAs(UnmanagedType.Interface)] ref MSXML2.IXMLDOMElement oElement);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FillXMLElement([In][Out][MarshalAs(UnmanagedType.Interface)] ref MSXML2.IXMLDOMElement oElement, [In][Out][Optional][DefaultParameterValue(false)] ref bool bForPersist);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SaveCompleted([MarshalAs(UnmanagedType.Struct)][In] object vPKValue);
    }

    /// <summary>
    /// COM business object for registrations. It implements BelriTo._itBusinessObject for loading,
    /// saving and XML, and adds linking of associates, properties, vehicles and module records.
    /// </summary>
    [Guid("0B6EFFE6-5D90-4114-A41C-EE0927D183E2")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(2)]
    [ComSourceInterfaces("ITEvent.__itRegistrationBO\0\0")]
    [ComImport]
    public class itRegistrationBOClass : _itRegistrationBO, itRegistrationBO, __itRegistrationBO_Event, BelriTo._itBusinessObject
    {
        /// <summary>
        /// DispId fixes the dispatch identifier that late-bound callers use, so each value must
        /// match the component's own for the same member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809363)]
        public virtual extern void RefreshAssociate([In][Out][MarshalAs(UnmanagedType.Interface)] ref BelriTo._itTableObject Associate);
        /// <summary>
        /// Here an associate is linked by its number plus a bPerson flag. By default the bool
        /// crosses COM as a VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809365)]
        public virtual extern void LinkAssociate([MarshalAs(UnmanagedType.Struct)][In] object vAssocNo, [In] bool bPerson);
        /// <summary>
        /// AssociateIsAdult, AssociateIsBusiness and AssociateIsPerson take no arguments, so each
        /// answer comes from state held inside the component object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809366)]
        public virtual extern bool AssociateIsAdult();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809367)]
        public virtual extern bool AssociateIsBusiness();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809368)]
        public virtual extern bool AssociateIsPerson();
        /// <summary>
        /// AssociateNo, PropertyNo and VehicleNo return VARIANTs. Callers receive boxed values, or
        /// null for an empty VARIANT, and must cast them themselves.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809369)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object AssociateNo();
        /// <summary>
        /// The Link methods return nothing. A failure HRESULT from the component reaches the caller
        /// only as an exception raised by the interop layer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809370)]
        public virtual extern void LinkProperty([MarshalAs(UnmanagedType.Struct)][In] object vPropertyNo);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809371)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object PropertyNo();
        /// <summary>
        /// The Refresh methods for associates, properties and vehicles take an
        /// BelriTo._itTableObject by ref. The caller passes a record, such as an itRegisVehicleClass
        /// instance, and the component may fill it or replace the reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809373)]
        public virtual extern void RefreshProperty([In][Out][MarshalAs(UnmanagedType.Interface)] ref BelriTo._itTableObject Prop);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809374)]
        public virtual extern void LinkVehicle([MarshalAs(UnmanagedType.Struct)][In] object vVehicleNo);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809376)]
        public virtual extern void RefreshVehicle([In][Out][MarshalAs(UnmanagedType.Interface)] ref BelriTo._itTableObject Veh);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809377)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object VehicleNo();
        /// <summary>
        /// The module key is marshaled as a BSTR and the id as a VARIANT, so a null string reaches
        /// the component as a null BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809378)]
        public virtual extern void LinkModuleRecord([MarshalAs(UnmanagedType.BStr)][In] string sModKey, [MarshalAs(UnmanagedType.Struct)][In] object vIdNo);
        /// <summary>
        /// PrimaryAssociateName, PrimaryPropertyDesc and PrimaryVehicleName return BSTRs converted
        /// to .NET strings. A null BSTR arrives as null, not as an empty string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809380)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string PrimaryAssociateName();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809381)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string PrimaryPropertyDesc();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809382)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string PrimaryVehicleName();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809383)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object RefModuleKey();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809384)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object RefIdNo();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809385)]
        public virtual extern void SetAsNew();
        /// <summary>
        /// Item returns an IDispatch pointer typed as object. Callers either reach its members
        /// late-bound or cast it to a known interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object Item([MarshalAs(UnmanagedType.Struct)][In] object vItem);
        /// <summary>
        /// The internal id comes back as a VARIANT, while Load below accepts only a 32-bit int key.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_InternalID();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_IsDirty([In] bool p0);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_IsDirty();
        /// <summary>
        /// Because lKey is an int, keys beyond the Int32 range cannot be passed through this
        /// wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In] int lKey);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Refresh();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete();
        extern bool BelriTo._itBusinessObject.IsDirty
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [param: In]
            set;
        }
        /// <summary>
        /// The document comes back as IXMLDOMDocument3, and bForPersist follows the same by-ref,
        /// default-false rule as in FillXMLElement.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern MSXML2.IXMLDOMDocument3 GetXMLDocument([In][Out][Optional][DefaultParameterValue(false)] ref bool bForPersist);
    }

    /// <summary>
    /// Registration table record. It carries the same _itTableObject member set as
    /// itRegisVehicleClass, so code written against that interface handles both.
    /// </summary>
    [TypeLibType(2)]
    [Guid("BC9A47B6-EF70-4676-B9EE-7FC9B08015BE")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class itRegistrationClass : _itRegistration, itRegistration, BelriTo._itTableObject
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern BelriTo._itColumn get_Column([In][MarshalAs(UnmanagedType.Struct)] object vColumn);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int ColumnCount();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_SQLTableName();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_IsNew();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_IsDirty([In] bool p0);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_IsDeleted();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_IsDeleted([In] bool p0);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FillColumns([In][Out][MarshalAs(UnmanagedType.Interface)] ref MSXML2.IXMLDOMElement oElement);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FillXMLElement([In][Out][MarshalAs(UnmanagedType.Interface)] ref MSXML2.IXMLDOMElement oElement, [In][Out][Optional][DefaultParameterValue(false)] ref bool bForPersist);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SaveCompleted([MarshalAs(UnmanagedType.Struct)][In] object vPKValue);
    }

    /// <summary>
    /// Restraint associate table record. Because it shares the table-object members, it can be
    /// passed wherever an BelriTo._itTableObject ref is expected, such as RefreshAssociate.
    /// </summary>
    [TypeLibType(2)]
    [Guid("0F117A90-8EEF-44FA-9499-864FE56C46C7")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class itRestraintAssociateClass : _itRestraintAssociate, itRestraintAssociate, BelriTo._itTableObject
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern BelriTo._itColumn get_Column([In][MarshalAs(UnmanagedType.Struct)] object vColumn);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int ColumnCount();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_SQLTableName();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_IsNew();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_IsDirty([In] bool p0);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_IsDeleted();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_IsDeleted([In] bool p0);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FillColumns([In][Out][MarshalAs(UnmanagedType.Interface)] ref MSXML2.IXMLDOMElement oElement);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FillXMLElement([In][Out][MarshalAs(UnmanagedType.Interface)] ref MSXML2.IXMLDOMElement oElement, [In][Out][Optional][DefaultParameterValue(false)] ref bool bForPersist);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SaveCompleted([MarshalAs(UnmanagedType.Struct)][In] object vPKValue);
    }

    /// <summary>
    /// Restraint-order business object. Its ComSourceInterfaces entry names __itRestraintBO, and it
    /// implements __itRestraintBO_Event, so handlers attach the same way as on the registration
    /// object.
    /// </summary>
    [TypeLibType(2)]
    [Guid("3C534C7B-ADFB-4D73-B127-77FA65B27157")]
    [ComSourceInterfaces("ITEvent.__itRestraintBO\0\0")]
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    public class itRestraintBOClass : _itRestraintBO, itRestraintBO, __itRestraintBO_Event, BelriTo._itBusinessObject
    {
        /// <summary>
        /// DispIds differ from the registration object's for the same names. For example,
        /// RefreshAssociate is 1610809365 here but 1610809363 on itRegistrationBOClass, so
        /// late-bound calls must resolve names per class rather than reuse identifiers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809365)]
        public virtual extern void RefreshAssociate([In][Out][MarshalAs(UnmanagedType.Interface)] ref BelriTo._itTableObject Associate);
        /// <summary>
        /// Unlike the registration object's bPerson flag, this overload takes a role type, and both
        /// arguments are VARIANTs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809369)]
        public virtual extern void LinkAssociate([MarshalAs(UnmanagedType.Struct)][In] object vAssocNo, [MarshalAs(UnmanagedType.Struct)][In] object vRoleType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809370)]
        public virtual extern bool AssociateIsAdult();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809371)]
        public virtual extern bool AssociateIsPerson();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809372)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object AssociateNo();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809373)]
        public virtual extern void SetAsNew();
        /// <summary>
        /// HasPetitioner and HasRespondent take no arguments, so they report on associates already
        /// held inside the component object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809375)]
        public virtual extern bool HasPetitioner();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809376)]
        public virtual extern bool HasRespondent();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object Item([MarshalAs(UnmanagedType.Struct)][In] object vItem);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_InternalID();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_IsDirty([In] bool p0);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_IsDirty();
        /// <summary>
        /// Load, Refresh, Save and Delete return nothing, so their outcome reaches managed code
        /// only through exceptions or through state read afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In] int lKey);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Refresh();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete();
        extern bool BelriTo._itBusinessObject.IsDirty
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [param: In]
            set;
        }
        /// <summary>
        /// As on the registration object, the document is returned as IXMLDOMDocument3, and a
        /// bForPersist variable passed by ref may be changed by the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern MSXML2.IXMLDOMDocument3 GetXMLDocument([In][Out][Optional][DefaultParameterValue(false)] ref bool bForPersist);
    }
}

/*
 * Declares .NET classes that stand in for six COM coclasses, so managed code can create them with
 * new and call them as ordinary objects. No member has a managed body: each is extern with
 * InternalCall, so the runtime forwards every call to the COM object, and all record state,
 * including the new, dirty and deleted flags, lives on the COM side. Four classes implement
 * BelriTo._itTableObject, giving column access and XML filling. Two implement
 * BelriTo._itBusinessObject, giving load, save, delete and XML export, and take a table object by
 * reference in their refresh calls. Arguments typed object cross as VARIANTs and strings as BSTRs.
 */
namespace ITEvent
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.CustomMarshalers;
    
    
    /// <summary>
    /// itIncdSuspectClass Class
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("70301d1e-45ef-4a8d-a358-e86c349a4c8e")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class itIncdSuspectClass : _itIncdSuspect, itIncdSuspect, BelriTo._itTableObject, BelriTo._itColumnChangeListener
    {
        /// <summary>
        /// Returns the column as an _itColumn interface. The lookup value crosses as a VARIANT, so
        /// the COM object decides which key types it accepts and what happens when nothing matches.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern BelriTo._itColumn get_Column([In] [MarshalAs(UnmanagedType.Struct)] object vColumn);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int ColumnCount();

        /// <summary>
        /// Only a getter is declared, so the table name can be read but not assigned from managed
        /// code; the BSTR is converted to a managed string on return.
        /// </summary>
        public virtual extern string SQLTableName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Getter only, unlike IsDirty and IsDeleted below, so the new state can be read but not
        /// forced from managed code.
        /// </summary>
        public virtual extern bool IsNew
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// The setter passes the bool straight to the COM object ([param: In] marks it one-way), so
        /// the managed side keeps no copy that could drift from it.
        /// </summary>
        public virtual extern bool IsDirty
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// Also writable, so a record can be flagged deleted through this property alone; what
        /// later calls do with the flag is decided by the COM object.
        /// </summary>
        public virtual extern bool IsDeleted
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// The element goes by ref with In and Out, so the COM object may hand back a different
        /// reference; keep using the variable that was passed after the call returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FillColumns([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref MSXML2.IXMLDOMElement oElement);

        /// <summary>
        /// bForPersist is optional with a default of false. Because it is a ref, the COM object can
        /// change the caller's bool, so check the variable afterward if its value matters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FillXMLElement([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref MSXML2.IXMLDOMElement oElement, [In] [Out] [Optional] [DefaultParameterValue(false)] ref bool bForPersist);

        /// <summary>
        /// The value crosses as a VARIANT, so any boxed managed value compiles here, and conversion
        /// or rejection happens inside the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SaveCompleted([In] [MarshalAs(UnmanagedType.Struct)] object vPKValue);

        /// <summary>
        /// Among these six classes, only this one implements _itColumnChangeListener.
        /// ColumnChanging receives just the proposed value, while ColumnChanged receives both the
        /// old and new values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ColumnChanging([In] [MarshalAs(UnmanagedType.Interface)] BelriTo._itColumn col, [In] [MarshalAs(UnmanagedType.Struct)] object newValue);

        /// <summary>
        /// When managed code calls in, a null argument becomes an empty VARIANT and DBNull.Value
        /// becomes a VARIANT null, so the two arrive on the COM side as different values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ColumnChanged([In] [MarshalAs(UnmanagedType.Interface)] BelriTo._itColumn col, [In] [MarshalAs(UnmanagedType.Struct)] object oldValue, [In] [MarshalAs(UnmanagedType.Struct)] object newValue);
    }
    
    /// <summary>
    /// itIncdVehOffnseClass Class
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("423e0428-1b9f-49c2-8617-764c6fee4455")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class itIncdVehOffnseClass : _itIncdVehOffnse, itIncdVehOffnse, BelriTo._itTableObject
    {
        /// <summary>
        /// Same table-object members as the suspect class but without the column-change listener,
        /// so this class is not statically typed as an _itColumnChangeListener.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern BelriTo._itColumn get_Column([In] [MarshalAs(UnmanagedType.Struct)] object vColumn);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int ColumnCount();

        public virtual extern string SQLTableName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        public virtual extern bool IsNew
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        public virtual extern bool IsDirty
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        public virtual extern bool IsDeleted
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// Filling columns from XML and filling XML from columns are separate calls; nothing in
        /// this wrapper links them or fixes their order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FillColumns([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref MSXML2.IXMLDOMElement oElement);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FillXMLElement([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref MSXML2.IXMLDOMElement oElement, [In] [Out] [Optional] [DefaultParameterValue(false)] ref bool bForPersist);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SaveCompleted([In] [MarshalAs(UnmanagedType.Struct)] object vPKValue);
    }
    
    /// <summary>
    /// Joins vehicle-specific calls with the _itBusinessObject lifecycle of Load, Refresh, Save,
    /// Delete and GetXMLDocument. Unlike the table objects, it exposes no columns; other objects
    /// are reached through Item and RefreshVehicle.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("7286ce9b-59f0-486a-be87-86daf9791153")]
    [ComImport()]
    public class itIncdVehicleBOClass : _itIncdVehicleBO, itIncdVehicleBO, BelriTo._itBusinessObject
    {
        /// <summary>
        /// This IsDirty is a method, separate from the IsDirty property implemented explicitly
        /// below for _itBusinessObject, and nothing in this class ties the two together.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809365)]
        public virtual extern bool IsDirty();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809366)]
        public virtual extern void LinkVehicle([In] [MarshalAs(UnmanagedType.Struct)] object vVehicleNo);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809367)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object VehicleNo();

        /// <summary>
        /// The ref parameter must be a variable typed exactly BelriTo._itTableObject, so assign a
        /// table object such as itIncdVehicleClass to such a variable first. The variable may point
        /// to a different object after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809368)]
        public virtual extern void RefreshVehicle([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref BelriTo._itTableObject IncdVeh);

        /// <summary>
        /// The DispIds jump past two values here. Calls made by dispatch identifier must use the
        /// numbers listed rather than counting up from the previous member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809371)]
        public virtual extern void SetOffenseRelation([In] [MarshalAs(UnmanagedType.Struct)] object vOffnSeq, [In] bool bNewRelated);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809372)]
        public virtual extern bool HasOffenseRelation([In] [MarshalAs(UnmanagedType.Struct)] object vOffnSeq);

        /// <summary>
        /// Returns a late-bound IDispatch object typed as object. Callers need a cast or dynamic to
        /// use it, and the cast succeeds only if the COM object supports the target interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object Item([In] [MarshalAs(UnmanagedType.Struct)] object vItem);

        /// <summary>
        /// Read-only VARIANT exposed as object, so its underlying type is whatever the COM object
        /// stores.
        /// </summary>
        public virtual extern object InternalID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
        }

        /// <summary>
        /// Explicit implementation: code holding itIncdVehicleBOClass sees the IsDirty() method
        /// above and must cast to BelriTo._itBusinessObject to read or set this property.
        /// </summary>
        extern bool BelriTo._itBusinessObject.IsDirty
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// The key is a 32-bit int here, while the link and offense calls take VARIANTs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In] int lKey);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Refresh();

        /// <summary>
        /// Refresh, Save and Delete take no arguments and return nothing, so a failure reaches
        /// managed code only as an exception translated from the COM error result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete();

        /// <summary>
        /// Returns an MSXML IXMLDOMDocument3. bForPersist behaves as in FillXMLElement: optional,
        /// false by default, and passed by ref so the COM object may change it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern MSXML2.IXMLDOMDocument3 GetXMLDocument([In] [Out] [Optional] [DefaultParameterValue(false)] ref bool bForPersist);
    }
    
    /// <summary>
    /// itIncdVehicleClass Class
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("3bc75bd7-e271-416d-bb3d-eeefad886fb6")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class itIncdVehicleClass : _itIncdVehicle, itIncdVehicle, BelriTo._itTableObject
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern BelriTo._itColumn get_Column([In] [MarshalAs(UnmanagedType.Struct)] object vColumn);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int ColumnCount();

        public virtual extern string SQLTableName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        public virtual extern bool IsNew
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        public virtual extern bool IsDirty
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        public virtual extern bool IsDeleted
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FillColumns([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref MSXML2.IXMLDOMElement oElement);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FillXMLElement([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref MSXML2.IXMLDOMElement oElement, [In] [Out] [Optional] [DefaultParameterValue(false)] ref bool bForPersist);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SaveCompleted([In] [MarshalAs(UnmanagedType.Struct)] object vPKValue);
    }
    
    /// <summary>
    /// itIncdVictOffnseClass Class
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("1a69d746-80d2-45ce-8150-0f35ceff3888")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class itIncdVictOffnseClass : _itIncdVictOffnse, itIncdVictOffnse, BelriTo._itTableObject
    {
        /// <summary>
        /// Declared like the vehicle offense class apart from its GUID and interfaces, so both can
        /// be handled together through BelriTo._itTableObject.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern BelriTo._itColumn get_Column([In] [MarshalAs(UnmanagedType.Struct)] object vColumn);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int ColumnCount();

        public virtual extern string SQLTableName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        public virtual extern bool IsNew
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        public virtual extern bool IsDirty
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        public virtual extern bool IsDeleted
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FillColumns([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref MSXML2.IXMLDOMElement oElement);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FillXMLElement([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref MSXML2.IXMLDOMElement oElement, [In] [Out] [Optional] [DefaultParameterValue(false)] ref bool bForPersist);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SaveCompleted([In] [MarshalAs(UnmanagedType.Struct)] object vPKValue);
    }
    
    /// <summary>
    /// Only this class names an event source through ComSourceInterfaces and implements the
    /// matching event interface, so handlers can be attached to COM events raised by this object.
    /// The attribute string lists interface names separated by null characters.
    /// </summary>
    [Guid("7f95c061-0736-4862-8bec-04defd5b4d26")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    [ComSourceInterfaces("ITEvent.__itIncdVictimBO\0\0")]
    public class itIncdVictimBOClass : _itIncdVictimBO, itIncdVictimBO, __itIncdVictimBO_Event, BelriTo._itBusinessObject
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809365)]
        public virtual extern bool IsDirty();

        /// <summary>
        /// Passes a bool along with the VARIANT victim number. The three VictimIs queries below
        /// report the victim's kind as separate bools, not as one value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809366)]
        public virtual extern void LinkVictim([In] [MarshalAs(UnmanagedType.Struct)] object vVictimNo, [In] bool bPerson);

        /// <summary>
        /// A null BSTR from COM arrives as a null string, so check for null before using the name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809367)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string PrimaryVictimName();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809368)]
        public virtual extern bool VictimIsAdult();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809369)]
        public virtual extern bool VictimIsBusiness();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809370)]
        public virtual extern bool VictimIsPerson();

        /// <summary>
        /// Takes a sequence value as a VARIANT, while PrimaryVictimName takes no argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809371)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string VictimName([In] [MarshalAs(UnmanagedType.Struct)] object vVictSeq);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809372)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object VictimNo();

        /// <summary>
        /// As with RefreshVehicle, the argument must be a variable typed exactly
        /// BelriTo._itTableObject, and it may refer to a different object after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809373)]
        public virtual extern void RefreshVictim([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref BelriTo._itTableObject Victim);

        /// <summary>
        /// The DispIds skip two values after RefreshVictim, just as the vehicle object does after
        /// RefreshVehicle.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809376)]
        public virtual extern void SetOffenseRelation([In] [MarshalAs(UnmanagedType.Struct)] object vOffnSeq, [In] bool bNewRelated);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809377)]
        public virtual extern bool HasOffenseRelation([In] [MarshalAs(UnmanagedType.Struct)] object vOffnSeq);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object Item([In] [MarshalAs(UnmanagedType.Struct)] object vItem);

        public virtual extern object InternalID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
        }

        /// <summary>
        /// Reachable only through a reference typed BelriTo._itBusinessObject; the IsDirty() method
        /// above is what class-typed code sees.
        /// </summary>
        extern bool BelriTo._itBusinessObject.IsDirty
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// Same 32-bit key and argument-free Refresh, Save and Delete as the vehicle business
        /// object; COM failures surface as exceptions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In] int lKey);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Refresh();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete();

        /// <summary>
        /// Same optional by-ref bForPersist as the vehicle business object's GetXMLDocument,
        /// defaulting to false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern MSXML2.IXMLDOMDocument3 GetXMLDocument([In] [Out] [Optional] [DefaultParameterValue(false)] ref bool bForPersist);
    }
}

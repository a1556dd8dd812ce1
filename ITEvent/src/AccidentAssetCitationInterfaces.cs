/*
 * Declares three COM interfaces that let managed code call business objects implemented in
 * unmanaged code. Each interface has its own IID, so a runtime callable wrapper can be cast to
 * whichever of them the object supports. No method has a managed body, and every call is forwarded
 * by the runtime to the COM object, which holds all the state. Values cross as VARIANT (object),
 * BSTR (string), VARIANT_BOOL (bool), CURRENCY (decimal) or interface pointers. Many members come
 * in sets for one related record: a link call taking a key, a key getter, a Boolean check, a
 * parameterless removal and a reload.
 */
namespace ITEvent
{
    /// <summary>
    /// ComImport marks the interface as implemented by an unmanaged COM class. Casting a COM object
    /// to it makes the runtime callable wrapper call QueryInterface with the GUID below, and the
    /// cast throws InvalidCastException if the object does not answer for that IID. With no
    /// InterfaceType attribute the interface defaults to dual, so early-bound calls go through
    /// vtable slots assigned in declaration order. Reordering, inserting or deleting a member here
    /// shifts every later slot. DispIds are used only for late-bound IDispatch calls.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("CF42E83D-96EC-4913-B545-6ED775D4999A")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4304)))]
    public interface _itAccidentBO
    {
        
        /// <summary>
        /// InternalCall together with ComImport means there is no managed implementation; the
        /// runtime forwards the call through the COM vtable. The Struct return is a VARIANT
        /// converted to whatever boxed .NET type matches its variant type. An empty VARIANT arrives
        /// as null and a VT_NULL as DBNull.Value, so test or convert the object rather than casting
        /// it to a fixed type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809368)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object ComplaintNo();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809369)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object IncidentNo();
        
        /// <summary>
        /// The returned BSTR is copied into a managed string and freed by the marshaler, so the
        /// caller owns nothing unmanaged afterwards. A null BSTR arrives as null, so check it
        /// before calling string members.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809370)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string InvestigatorId();
        
        /// <summary>
        /// The whole text comes back in a single BSTR, and any parsing of it happens on the
        /// caller's side after the copy.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809371)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string StateFormXML();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809372)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string TemplatePath();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809373)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string TemplateVersion();
        
        /// <summary>
        /// A bool on a COM interface marshals as VARIANT_BOOL: 0 becomes false and any nonzero
        /// value, normally -1, becomes true.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809374)]
        bool HasComplaintLink();
        
        /// <summary>
        /// Each check is a separate call into the COM object, so a result reflects the object's
        /// state only at the moment of that call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809375)]
        bool HasIncidentLink();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809376)]
        bool HasVehicleDriverLink();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809377)]
        bool HasPropertyOwnerLink();
        
        /// <summary>
        /// The key is passed In as a VARIANT built from the boxed .NET value: an int becomes VT_I4,
        /// a string VT_BSTR, null VT_EMPTY and DBNull.Value VT_NULL. The COM side sees only the
        /// variant, so the .NET type chosen decides what it receives.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809378)]
        void LinkAssociate([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vPersonNo);
        
        /// <summary>
        /// Being In only, the argument is not copied back, so the caller's variable keeps its value
        /// whatever the COM method does with the VARIANT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809379)]
        void LinkComplaint([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vComplaintNo);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809380)]
        void LinkIncident([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vIncidentNo);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809381)]
        void LinkVehicleDriver([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vPersonNo);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809382)]
        void LinkPerson([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vPersonNo);
        
        /// <summary>
        /// Arguments are passed in declared order, the VARIANT key first and then a 16-bit signed
        /// integer. The short type limits nType to -32768 through 32767. An int literal within that
        /// range converts implicitly, but an int variable needs an explicit cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809383)]
        void LinkPropertyOwner([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vOwnerNo, [System.Runtime.InteropServices.InAttribute()] short nType);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809384)]
        void LinkVehicle([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vVehicleNo);
        
        /// <summary>
        /// This takes no arguments, so it acts only on state held inside the COM object; nothing on
        /// the managed side records which links exist.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809385)]
        void RemoveComplaintLink();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809386)]
        void RemoveIncidentLink();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809387)]
        void RemovePropertyOwnerLink();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809388)]
        void RemoveVehicleDriverLink();
        
        /// <summary>
        /// Calls made from a thread in a different COM apartment than the object's go through a
        /// proxy, so each call here may involve a thread switch.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809389)]
        void RefreshCarrierList();
        
        /// <summary>
        /// Without PreserveSig, a failing HRESULT from the COM method is turned into an exception:
        /// a COMException carrying the HRESULT, or a matching .NET exception type for well-known
        /// codes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809390)]
        void SaveCarrierChanges();
        
        /// <summary>
        /// The table object is passed both ways. The COM method receives the current interface
        /// pointer and may hand back a different one, which replaces the caller's variable when the
        /// call returns. Re-read the variable afterwards instead of keeping an earlier copy. If
        /// C#'s option to omit ref on COM calls is used, a temporary is passed and any returned
        /// object is dropped.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809391)]
        void RefreshOwner([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref BelriTo._itTableObject AcdtProp);
        
        /// <summary>
        /// Uses the same in/out interface handling as RefreshOwner, so the variable passed may
        /// refer to a different wrapper after the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809395)]
        void RefreshPerson([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref BelriTo._itTableObject AcdtObj);
        
        /// <summary>
        /// Also in/out by reference. Passing a property is a compile error in C# unless ref is
        /// omitted, in which case the returned pointer is discarded.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809397)]
        void RefreshVehicle([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref BelriTo._itTableObject AcdtVeh);
        
        /// <summary>
        /// The parameter is Optional and ref on a COM-imported interface, so C# callers can leave
        /// it out. The compiler then passes Type.Missing, which reaches COM as a VARIANT flagged as
        /// a missing argument. When a variable is supplied, it may hold a different value after the
        /// call because the parameter is In/Out.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809401)]
        void SetAsNew([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object vComplaintNo);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809403)]
        void FillUserDefaults();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809405)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string PrimaryVehicleName();
    }

    /// <summary>
    /// This interface has its own IID, so a single COM object may support it alone or together with
    /// the others. The same vtable rule applies: slots follow declaration order here, independent
    /// of the gaps between DispId values.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("518F43E2-D57F-4BFB-82D7-72E3BAB41003")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4304)))]
    public interface _itAssetBO
    {
        
        /// <summary>
        /// Unlike the accident interface's SetAsNew, this one takes no argument, so it can neither
        /// receive nor return a key through its parameters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809367)]
        void SetAsNew();
        
        /// <summary>
        /// The key is marshaled the same way as the accident interface's link calls: the boxed .NET
        /// type picks the variant type the COM method sees.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809371)]
        void LinkVehicle([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vVehicleNo);

        /// <summary>
        /// The VARIANT is returned by value, so changing the boxed result has no effect on the COM
        /// object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809372)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object VehicleNo();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809373)]
        void RemoveVehicleLink();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809375)]
        void RefreshVehicle();
        
        /// <summary>
        /// Returned as VARIANT_BOOL and converted to bool, with any nonzero value read as true.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809376)]
        bool HasVehicleLink();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809377)]
        void RefreshVendorList();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809378)]
        void SaveVendorChanges();
        
        /// <summary>
        /// A VT_DATE VARIANT arrives as a DateTime, while an empty or VT_NULL one arrives as null
        /// or DBNull.Value, so test the type before unboxing. NextServiceDueDate below returns a
        /// BSTR instead, whose text format is set by the COM side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809380)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetNextServiceDueDate();
        
        /// <summary>
        /// The returned pointer is wrapped in a runtime callable wrapper that holds a COM reference
        /// until the wrapper is finalized or released with Marshal.ReleaseComObject. A null pointer
        /// comes back as null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809381)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        BelriTo._itTableObject GetPrimaryTracking();
        
        /// <summary>
        /// Values from this and the following getters come back as BSTR text rather than DateTime.
        /// Parsing them with DateTime.Parse uses the current culture, while the text itself is
        /// formatted by the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809382)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string TrackDateReceived();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809383)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string TrackReturnDue();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809384)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string CustodyTransferTo();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809385)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string CustodyTransferFrom();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809387)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string CustodyReason();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809388)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string NextServiceDueDate();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809389)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string AssetLocation();
    }

    /// <summary>
    /// The dual-interface and slot-order rules above apply here too. Because its IID differs, a
    /// cast from an object that does not implement it throws InvalidCastException even if the
    /// object supports the other two interfaces.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("EE41254E-FF43-4F6A-B622-96CAC7F475E0")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4304)))]
    public interface _itCitationBO
    {
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809375)]
        void RefreshDefendant();
        
        /// <summary>
        /// Returns a VARIANT_BOOL read as true for any nonzero value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809377)]
        bool HasCitationForm();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809378)]
        bool HasDefendantLink();
        
        /// <summary>
        /// Two In arguments are passed in order: the VARIANT key, then a bool that crosses as
        /// VARIANT_BOOL, with true sent as -1 and false as 0.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809379)]
        void LinkDefendant([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vDefnNo, [System.Runtime.InteropServices.InAttribute()] bool bPerson);
        
        /// <summary>
        /// These three checks are independent calls, each returning a fresh VARIANT_BOOL, so
        /// reading several of them makes one COM round trip apiece.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809380)]
        bool DefendantIsBusiness();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809381)]
        bool DefendantIsPerson();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809382)]
        bool DefendantIsAdult();
        
        /// <summary>
        /// The key is returned as a VARIANT; an empty or null variant arrives as null or
        /// DBNull.Value rather than a default number.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809383)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object DefendantNo();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809384)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string PrimaryOffenseDesc();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809385)]
        void RemoveDefendantLink();
        
        /// <summary>
        /// The vehicle key is boxed and marshaled In as a VARIANT, so passing an int and passing a
        /// string give the COM method different variant types.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809386)]
        void LinkVehicle([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vVehicleNo);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809387)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object VehicleNo();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809388)]
        void RemoveVehicleLink();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809389)]
        void SetAsNew();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809390)]
        void FillUserDefaults();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809391)]
        void RefreshVehicle();
        
        /// <summary>
        /// Marshaled like the other link calls: the VARIANT key is In only and is not written back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809393)]
        void LinkIncident([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vIncidentNo);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809394)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object IncidentNo();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809395)]
        void RemoveIncidentLink();
        
        /// <summary>
        /// A null argument reaches the COM method as VT_EMPTY, and DBNull.Value reaches it as
        /// VT_NULL.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809396)]
        void LinkWarrant([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vWarrantNo);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809397)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object WarrantNo();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809398)]
        void RemoveWarrantLink();
        
        /// <summary>
        /// The result is an MSXML 6.0 DOM document, a COM object and not a System.Xml type.
        /// Navigate it with its own members such as selectNodes, or copy its xml property text into
        /// an XmlDocument. Release the wrapper when finished, because the DOM holds unmanaged
        /// memory until its last COM reference goes; a null pointer arrives as null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809399)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        MSXML2.IXMLDOMDocument3 GetRelatedTickets();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809401)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object LocIdNo();
        
        /// <summary>
        /// The location key is an In VARIANT, converted from the boxed .NET value at the call and
        /// not copied back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809402)]
        void LinkLocation([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vLocIdNo);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809403)]
        void RefreshLocation();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809405)]
        void RemoveLocationLink();
        
        /// <summary>
        /// The BSTR is copied and freed by the marshaler; a null BSTR comes back as null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809406)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string PrimaryOfficerName();
        
        /// <summary>
        /// COM CURRENCY is a 64-bit integer scaled by 10,000, so the marshaler yields a decimal
        /// with at most four fractional digits. For example, a stored 1234567 becomes 123.4567m.
        /// Every CURRENCY value fits in a decimal, so this conversion cannot overflow.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809408)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Currency)]
        decimal CurrentBalance();
        
        /// <summary>
        /// Unlike CurrentBalance, the amount is returned as a VARIANT, so its boxed type depends on
        /// the variant the COM side produces: VT_CY arrives as decimal and VT_R8 as double.
        /// Converting with Convert.ToDecimal handles both, while a direct unbox to decimal throws
        /// InvalidCastException when the boxed type differs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809410)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object CalculateFineAmount();
    }
}

/*
 * Declares managed classes that stand for COM coclasses, so `new` on any of them creates the
 * registered COM object with the class Guid and every call goes straight to that object. Seven of
 * the classes implement BelriTo._itTableObject and share one member set: column lookup and count, a
 * SQL table name, new, dirty and deleted flags, and moving column values to and from MSXML
 * elements. itPersonnelBOClass implements BelriTo._itBusinessObject instead, adding load by integer
 * key, refresh, save, delete, item lookup and an XML document, and it can raise COM events. No
 * method has a managed body, so all record state lives inside the COM objects and any rule about
 * call order is kept there.
 */
namespace ITEvent
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using MSXML2;

    /// <summary>
    /// Wraps the scar and tattoo COM record. ComImport with this Guid makes construction create the
    /// COM object, and construction fails if that class is not registered on the machine.
    /// ClassInterfaceType.None means no class interface is exposed, so callers reach the object
    /// through the listed interfaces.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("29EFB0A5-BDAA-4F18-81DD-0E05E558F823")]
    public class itPersScarTattooClass : itPersScarTattoo, _itPersScarTattoo, BelriTo._itTableObject
    {
        /// <summary>
        /// Each extern method here has no managed code: InternalCall with MethodCodeType.Runtime
        /// makes the runtime forward the call to the matching COM interface member, and a failing
        /// HRESULT reaches the caller as an exception. vColumn travels as a VARIANT, so any value
        /// the COM side accepts can select the column, and the result comes back as an _itColumn
        /// interface pointer wrapped for managed use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern BelriTo._itColumn get_Column([In, MarshalAs(UnmanagedType.Struct)] object vColumn);
        /// <summary>
        /// Returns the count as a 32-bit integer straight from the COM object; nothing is cached on
        /// the managed side, so each call asks the object again.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int ColumnCount();
        /// <summary>
        /// The table name arrives as a BSTR and the marshaler turns it into a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_SQLTableName();
        /// <summary>
        /// Flags are explicit get_ and set_ methods rather than C# properties, and a bool without
        /// MarshalAs crosses as a COM VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_IsNew();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_IsDirty();
        /// <summary>
        /// p0 is the new flag value; the setters return nothing, so reading the flag back with the
        /// matching getter is the only way to see what the COM object stored.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_IsDirty([In] bool p0);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_IsDeleted();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_IsDeleted([In] bool p0);
        /// <summary>
        /// The element is passed by reference in both directions, so the COM object receives the
        /// caller's MSXML element and may hand back a different one, which then replaces the
        /// caller's variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void FillColumns([In, Out, MarshalAs(UnmanagedType.Interface)] ref IXMLDOMElement oElement);
        /// <summary>
        /// bForPersist is optional with a default of false and is also by reference, so the COM
        /// side can change the caller's variable as well as read it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void FillXMLElement([In, Out, MarshalAs(UnmanagedType.Interface)] ref IXMLDOMElement oElement, [Optional, DefaultParameterValue(false), In, Out] ref bool bForPersist);
        /// <summary>
        /// vPKValue goes as a VARIANT, so the key can be of whatever type the COM object expects;
        /// nothing comes back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SaveCompleted([In, MarshalAs(UnmanagedType.Struct)] object vPKValue);
    }

    /// <summary>
    /// Wraps the person COM record with the same eleven _itTableObject members and marshaling as
    /// itPersScarTattooClass; the Guid and the record-specific interfaces are what differ.
    /// </summary>
    [ComImport, Guid("5E9CEA6C-5C24-49BE-8EAE-E6F50926BF39"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class itPersonClass : itPerson, _itPerson, BelriTo._itTableObject
    {
        /// <summary>
        /// Because this lookup belongs to BelriTo._itTableObject, code holding only that interface
        /// reads person columns the same way as columns of any other table class here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern BelriTo._itColumn get_Column([In, MarshalAs(UnmanagedType.Struct)] object vColumn);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int ColumnCount();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_SQLTableName();
        /// <summary>
        /// IsNew has a getter but no setter, unlike IsDirty and IsDeleted, so through these classes
        /// the new state can only be read.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_IsNew();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_IsDirty([In] bool p0);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_IsDeleted();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_IsDeleted([In] bool p0);
        /// <summary>
        /// A null element reference is passed on unchanged; what the COM object does with it is
        /// decided on that side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void FillColumns([In, Out, MarshalAs(UnmanagedType.Interface)] ref IXMLDOMElement oElement);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void FillXMLElement([In, Out, MarshalAs(UnmanagedType.Interface)] ref IXMLDOMElement oElement, [Optional, DefaultParameterValue(false), In, Out] ref bool bForPersist);
        /// <summary>
        /// Takes one VARIANT and returns nothing, so any error shows up only as an exception from
        /// the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SaveCompleted([In, MarshalAs(UnmanagedType.Struct)] object vPKValue);
    }

    /// <summary>
    /// Wraps the personnel business object, which implements BelriTo._itBusinessObject and
    /// __itPersonnelBO_Event rather than _itTableObject. ComSourceInterfaces names __itPersonnelBO
    /// as its event source; the string is a null-separated list closed by the double null, and it
    /// lets managed handlers subscribe to events the COM object raises.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ComSourceInterfaces("ITEvent.__itPersonnelBO\0\0"), Guid("4D25E39F-F77A-4105-842C-208882E7DEBF"), ClassInterface(ClassInterfaceType.None)]
    public class itPersonnelBOClass : itPersonnelBO, _itPersonnelBO, __itPersonnelBO_Event, BelriTo._itBusinessObject
    {
        /// <summary>
        /// SetAsNew carries a fixed dispatch identifier; late-bound callers find the member by that
        /// number, so it must stay equal to the one the COM object uses.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030019)]
        public virtual extern void SetAsNew();
        /// <summary>
        /// The selector goes as a VARIANT and the result returns as an IDispatch pointer typed
        /// object, so callers must cast it to the interface they expect or use late binding.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object Item([In, MarshalAs(UnmanagedType.Struct)] object vItem);
        /// <summary>
        /// The ID comes back as a VARIANT, so its managed type depends on what the COM object
        /// stores, and an empty VARIANT arrives as null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_InternalID();
        /// <summary>
        /// IsDirty is the only flag pair here; this class has no IsNew getter and no IsDeleted
        /// members, and SetAsNew is its one member named for the new state.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_IsDirty([In] bool p0);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_IsDirty();
        /// <summary>
        /// The key is a 32-bit integer passed by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Load([In] int lKey);
        /// <summary>
        /// Refresh, Save and Delete take no arguments and return nothing, so success is known only
        /// by the absence of an exception, and any effect must be read back, for example through
        /// get_IsDirty.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Refresh();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Save();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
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
        /// Returns an MSXML IXMLDOMDocument3 interface; bForPersist is optional, defaults to false
        /// and is by reference, matching the parameter of the same name on FillXMLElement.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IXMLDOMDocument3 GetXMLDocument([Optional, DefaultParameterValue(false), In, Out] ref bool bForPersist);
    }

    /// <summary>
    /// Wraps the drug property record; it shares the table member set, so a caller can handle it
    /// through BelriTo._itTableObject like the person and scar and tattoo records.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("01832461-4BD7-4FEF-93D7-2ADCC3098751")]
    public class itPropDrugClass : itPropDrug, _itPropDrug, BelriTo._itTableObject
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern BelriTo._itColumn get_Column([In, MarshalAs(UnmanagedType.Struct)] object vColumn);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int ColumnCount();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_SQLTableName();
        /// <summary>
        /// Read from the COM object on every call; the answer can change after SaveCompleted or a
        /// setter call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_IsNew();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_IsDirty([In] bool p0);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_IsDeleted();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_IsDeleted([In] bool p0);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void FillColumns([In, Out, MarshalAs(UnmanagedType.Interface)] ref IXMLDOMElement oElement);
        /// <summary>
        /// The COM object writes into or replaces the element given; the caller's variable
        /// afterward refers to whatever element the COM side left there.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void FillXMLElement([In, Out, MarshalAs(UnmanagedType.Interface)] ref IXMLDOMElement oElement, [Optional, DefaultParameterValue(false), In, Out] ref bool bForPersist);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SaveCompleted([In, MarshalAs(UnmanagedType.Struct)] object vPKValue);
    }

    /// <summary>
    /// Wraps the property COM record; construction goes through its own Guid, and any member call
    /// lands on the COM object through _itProperty or BelriTo._itTableObject.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("035325DA-0147-48D3-A288-D0C615F5661B"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class itPropertyClass : itProperty, _itProperty, BelriTo._itTableObject
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern BelriTo._itColumn get_Column([In, MarshalAs(UnmanagedType.Struct)] object vColumn);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int ColumnCount();
        /// <summary>
        /// Returns the name the COM object reports, as a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_SQLTableName();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_IsNew();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_IsDirty([In] bool p0);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_IsDeleted();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_IsDeleted([In] bool p0);
        /// <summary>
        /// Takes the element by reference for reading column values; the caller should not rely on
        /// its variable still pointing at the same element afterward.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void FillColumns([In, Out, MarshalAs(UnmanagedType.Interface)] ref IXMLDOMElement oElement);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void FillXMLElement([In, Out, MarshalAs(UnmanagedType.Interface)] ref IXMLDOMElement oElement, [Optional, DefaultParameterValue(false), In, Out] ref bool bForPersist);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SaveCompleted([In, MarshalAs(UnmanagedType.Struct)] object vPKValue);
    }

    /// <summary>
    /// Wraps the property tracking COM record with the same table member set and marshaling as the
    /// classes above.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("71F0F097-5F23-4152-883B-67FFA3A73CB0")]
    public class itPropertyTrackingClass : itPropertyTracking, _itPropertyTracking, BelriTo._itTableObject
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern BelriTo._itColumn get_Column([In, MarshalAs(UnmanagedType.Struct)] object vColumn);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int ColumnCount();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_SQLTableName();
        /// <summary>
        /// Like every table flag here, the value crosses as VARIANT_BOOL and is converted to a
        /// managed bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_IsNew();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_IsDirty([In] bool p0);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_IsDeleted();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_IsDeleted([In] bool p0);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void FillColumns([In, Out, MarshalAs(UnmanagedType.Interface)] ref IXMLDOMElement oElement);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void FillXMLElement([In, Out, MarshalAs(UnmanagedType.Interface)] ref IXMLDOMElement oElement, [Optional, DefaultParameterValue(false), In, Out] ref bool bForPersist);
        /// <summary>
        /// The primary key value is wrapped in a VARIANT on the way out, so a managed int or string
        /// each arrives as the matching VARIANT type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SaveCompleted([In, MarshalAs(UnmanagedType.Struct)] object vPKValue);
    }

    /// <summary>
    /// Wraps the itRegisAssociate COM record, reachable through _itRegisAssociate or
    /// BelriTo._itTableObject.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("A8C484AF-0460-4F29-A3F2-7A3A1AB60ED6"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class itRegisAssociateClass : itRegisAssociate, _itRegisAssociate, BelriTo._itTableObject
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern BelriTo._itColumn get_Column([In, MarshalAs(UnmanagedType.Struct)] object vColumn);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int ColumnCount();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_SQLTableName();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_IsNew();
        /// <summary>
        /// The dirty flag is owned by the COM object; set_IsDirty on the next line writes it and
        /// this getter reads it back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_IsDirty([In] bool p0);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_IsDeleted();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_IsDeleted([In] bool p0);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void FillColumns([In, Out, MarshalAs(UnmanagedType.Interface)] ref IXMLDOMElement oElement);
        /// <summary>
        /// Optional bForPersist defaults to false; any value the COM object writes back replaces
        /// the caller's variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void FillXMLElement([In, Out, MarshalAs(UnmanagedType.Interface)] ref IXMLDOMElement oElement, [Optional, DefaultParameterValue(false), In, Out] ref bool bForPersist);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SaveCompleted([In, MarshalAs(UnmanagedType.Struct)] object vPKValue);
    }

    /// <summary>
    /// Wraps the itRegisProperty COM record, the last of the seven table classes; like the others
    /// it cannot be created unless its Guid is registered.
    /// </summary>
    [ComImport, Guid("75F31303-C1E2-4601-919B-C4C735BCD088"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class itRegisPropertyClass : itRegisProperty, _itRegisProperty, BelriTo._itTableObject
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern BelriTo._itColumn get_Column([In, MarshalAs(UnmanagedType.Struct)] object vColumn);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int ColumnCount();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_SQLTableName();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_IsNew();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_IsDirty([In] bool p0);
        /// <summary>
        /// Paired with set_IsDeleted; only the COM object decides what a set deleted flag means for
        /// later calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_IsDeleted();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_IsDeleted([In] bool p0);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void FillColumns([In, Out, MarshalAs(UnmanagedType.Interface)] ref IXMLDOMElement oElement);
        /// <summary>
        /// Passes oElement and bForPersist by reference, so both may come back changed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void FillXMLElement([In, Out, MarshalAs(UnmanagedType.Interface)] ref IXMLDOMElement oElement, [Optional, DefaultParameterValue(false), In, Out] ref bool bForPersist);
        /// <summary>
        /// Hands the COM object a key value as a VARIANT; nothing is returned, and a failing
        /// HRESULT surfaces as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SaveCompleted([In, MarshalAs(UnmanagedType.Struct)] object vPKValue);
    }
}

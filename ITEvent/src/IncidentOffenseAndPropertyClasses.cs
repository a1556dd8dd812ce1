/*
 * Declares seven .NET classes that stand for COM classes, so that managed code can create those
 * objects and call into them. Each class has no method bodies. Every call goes through the
 * runtime's COM interop layer to the object named by the class's Guid. Five of the classes share
 * one member set from _itTableObject: column access, the new, dirty and deleted flags, XML element
 * filling and a save-completed callback. Two classes share the _itBusinessObject member set: Item
 * lookup, InternalID, the dirty flag, Load, Refresh, Save, Delete and GetXMLDocument. Values cross
 * the boundary as VARIANTs, BSTR strings, COM booleans, interface pointers and MSXML2 DOM objects.
 */
namespace ITEvent
{
    /// <summary>
    /// ComImport together with Guid makes "new itIncdCComplaintClass()" ask COM to create the class
    /// whose class ID is this Guid. FCanCreate marks the class as creatable.
    /// ClassInterfaceType.None exposes no class interface of its own, so its members are reached
    /// through the interfaces it implements.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("B8075351-9463-4CC8-844D-825D70F383C4")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class itIncdCComplaintClass : ITEvent.itIncdCComplaint, ITEvent._itIncdCComplaint, BelriTo._itTableObject
    {
        /// <summary>
        /// The selector is marshalled as a VARIANT (UnmanagedType.Struct), so the value is passed
        /// with its type and the COM object decides how to match it. The column comes back as a COM
        /// interface pointer wrapped as BelriTo._itColumn.
        /// </summary>
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern BelriTo._itColumn get_Column([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object vColumn);
        
        /// <summary>
        /// Returns the COM object's column count as a 32-bit integer. Nothing in this declaration
        /// ties that number to the selector values that get_Column accepts.
        /// </summary>
        public virtual extern int ColumnCount();
        
        /// <summary>
        /// The table name arrives as a BSTR and is converted to a .NET string. The interop layer
        /// frees the native BSTR after the conversion.
        /// </summary>
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_SQLTableName();
        
        /// <summary>
        /// The result is a COM boolean (VARIANT_BOOL by default for COM interop) converted to a
        /// .NET bool.
        /// </summary>
        public virtual extern bool get_IsNew();
        
        public virtual extern bool get_IsDirty();
        
        /// <summary>
        /// This setter pairs with get_IsDirty above. The value is passed by value as a COM boolean,
        /// so the COM object holds the flag and no managed field mirrors it.
        /// </summary>
        public virtual extern void set_IsDirty([global::System.Runtime.InteropServices.InAttribute()] bool p0);
        
        public virtual extern bool get_IsDeleted();
        
        /// <summary>
        /// This setter pairs with get_IsDeleted. Like IsDirty, the flag lives only inside the COM
        /// object.
        /// </summary>
        public virtual extern void set_IsDeleted([global::System.Runtime.InteropServices.InAttribute()] bool p0);
        
        /// <summary>
        /// The element is passed by reference with In and Out, so the COM side can return a
        /// different element pointer. After the call, the caller's variable holds whatever element
        /// the COM object left in it.
        /// </summary>
        public virtual extern void FillColumns([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ref MSXML2.IXMLDOMElement oElement);
        
        /// <summary>
        /// Both arguments are passed by reference. bForPersist is marked optional in metadata with
        /// a default of false. Because the flag is In and Out, the COM side may also change the
        /// caller's bool.
        /// </summary>
        public virtual extern void FillXMLElement([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ref MSXML2.IXMLDOMElement oElement, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.DefaultParameterValueAttribute(false)] ref bool bForPersist);
        
        /// <summary>
        /// The key is passed as a VARIANT, so a key of any type the COM object accepts can be given
        /// without conversion in .NET.
        /// </summary>
        public virtual extern void SaveCompleted([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object vPKValue);
    }
    
    /// <summary>
    /// ComSourceInterfaces names __itIncdOffenseBO as the COM event source, in a list ended by two
    /// null characters. This lets .NET handlers be attached through the __itIncdOffenseBO_Event
    /// interface that the class implements.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("61A02267-EF62-440D-AA40-C17C6D463D70")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute("ITEvent.__itIncdOffenseBO\0\0")]
    public class itIncdOffenseBOClass : ITEvent.itIncdOffenseBO, ITEvent._itIncdOffenseBO, ITEvent.__itIncdOffenseBO_Event, BelriTo._itBusinessObject
    {
        /// <summary>
        /// The explicit DispId fixes the dispatch member ID that late-bound IDispatch callers use
        /// for this member. The three IDs here run consecutively. Changing one would send
        /// late-bound calls to a different member.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809366)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string PrimaryOffenseDesc();
        
        /// <summary>
        /// Returns its text as a BSTR converted to a .NET string, in the same way as
        /// PrimaryOffenseDesc.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809367)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string PrimaryOffenseUCRCode();
        
        /// <summary>
        /// This parameterless IsDirty method is a separate member with its own dispatch ID,
        /// distinct from the get_IsDirty and set_IsDirty accessors further down.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809368)]
        public virtual extern bool IsDirty();
        
        /// <summary>
        /// The argument goes as a VARIANT. The result is marshalled as an IDispatch pointer and
        /// typed as object, so callers must cast it to a known interface or call it late-bound.
        /// </summary>
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object Item([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object vItem);
        
        /// <summary>
        /// The ID comes back as a VARIANT unboxed into a .NET object. An empty VARIANT becomes
        /// null, so callers should check for null before using the value.
        /// </summary>
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object get_InternalID();
        
        /// <summary>
        /// Writes the business object's dirty flag as a COM boolean. Reading it back goes through
        /// get_IsDirty on the next line.
        /// </summary>
        public virtual extern void set_IsDirty([global::System.Runtime.InteropServices.InAttribute()] bool p0);
        
        public virtual extern bool get_IsDirty();
        
        /// <summary>
        /// The key is a 32-bit integer passed by value. A key that does not fit in int cannot be
        /// given through this signature.
        /// </summary>
        public virtual extern void Load([global::System.Runtime.InteropServices.InAttribute()] int lKey);
        
        /// <summary>
        /// Refresh, Save and Delete take no arguments and return nothing. Any failing HRESULT from
        /// the COM object is raised in .NET as an exception, typically COMException.
        /// </summary>
        public virtual extern void Refresh();
        
        public virtual extern void Save();
        
        public virtual extern void Delete();
        extern bool BelriTo._itBusinessObject.IsDirty
        {
            get;
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Returns an IXMLDOMDocument3 interface from MSXML2. The optional bForPersist flag
        /// defaults to false and is passed by reference, so its value after the call can differ
        /// from what was given.
        /// </summary>
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern MSXML2.IXMLDOMDocument3 GetXMLDocument([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.DefaultParameterValueAttribute(false)] ref bool bForPersist);
    }
    
    /// <summary>
    /// Besides the table-object members, this class implements _itColumnChangeListener, so an
    /// instance can be handed wherever that listener interface is expected.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("805F73D4-46DC-4A15-B279-EE0E61A91FED")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class itIncdOffenseClass : ITEvent.itIncdOffense, ITEvent._itIncdOffense, BelriTo._itTableObject, BelriTo._itColumnChangeListener
    {
        /// <summary>
        /// Same column accessor as on the complaint class: a VARIANT selector and an _itColumn
        /// interface result.
        /// </summary>
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern BelriTo._itColumn get_Column([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object vColumn);
        
        public virtual extern int ColumnCount();
        
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_SQLTableName();
        
        /// <summary>
        /// Reports the offense record's new state as a COM boolean.
        /// </summary>
        public virtual extern bool get_IsNew();
        
        public virtual extern bool get_IsDirty();
        
        public virtual extern void set_IsDirty([global::System.Runtime.InteropServices.InAttribute()] bool p0);
        
        public virtual extern bool get_IsDeleted();
        
        public virtual extern void set_IsDeleted([global::System.Runtime.InteropServices.InAttribute()] bool p0);
        
        /// <summary>
        /// The element is passed in and out by reference, as on the complaint class.
        /// </summary>
        public virtual extern void FillColumns([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ref MSXML2.IXMLDOMElement oElement);
        
        public virtual extern void FillXMLElement([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ref MSXML2.IXMLDOMElement oElement, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.DefaultParameterValueAttribute(false)] ref bool bForPersist);
        
        /// <summary>
        /// Receives the primary key value as a VARIANT.
        /// </summary>
        public virtual extern void SaveCompleted([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object vPKValue);
        
        /// <summary>
        /// The listener callback that runs before a change. It receives the column interface and
        /// the proposed value as a VARIANT. Both are input only, so nothing is returned to the
        /// caller through them.
        /// </summary>
        public virtual extern void ColumnChanging([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] BelriTo._itColumn col, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object newValue);
        
        /// <summary>
        /// The listener callback that runs after a change. It receives the column together with the
        /// old and new values, each as a VARIANT, in that order.
        /// </summary>
        public virtual extern void ColumnChanged([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] BelriTo._itColumn col, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object oldValue, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object newValue);
    }
    
    /// <summary>
    /// The attributes are listed in a different order than on the other classes, with Guid last.
    /// Attribute order has no effect, so creation works the same way through this Guid.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.GuidAttribute("95F80C0A-7402-4CD9-ABF3-74159CF171B6")]
    public class itIncdOffnTypeClass : ITEvent.itIncdOffnType, ITEvent._itIncdOffnType, BelriTo._itTableObject
    {
        /// <summary>
        /// The column selector is a VARIANT and the result is an _itColumn interface pointer.
        /// </summary>
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern BelriTo._itColumn get_Column([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object vColumn);
        
        public virtual extern int ColumnCount();
        
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_SQLTableName();
        
        /// <summary>
        /// get_IsNew, the IsDirty pair and the IsDeleted pair below all follow the same boolean
        /// pattern as the complaint class.
        /// </summary>
        public virtual extern bool get_IsNew();
        
        public virtual extern bool get_IsDirty();
        
        public virtual extern void set_IsDirty([global::System.Runtime.InteropServices.InAttribute()] bool p0);
        
        public virtual extern bool get_IsDeleted();
        
        public virtual extern void set_IsDeleted([global::System.Runtime.InteropServices.InAttribute()] bool p0);
        
        public virtual extern void FillColumns([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ref MSXML2.IXMLDOMElement oElement);
        
        /// <summary>
        /// FillXMLElement takes the element and the optional bForPersist flag, both by reference.
        /// </summary>
        public virtual extern void FillXMLElement([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ref MSXML2.IXMLDOMElement oElement, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.DefaultParameterValueAttribute(false)] ref bool bForPersist);
        
        public virtual extern void SaveCompleted([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object vPKValue);
    }
    
    /// <summary>
    /// A creatable COM class for the link between property and offense, exposing the shared
    /// table-object members.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("F753DC29-53A2-470B-AAEF-5A1A95F51D23")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class itIncdPropOffnseClass : ITEvent.itIncdPropOffnse, ITEvent._itIncdPropOffnse, BelriTo._itTableObject
    {
        /// <summary>
        /// The selector is passed as a VARIANT and the column comes back as an interface pointer.
        /// </summary>
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern BelriTo._itColumn get_Column([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object vColumn);
        
        public virtual extern int ColumnCount();
        
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_SQLTableName();
        
        /// <summary>
        /// Reports whether the record is new, as a COM boolean.
        /// </summary>
        public virtual extern bool get_IsNew();
        
        public virtual extern bool get_IsDirty();
        
        public virtual extern void set_IsDirty([global::System.Runtime.InteropServices.InAttribute()] bool p0);
        
        public virtual extern bool get_IsDeleted();
        
        public virtual extern void set_IsDeleted([global::System.Runtime.InteropServices.InAttribute()] bool p0);
        
        /// <summary>
        /// FillColumns here also takes the element by reference in both directions.
        /// </summary>
        public virtual extern void FillColumns([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ref MSXML2.IXMLDOMElement oElement);
        
        public virtual extern void FillXMLElement([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ref MSXML2.IXMLDOMElement oElement, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.DefaultParameterValueAttribute(false)] ref bool bForPersist);
        
        public virtual extern void SaveCompleted([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object vPKValue);
    }
    
    /// <summary>
    /// A creatable business object for property items. Unlike the offense business object, it
    /// declares no event source interface, so no .NET event handlers can be attached through this
    /// class.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.GuidAttribute("593CCCD6-DD1C-4F97-8D17-3C4DCB386F40")]
    public class itIncdPropertyBOClass : ITEvent.itIncdPropertyBO, ITEvent._itIncdPropertyBO, BelriTo._itBusinessObject
    {
        /// <summary>
        /// Carries an explicit dispatch ID for late-bound calls. Like the offense business object,
        /// it also has the separate get_IsDirty and set_IsDirty accessors.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809364)]
        public virtual extern bool IsDirty();
        
        /// <summary>
        /// The property number goes as a VARIANT. The method returns nothing, so any failure
        /// arrives only as an exception raised from the HRESULT.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809365)]
        public virtual extern void LinkProperty([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object vPropertyNo);
        
        /// <summary>
        /// Returns the property number as a VARIANT unboxed to object. An empty VARIANT arrives as
        /// null.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809366)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object PropertyNo();
        
        /// <summary>
        /// The table object is passed by reference with In and Out, so the COM side may replace the
        /// caller's reference with another _itTableObject.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809367)]
        public virtual extern void RefreshProperty([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ref BelriTo._itTableObject IncdProp);
        
        /// <summary>
        /// Takes an offense sequence as a VARIANT and a bool passed by value. The bool is named
        /// bNewRelated, and its effect is decided entirely by the COM object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809370)]
        public virtual extern void SetOffenseRelation([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object vOffnSeq, [global::System.Runtime.InteropServices.InAttribute()] bool bNewRelated);
        
        /// <summary>
        /// Answers a yes-or-no query for the given offense sequence VARIANT, returning a COM
        /// boolean converted to a .NET bool.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809371)]
        public virtual extern bool HasOffenseRelation([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object vOffnSeq);
        
        /// <summary>
        /// Returns an IDispatch pointer typed as object, which callers must cast or call
        /// late-bound.
        /// </summary>
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object Item([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object vItem);
        
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object get_InternalID();
        
        public virtual extern void set_IsDirty([global::System.Runtime.InteropServices.InAttribute()] bool p0);
        
        public virtual extern bool get_IsDirty();
        
        /// <summary>
        /// The load key is a 32-bit integer, the same as on the offense business object.
        /// </summary>
        public virtual extern void Load([global::System.Runtime.InteropServices.InAttribute()] int lKey);
        
        public virtual extern void Refresh();
        
        public virtual extern void Save();
        
        public virtual extern void Delete();
        extern bool BelriTo._itBusinessObject.IsDirty
        {
            get;
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Returns the MSXML2 document interface. The bForPersist argument is optional, with a
        /// default of false.
        /// </summary>
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern MSXML2.IXMLDOMDocument3 GetXMLDocument([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.DefaultParameterValueAttribute(false)] ref bool bForPersist);
    }
    
    /// <summary>
    /// A creatable COM class for a property record, carrying the same table-object member set as
    /// the other four table classes.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("E8816D51-1F00-4F0E-B596-6E4144EC3344")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class itIncdPropertyClass : ITEvent.itIncdProperty, ITEvent._itIncdProperty, BelriTo._itTableObject
    {
        /// <summary>
        /// The column is looked up by a VARIANT selector and returned as an interface pointer.
        /// </summary>
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern BelriTo._itColumn get_Column([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object vColumn);
        
        public virtual extern int ColumnCount();
        
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_SQLTableName();
        
        public virtual extern bool get_IsNew();
        
        public virtual extern bool get_IsDirty();
        
        public virtual extern void set_IsDirty([global::System.Runtime.InteropServices.InAttribute()] bool p0);
        
        public virtual extern bool get_IsDeleted();
        
        public virtual extern void set_IsDeleted([global::System.Runtime.InteropServices.InAttribute()] bool p0);
        
        /// <summary>
        /// The element is passed by reference in both directions, so the caller's variable may be
        /// replaced after the call.
        /// </summary>
        public virtual extern void FillColumns([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ref MSXML2.IXMLDOMElement oElement);
        
        public virtual extern void FillXMLElement([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ref MSXML2.IXMLDOMElement oElement, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.DefaultParameterValueAttribute(false)] ref bool bForPersist);
        
        /// <summary>
        /// Receives the saved record's primary key as a VARIANT.
        /// </summary>
        public virtual extern void SaveCompleted([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object vPKValue);
    }
}

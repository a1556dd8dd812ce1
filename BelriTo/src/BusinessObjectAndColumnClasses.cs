/*
 * Declares managed wrappers for COM classes, with no method bodies: each class is a ComImport
 * coclass created from its Guid, and each extern method forwards through COM interop to that
 * object. The business object exposes indexed access, key-based loading, persistence calls and an
 * MSXML document of its data. The column wrappers share one lifecycle: Initialize, change-listener
 * registration, Freeze/UnFreeze and Enable/Disable. The listener class receives ColumnChanging and
 * ColumnChanged callbacks carrying the column and VARIANT values. The column collection moves data
 * between MSXML elements and columns and can be walked with foreach.
 */
namespace BelriTo
{
	using System;
	using System.Collections;
	using System.Reflection;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	///The itBusinessObject interface highest common abstraction. It has coll itColumns object that represents the collection of column objects.
	/// </summary>
	[ComImport, ClassInterface(ClassInterfaceType.None), DefaultMember("Item"), Guid("750A4A1A-D3F9-4869-AEDD-39A523356E71"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class itBusinessObjectClass : _itBusinessObject, itBusinessObject
	{
		/// <summary>
		/// Default member at DispId 0, so VB-style indexing reaches it; the key goes in as a
		/// VARIANT and the result comes back as a bare IDispatch object, which callers must cast or
		/// use late-bound.
		/// </summary>
		[DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object Item([In, MarshalAs(UnmanagedType.Struct)] object vItem);
		/// <summary>
		/// The key is passed by value as a 32-bit int, so a value outside Int32 range has to be
		/// rejected or narrowed before the call.
		/// </summary>
		[DispId(1610809348), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Load([In] int lKey);
		/// <summary>
		/// Refresh, Save and Delete take no arguments and return nothing, so a failure on the COM
		/// side reaches .NET only as an exception mapped from the failing HRESULT.
		/// </summary>
		[DispId(1610809349), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Refresh();
		[DispId(1610809350), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Save();
		[DispId(1610809351), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Delete();
		extern bool _itBusinessObject.IsDirty
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			set;
		}
		/// <summary>
		/// bForPersist is in/out with a declared default of false, so whatever the COM side writes
		/// into it is copied back into the caller's variable; the result is an MSXML2 DOM document
		/// interface.
		/// </summary>
		[DispId(1610809352), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern MSXML2.IXMLDOMDocument3 GetXMLDocument([In, Out, Optional, DefaultParameterValue(false)] ref bool bForPersist);
	}

	/// <summary>
	///The itBoolean interface is a binary ( numeric )column the allows
	///for a 0 or 1 entry. The interface supports a boolean attribute
	///that is converted to the stored value. 
	/// </summary>
	[ComImport, ClassInterface(ClassInterfaceType.None), Guid("4D1C6F15-0053-4215-AB4A-18D878C7C5CF"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class itBooleanClass : _itBoolean, itBoolean, _itColumn
	{
		/// <summary>
		/// Takes an _itColumnChangeListener interface pointer, the interface
		/// itColumnChangeListenerClass implements, so an instance of that class can be passed here.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void SetChangeListener([In, MarshalAs(UnmanagedType.Interface)] _itColumnChangeListener changeListener);
		/// <summary>
		/// Freeze and UnFreeze take no arguments, so whatever they switch is kept inside the COM
		/// object rather than passed by the caller.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Freeze();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void UnFreeze();
		/// <summary>
		/// Only sName is required; every later argument is an optional in/out reference, so the
		/// marshaller copies any value the COM side writes back into the caller's variable, with
		/// strings marshalled as BSTRs and table number and length as 16-bit shorts.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Initialize([In, MarshalAs(UnmanagedType.BStr)] string sName, [In, Out, Optional] ref bool bIsPrimaryKey, [In, Out, Optional] ref bool bRequired, [In, Out, Optional] ref short nTableNo, [In, Out, Optional] ref short nMaxLength, [In, Out, Optional, MarshalAs(UnmanagedType.BStr)] ref string sGlobalDefaultAttr, [In, Out, Optional, MarshalAs(UnmanagedType.BStr)] ref string sDisplayFormat, [In, Out, Optional, MarshalAs(UnmanagedType.BStr)] ref string sDescription);
		/// <summary>
		/// Enable and Disable take no arguments, so the switch they make is kept inside the COM
		/// object, as with Freeze and UnFreeze.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Enable();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Disable();
	}

	/// <summary>
	///The itCarriersCache object is a data cache for data that exists in the
	///database but will not change through the use of the application. The
	///data is only loaded once per cache object instance.
	/// </summary>
	[ComImport, Guid("F99057F7-ADF6-4968-B1E3-8D20C9107442"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
	public class itCarriersCacheClass : _itCarriersCache, itCarriersCache
	{
		/// <summary>
		/// Returns the same IXMLDOMDocument3 interface type as GetXMLDocument, so the same MSXML
		/// DOM code can read the cached list.
		/// </summary>
		[DispId(1610809344), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern MSXML2.IXMLDOMDocument3 GetList();
	}

	/// <summary>
	///The itColumnChangeListener is a common interface that notifies the
	///participating object of changes to columns that are attached.
	/// </summary>
	[ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("5C35F1B4-B6FA-4D7E-846C-2B99CFC2EE00")]
	public class itColumnChangeListenerClass : _itColumnChangeListener, itColumnChangeListener
	{
		/// <summary>
		/// Called with only the proposed value, so a listener can compare it with the column's
		/// current value before the change.
		/// </summary>
		[DispId(1610809344), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void ColumnChanging([In, MarshalAs(UnmanagedType.Interface)] _itColumn col, [In, MarshalAs(UnmanagedType.Struct)] object newValue);
		/// <summary>
		/// Called with both values as VARIANTs; their runtime types depend on the column, for
		/// example a byte column versus a boolean one, so handlers should not assume one type.
		/// </summary>
		[DispId(1610809345), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void ColumnChanged([In, MarshalAs(UnmanagedType.Interface)] _itColumn col, [In, MarshalAs(UnmanagedType.Struct)] object oldValue, [In, MarshalAs(UnmanagedType.Struct)] object newValue);
	}

	/// <summary>
	///The _itColumn interface is a common abstraction for a column of data
	///that should be treated as a single entity. This is commonly attached to
	///access arrays, business members objects, etc. 
	/// 
	///Example XML String Data for a Column with data:
	/// 
	///Attribute values are strings.
	///&lt;col name=&quot;PASSWORD&quot; istype=&quot;9&quot; primary=&quot;0&quot;
	/// required=&quot;0&quot; table=&quot;1&quot; length=&quot;20&quot; value=&quot;IAMPASS&quot;/&gt;
	/// 
	///part of a table record of data.
	///&lt;record&gt;&lt;col name=&quot;PASSWORD&quot; istype=&quot;9&quot; primary=&quot;false&quot;
	/// required=&quot;false&quot; table=&quot;1&quot; length=&quot;20&quot; value=&quot;IAMPASS&quot;/&gt;
	/// &lt;/record&gt;
	/// </summary>
	[ComImport, DefaultMember("Value"), ClassInterface(ClassInterfaceType.None), Guid("3EF269E3-E832-4145-92A8-AB5F9A3695EF"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class itColumnClass : _itColumn, itColumn
	{
		[DispId(0)]
		public virtual extern object Value { [return: MarshalAs(UnmanagedType.Struct)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [param: In, MarshalAs(UnmanagedType.Struct)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] set; }
		/// <summary>
		/// Same listener parameter as the boolean and byte wrappers, so one listener instance can
		/// be attached to columns of any of these classes.
		/// </summary>
		[DispId(1610809358), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void SetChangeListener([In, MarshalAs(UnmanagedType.Interface)] _itColumnChangeListener changeListener);
		[DispId(1610809359), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Freeze();
		[DispId(1610809360), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void UnFreeze();
		/// <summary>
		/// Same signature as the boolean and byte Initialize, so setup code can treat all column
		/// classes alike through _itColumn.
		/// </summary>
		[DispId(1610809361), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Initialize([In, MarshalAs(UnmanagedType.BStr)] string sName, [In, Out, Optional] ref bool bIsPrimaryKey, [In, Out, Optional] ref bool bRequired, [In, Out, Optional] ref short nTableNo, [In, Out, Optional] ref short nMaxLength, [In, Out, Optional, MarshalAs(UnmanagedType.BStr)] ref string sGlobalDefaultAttr, [In, Out, Optional, MarshalAs(UnmanagedType.BStr)] ref string sDisplayFormat, [In, Out, Optional, MarshalAs(UnmanagedType.BStr)] ref string sDescription);
		[DispId(1610809362), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Enable();
		[DispId(1610809363), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Disable();
	}

	/// <summary>
	///The itByte interface is a one byte length column. The interface supports a
	///a value attribute that is converted to the stored value. 
	/// </summary>
	[ComImport, Guid("8E1A4F37-3683-49BB-8DC6-E65DA016A7F4"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class itByteClass : _itByte, itByte, _itColumn
	{
		/// <summary>
		/// The byte wrapper repeats the _itColumn members so a byte column can be handed to any
		/// code that takes _itColumn, such as Add on the collection.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void SetChangeListener([In, MarshalAs(UnmanagedType.Interface)] _itColumnChangeListener changeListener);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Freeze();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void UnFreeze();
		/// <summary>
		/// sName goes in by value; the remaining optional arguments are in/out references whose
		/// updated values are copied back after the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Initialize([In, MarshalAs(UnmanagedType.BStr)] string sName, [In, Out, Optional] ref bool bIsPrimaryKey, [In, Out, Optional] ref bool bRequired, [In, Out, Optional] ref short nTableNo, [In, Out, Optional] ref short nMaxLength, [In, Out, Optional, MarshalAs(UnmanagedType.BStr)] ref string sGlobalDefaultAttr, [In, Out, Optional, MarshalAs(UnmanagedType.BStr)] ref string sDisplayFormat, [In, Out, Optional, MarshalAs(UnmanagedType.BStr)] ref string sDescription);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Enable();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Disable();
	}

	/// <summary>
	///The itColumns interface is similar to a standard collection interface, but is
	///tuned for managing the BelriTo column collections - it offers some additional
	///methods, such as listAdd( const BSTR szColumn, const _variant_t *pVariant, variant_t vStyleData ).
	/// 
	///Example XML String Data for a complete column collection with data:
	/// 
	///Attribute values are strings.
	///&lt;businessobject&gt;&lt;col name=&quot;MEMID&quot; istype=&quot;3&quot; primary=&quot;1&quot;
	///required=&quot;0&quot; table=&quot;2&quot;&gt;11080&lt;/col&gt;
	///&lt;col name=&quot;PASSWORD&quot; istype=&quot;9&quot; primary=&quot;0&quot;
	/// required=&quot;0&quot; table=&quot;1&quot; length=&quot;20&quot;&gt;IAMPASS&lt;/col&gt;
	///&lt;col name=&quot;APPTYPE&quot; istype=&quot;3&quot; primary=&quot;0&quot;
	/// required=&quot;0&quot; table=&quot;2&quot;&gt;2&lt;/col&gt;
	///&lt;col name=&quot;ACCTTYPE&quot; istype=&quot;9&quot; primary=&quot;0&quot;
	/// required=&quot;0&quot; table=&quot;1&quot; length=&quot;10&quot;&gt;customer&lt;/col&gt;
	///Business object value added to give the object an inherent identity in XML
	///&lt;parttype value=&quot;business&quot;/&gt;&lt;/businessobject&gt;
	/// </summary>
	[ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), DefaultMember("Item"), Guid("5FA17418-4455-4834-9425-4AC345570813")]
	public class itColumnsClass : _itColumns, itColumns, IEnumerable
	{
		[DispId(0)]
		extern itColumn itColumns.this[object vItem] { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }
		/// <summary>
		/// Default member at DispId 0; unlike the business object's Item, the result is typed as
		/// _itColumn, so the column methods can be called without a cast, while the key still goes
		/// in as a VARIANT.
		/// </summary>
		[DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern _itColumn Item([In, MarshalAs(UnmanagedType.Struct)] object vItem);
		/// <summary>
		/// Declared as a method, not a property, so it must be called as Count(); it returns a
		/// 32-bit int.
		/// </summary>
		[DispId(1610809347), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern int Count();
		/// <summary>
		/// The column is passed by in/out reference, so after the call the caller's variable holds
		/// whatever interface pointer the COM side leaves in it.
		/// </summary>
		[DispId(1610809350), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Add([In, Out, MarshalAs(UnmanagedType.Interface)] ref _itColumn TheColumn);
		/// <summary>
		/// The element goes in as an in/out reference, so the caller's variable can be replaced by
		/// the COM side; per the class comment, it should look like the businessobject element with
		/// col children.
		/// </summary>
		[DispId(1610809351), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void FillColumns([In, Out, MarshalAs(UnmanagedType.Interface)] ref MSXML2.IXMLDOMElement oElement);
		/// <summary>
		/// Unlike the element, bForSave goes by value, so nothing is copied back to the caller.
		/// </summary>
		[DispId(1610809354), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void FillXMLElement([In, Out, MarshalAs(UnmanagedType.Interface)] ref MSXML2.IXMLDOMElement oElement, [In] bool bForSave);
		/// <summary>
		/// DispId -4 is the standard new-enumerator id; the custom marshaler turns the returned
		/// IEnumVARIANT into an IEnumerator, which is what lets foreach walk the collection, and
		/// FHidden keeps it out of type browsers.
		/// </summary>
		[TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(-4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern IEnumerator GetEnumerator();
	}
}

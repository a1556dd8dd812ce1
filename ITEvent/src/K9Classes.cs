/*
 * Declares seven runtime-callable wrapper classes for COM record objects, one per record kind.
 * Each class is bound to its own CLSID and implements its own interface pair plus
 * BelriTo._itTableObject, which all seven share. No member has a managed body: the runtime routes
 * every call into the registered COM object, passing strings as BSTRs, loose values as VARIANTs
 * and XML nodes as MSXML interfaces. All seven declare the same eleven members: column access, a
 * table name, two XML-filling calls, the IsNew, IsDirty and IsDeleted flags, and a save callback.
 * Each instance holds a COM reference until it is released or collected.
 */
namespace ITEvent
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;
    using MSXML2;

    /// <summary>
    /// Creating one with new makes the runtime call CoCreateInstance for this GUID, so the COM
    /// server must be registered or construction throws a COMException. ClassInterface 0 (none)
    /// means no extra class interface is generated and calls go through the implemented interfaces.
    /// Type-library flag 2 marks the coclass as creatable.
    /// </summary>
    [TypeLibType((short) 2), Guid("5D42A95D-F3B8-4EFB-8DEE-B62168D31EB7"), ClassInterface((short) 0), ComImport]
    public class itK9CertificationClass : _itK9Certification, itK9Certification, BelriTo._itTableObject
    {
        /// <summary>
        /// vColumn is marshalled as a VARIANT, so a boxed int becomes VT_I4 and a string VT_BSTR,
        /// and only the COM object decides how to interpret it. The returned interface pointer is
        /// wrapped in a runtime callable wrapper, or comes back as null if the object returns none.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern BelriTo._itColumn get_Column([In, MarshalAs(UnmanagedType.Struct)] object vColumn);
        /// <summary>
        /// Returns the count as a 32-bit COM long straight from the COM object; nothing is cached
        /// on the managed side, so each call crosses into COM again.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int ColumnCount();
        /// <summary>
        /// The element is both In and Out, so the caller passes its variable by ref. After the call
        /// that variable holds whatever element pointer the COM object left there, which may differ
        /// from the one passed in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void FillColumns([In, Out, MarshalAs(UnmanagedType.Interface)] ref IXMLDOMElement oElement);
        /// <summary>
        /// bForPersist is an optional by-ref flag: C# callers may omit it and false is sent.
        /// Because it is also Out, the callee may write a new value back into a variable the caller
        /// did pass.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void FillXMLElement([In, Out, MarshalAs(UnmanagedType.Interface)] ref IXMLDOMElement oElement, [In, Out, Optional, DefaultParameterValue(false)] ref bool bForPersist);
        /// <summary>
        /// The BSTR result is copied into a managed string and freed by the marshaller; a null BSTR
        /// arrives as a null string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern string get_SQLTableName();
        /// <summary>
        /// Read-only: no set_IsNew is declared on any class here, so only the COM object itself can
        /// change this flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern bool get_IsNew();
        /// <summary>
        /// In COM interop, bool marshals as VARIANT_BOOL, where true is -1 and false is 0; the
        /// runtime converts it both ways.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern bool get_IsDirty();
        /// <summary>
        /// Unlike IsNew this flag is writable; p0 is the value to store, and this setter pairs with
        /// get_IsDirty as one COM property.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern void set_IsDirty([In] bool p0);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern bool get_IsDeleted();
        /// <summary>
        /// Setting the flag is only a call into the COM object; this wrapper has no body, so it
        /// removes no data itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern void set_IsDeleted([In] bool p0);
        /// <summary>
        /// vPKValue crosses as a VARIANT: a boxed int becomes VT_I4, null becomes VT_EMPTY and
        /// DBNull.Value becomes VT_NULL. The COM object can therefore tell a missing key from a
        /// database null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SaveCompleted([In, MarshalAs(UnmanagedType.Struct)] object vPKValue);
    }

    /// <summary>
    /// Same members, creation rules and marshalling as itK9CertificationClass, bound to its own
    /// CLSID and to the _itK9 / itK9 interface pair. Each instance is a runtime callable wrapper:
    /// Marshal.ReleaseComObject drops its COM reference early, otherwise the release waits for
    /// garbage collection.
    /// </summary>
    [TypeLibType((short) 2), ComImport, ClassInterface((short) 0), Guid("51B012B5-8948-435E-8561-EB71C99CB389")]
    public class itK9Class : _itK9, itK9, BelriTo._itTableObject
    {
        /// <summary>
        /// SpecialName marks each get_ and set_ method as a property accessor, tying it to the COM
        /// property it forwards to.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern BelriTo._itColumn get_Column([In, MarshalAs(UnmanagedType.Struct)] object vColumn);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int ColumnCount();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void FillColumns([In, MarshalAs(UnmanagedType.Interface), Out] ref IXMLDOMElement oElement);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void FillXMLElement([In, MarshalAs(UnmanagedType.Interface), Out] ref IXMLDOMElement oElement, [In, Optional, Out, DefaultParameterValue(false)] ref bool bForPersist);
        [return: MarshalAs(UnmanagedType.BStr)]
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern string get_SQLTableName();
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_IsNew();
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern void set_IsDirty([In] bool p0);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern bool get_IsDeleted();
        /// <summary>
        /// Each call crosses into the COM object, so reading IsDeleted right after setting it asks
        /// the object again rather than a managed copy.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_IsDeleted([In] bool p0);
        /// <summary>
        /// The key is typed as object so any key type can be sent; an error HRESULT from the COM
        /// object surfaces as a managed exception, usually a COMException.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SaveCompleted([In, MarshalAs(UnmanagedType.Struct)] object vPKValue);
    }

    /// <summary>
    /// Wrapper for contact records, with its own CLSID and the _itK9Contact / itK9Contact pair. The
    /// constructor performs COM activation, so a missing registration fails at new rather than at
    /// first use.
    /// </summary>
    [Guid("0181B7B7-2BC8-406B-A615-FE4042B47CE8"), ClassInterface((short) 0), ComImport, TypeLibType((short) 2)]
    public class itK9ContactClass : _itK9Contact, itK9Contact, BelriTo._itTableObject
    {
        /// <summary>
        /// No conversion happens on the managed side beyond VARIANT marshalling, so the caller must
        /// box the kind of value the COM object expects.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern BelriTo._itColumn get_Column([In, MarshalAs(UnmanagedType.Struct)] object vColumn);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int ColumnCount();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void FillColumns([In, Out, MarshalAs(UnmanagedType.Interface)] ref IXMLDOMElement oElement);
        /// <summary>
        /// Called with ref on a local, any value the COM object writes back is visible in that
        /// local afterwards; when the argument is omitted, false goes in and any written-back value
        /// is discarded.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void FillXMLElement([In, Out, MarshalAs(UnmanagedType.Interface)] ref IXMLDOMElement oElement, [Optional, In, Out, DefaultParameterValue(false)] ref bool bForPersist);
        [return: MarshalAs(UnmanagedType.BStr)]
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern string get_SQLTableName();
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_IsNew();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern bool get_IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern void set_IsDirty([In] bool p0);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern bool get_IsDeleted();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern void set_IsDeleted([In] bool p0);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SaveCompleted([In, MarshalAs(UnmanagedType.Struct)] object vPKValue);
    }

    /// <summary>
    /// Declares its members in a different order from the other classes. The class has no class
    /// interface and dispatch goes through the implemented interfaces, so member order here does
    /// not change which COM method runs.
    /// </summary>
    [ComImport, Guid("31CA55C1-FB72-4151-8BAB-78E310408E9E"), ClassInterface((short) 0), TypeLibType((short) 2)]
    public class itK9ExpenseClass : _itK9Expense, itK9Expense, BelriTo._itTableObject
    {
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern BelriTo._itColumn get_Column([In, MarshalAs(UnmanagedType.Struct)] object vColumn);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int ColumnCount();
        /// <summary>
        /// The name is read from the COM object on every call; no managed copy is kept.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern string get_SQLTableName();
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_IsNew();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern bool get_IsDirty();
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_IsDirty([In] bool p0);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_IsDeleted();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern void set_IsDeleted([In] bool p0);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void FillColumns([Out, In, MarshalAs(UnmanagedType.Interface)] ref IXMLDOMElement oElement);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void FillXMLElement([Out, MarshalAs(UnmanagedType.Interface), In] ref IXMLDOMElement oElement, [Out, Optional, In, DefaultParameterValue(false)] ref bool bForPersist);
        /// <summary>
        /// The key VARIANT carries the value and its type together, so a boxed long arrives as
        /// VT_I8 and an int as VT_I4.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SaveCompleted([In, MarshalAs(UnmanagedType.Struct)] object vPKValue);
    }

    /// <summary>
    /// Wrapper for medical records, activated by its own CLSID and exposed through the _itK9Medical
    /// / itK9Medical pair and BelriTo._itTableObject, with the same members and marshalling as the
    /// classes above.
    /// </summary>
    [ClassInterface((short) 0), ComImport, Guid("AC90E44C-8059-4B38-94C5-0DF0E89128D6"), TypeLibType((short) 2)]
    public class itK9MedicalClass : _itK9Medical, itK9Medical, BelriTo._itTableObject
    {
        [return: MarshalAs(UnmanagedType.Interface)]
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern BelriTo._itColumn get_Column([In, MarshalAs(UnmanagedType.Struct)] object vColumn);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int ColumnCount();
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern string get_SQLTableName();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern bool get_IsNew();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern bool get_IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern void set_IsDirty([In] bool p0);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_IsDeleted();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern void set_IsDeleted([In] bool p0);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void FillColumns([MarshalAs(UnmanagedType.Interface), Out, In] ref IXMLDOMElement oElement);
        /// <summary>
        /// The element must be an MSXML IXMLDOMElement; a System.Xml element cannot be passed,
        /// because the parameter type is the MSXML interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void FillXMLElement([In, Out, MarshalAs(UnmanagedType.Interface)] ref IXMLDOMElement oElement, [Optional, DefaultParameterValue(false), Out, In] ref bool bForPersist);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SaveCompleted([In, MarshalAs(UnmanagedType.Struct)] object vPKValue);
    }

    /// <summary>
    /// Wrapper for reference records with its own CLSID and the _itK9Reference / itK9Reference
    /// pair; creating it needs the same registered COM server as the other classes.
    /// </summary>
    [ClassInterface((short) 0), Guid("66578CB4-67EE-425B-BFB0-F0AB5EC69AE0"), ComImport, TypeLibType((short) 2)]
    public class itK9ReferenceClass : _itK9Reference, itK9Reference, BelriTo._itTableObject
    {
        /// <summary>
        /// If vColumn is null, the COM object receives an empty VARIANT.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern BelriTo._itColumn get_Column([In, MarshalAs(UnmanagedType.Struct)] object vColumn);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int ColumnCount();
        [return: MarshalAs(UnmanagedType.BStr)]
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern string get_SQLTableName();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern bool get_IsNew();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern bool get_IsDirty();
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_IsDirty([In] bool p0);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_IsDeleted();
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_IsDeleted([In] bool p0);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void FillColumns([Out, In, MarshalAs(UnmanagedType.Interface)] ref IXMLDOMElement oElement);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void FillXMLElement([Out, In, MarshalAs(UnmanagedType.Interface)] ref IXMLDOMElement oElement, [Optional, Out, DefaultParameterValue(false), In] ref bool bForPersist);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SaveCompleted([In, MarshalAs(UnmanagedType.Struct)] object vPKValue);
    }

    /// <summary>
    /// Wrapper for training records with its own CLSID and the _itK9Training / itK9Training pair;
    /// it is the last of the seven classes sharing this member set.
    /// </summary>
    [ClassInterface((short) 0), Guid("29132A1F-EC15-4CA1-B87E-17CC0B922029"), TypeLibType((short) 2), ComImport]
    public class itK9TrainingClass : _itK9Training, itK9Training, BelriTo._itTableObject
    {
        [return: MarshalAs(UnmanagedType.Interface)]
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern BelriTo._itColumn get_Column([In, MarshalAs(UnmanagedType.Struct)] object vColumn);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int ColumnCount();
        [return: MarshalAs(UnmanagedType.BStr)]
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern string get_SQLTableName();
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_IsNew();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern bool get_IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern void set_IsDirty([In] bool p0);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern bool get_IsDeleted();
        /// <summary>
        /// Writes the deleted flag into the COM object as a VARIANT_BOOL, the same way set_IsDirty
        /// writes the dirty flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern void set_IsDeleted([In] bool p0);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void FillColumns([MarshalAs(UnmanagedType.Interface), Out, In] ref IXMLDOMElement oElement);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void FillXMLElement([In, Out, MarshalAs(UnmanagedType.Interface)] ref IXMLDOMElement oElement, [In, Optional, Out, DefaultParameterValue(false)] ref bool bForPersist);
        /// <summary>
        /// The key argument follows the same VARIANT rules as in every other class here: null
        /// arrives as VT_EMPTY and DBNull.Value as VT_NULL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SaveCompleted([In, MarshalAs(UnmanagedType.Struct)] object vPKValue);
    }
}

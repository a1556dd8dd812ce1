/*
 * Wraps a COM column object for a zip code through the shared column interface. A caller sets it
 * up with a name and optional settings, can switch it between enabled and disabled or frozen and
 * unfrozen, and can register a listener to hear about changes. The state is held by the COM
 * object, which the runtime reaches through extern calls.
 */
namespace BelriTo
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Resources;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.CustomMarshalers;
    using DBObject;
    using System.Runtime.CompilerServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("21F8C795-7EAE-415C-A2D6-785A1B74E919")]
    [ClassInterface((short) 0)]



    public class itZipCodeClass : _itZipCode, itZipCode, _itColumn
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Disable();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Enable();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Freeze();
        /// <summary>
        /// Only sName is required. The rest are optional ref parameters, so omitted ones are passed
        /// as defaults and supplied ones may be written back by the COM side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Initialize([In, MarshalAs(UnmanagedType.BStr)] string sName, [In, Out, Optional] ref bool bIsPrimaryKey, [Optional, In, Out] ref bool bRequired, [Optional, In, Out] ref short nTableNo, [Optional, In, Out] ref short nMaxLength, [MarshalAs(UnmanagedType.BStr), Optional, In, Out] ref string sGlobalDefaultAttr, [Out, In, Optional, MarshalAs(UnmanagedType.BStr)] ref string sDisplayFormat, [MarshalAs(UnmanagedType.BStr), In, Optional, Out] ref string sDescription);
        /// <summary>
        /// changeListener is marshalled as a COM interface pointer, so a managed listener must
        /// implement _itColumnChangeListener.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetChangeListener([In, MarshalAs(UnmanagedType.Interface)] _itColumnChangeListener changeListener);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void UnFreeze();
    }
}

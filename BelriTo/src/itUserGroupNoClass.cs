/*
 * Wraps a COM column object for a user-group number through the shared column interface. A caller
 * sets it up with a name and optional settings, can switch it between enabled and disabled or
 * frozen and unfrozen, and can register a listener that the column may notify of changes. All of
 * this state lives in the COM object, which the runtime reaches through extern calls.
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

    [ComImport, Guid("469941B5-6953-48DF-B6C2-1840100BB775"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface((short) 0)]



    public class itUserGroupNoClass : _itUserGroupNo, itUserGroupNo, _itColumn
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Disable();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Enable();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Freeze();
        /// <summary>
        /// Only sName is required. The other arguments are optional ref parameters, so omitted ones
        /// go in as defaults and supplied ones may be written back by the COM side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Initialize([In, MarshalAs(UnmanagedType.BStr)] string sName, [Optional, In, Out] ref bool bIsPrimaryKey, [In, Out, Optional] ref bool bRequired, [In, Out, Optional] ref short nTableNo, [In, Out, Optional] ref short nMaxLength, [Optional, In, Out, MarshalAs(UnmanagedType.BStr)] ref string sGlobalDefaultAttr, [MarshalAs(UnmanagedType.BStr), Optional, In, Out] ref string sDisplayFormat, [In, MarshalAs(UnmanagedType.BStr), Optional, Out] ref string sDescription);
        /// <summary>
        /// changeListener is marshalled as a COM interface pointer, so a managed listener must
        /// implement _itColumnChangeListener.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetChangeListener([MarshalAs(UnmanagedType.Interface), In] _itColumnChangeListener changeListener);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void UnFreeze();
    }
}

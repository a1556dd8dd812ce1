/*
 * Exposes a creatable COM date-only column that also implements _itMoment; new makes COM create
 * the object from the class GUID, and each extern InternalCall method, having no managed body, is
 * routed by the runtime through the matching interface to that object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace BelriTo
{
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("A4DB4674-B188-49A6-9A8D-531FD629B87B")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class itDateOnlyClass : _itDateOnly, itDateOnly, _itColumn, _itMoment
    {
        #region Methods

        /// <summary>
        /// The listener crosses as a COM interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetChangeListener([In, MarshalAs(UnmanagedType.Interface)] _itColumnChangeListener changeListener);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Freeze();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UnFreeze();

        /// <summary>
        /// All arguments after sName are In, Out references, so the caller's variables may come
        /// back changed; the strings are marshalled as BSTRs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Initialize([In, MarshalAs(UnmanagedType.BStr)] string sName, [In, Out, Optional] ref bool bIsPrimaryKey, [In, Out, Optional] ref bool bRequired, [In, Out, Optional] ref short nTableNo, [In, Out, Optional] ref short nMaxLength, [In, Out, Optional, MarshalAs(UnmanagedType.BStr)] ref string sGlobalDefaultAttr, [In, Out, Optional, MarshalAs(UnmanagedType.BStr)] ref string sDisplayFormat, [In, Out, Optional, MarshalAs(UnmanagedType.BStr)] ref string sDescription);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Enable();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Disable();

        #endregion
    }
}

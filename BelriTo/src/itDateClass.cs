/*
 * Wraps a creatable COM date column that also implements _itMoment; new creates the object through
 * the class GUID, and the runtime forwards each bodiless extern InternalCall method through the
 * matching interface, so freezing, enabling and change reporting happen inside the COM object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace BelriTo
{
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("42821EFD-50A6-455C-992E-19523093936C")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class itDateClass : _itDate, itDate, _itColumn, _itMoment
    {
        #region Methods

        /// <summary>
        /// The listener is handed over as a COM interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetChangeListener([In, MarshalAs(UnmanagedType.Interface)] _itColumnChangeListener changeListener);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Freeze();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UnFreeze();

        /// <summary>
        /// Besides the by-value sName, every argument is an In, Out reference the COM side may
        /// overwrite, and strings are marshalled as BSTRs.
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

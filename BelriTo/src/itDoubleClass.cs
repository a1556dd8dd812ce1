/*
 * Exposes a creatable COM decimal number column to managed code; constructing it has COM create
 * the object with the class GUID, and every extern InternalCall method, lacking a managed body, is
 * routed by the runtime through the matching interface to that object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace BelriTo
{
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("8CFFFFEA-BA70-40E1-A74F-9D7EDC8FAC72")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class itDoubleClass : _itDouble, itDouble, _itColumn
    {
        #region Methods

        /// <summary>
        /// changeListener goes across as a COM interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetChangeListener([In, MarshalAs(UnmanagedType.Interface)] _itColumnChangeListener changeListener);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Freeze();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UnFreeze();

        /// <summary>
        /// Apart from sName, each argument is an In, Out reference the COM object may rewrite, and
        /// strings travel as BSTRs.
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

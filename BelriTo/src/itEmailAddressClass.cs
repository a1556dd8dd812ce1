/*
 * Makes a COM email address column creatable from managed code: new asks COM for the object with
 * the class GUID, and each extern InternalCall method has no managed body, so the runtime forwards
 * the call through the matching interface and the behaviour comes from that object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace BelriTo
{
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("FEF176BB-4D2C-4422-A5B2-D42182311892")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class itEmailAddressClass : _itEmailAddress, itEmailAddress, _itColumn
    {
        #region Methods

        /// <summary>
        /// The listener is passed to COM as an interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetChangeListener([In, MarshalAs(UnmanagedType.Interface)] _itColumnChangeListener changeListener);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Freeze();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UnFreeze();

        /// <summary>
        /// sName alone goes by value; the seven others are In, Out references that may come back
        /// changed, and strings are marshalled as BSTRs.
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

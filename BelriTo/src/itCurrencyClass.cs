/*
 * Exposes a creatable COM currency column to managed code: constructing the class has COM create
 * the object named by its class GUID, and each extern InternalCall method has no managed body, so
 * the runtime routes every call through the matching interface to that object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace BelriTo
{
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("F65477D9-4980-45C3-AEA3-ACB20A7D17D9")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class itCurrencyClass : _itCurrency, itCurrency, _itColumn
    {
        #region Methods

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetChangeListener([In, MarshalAs(UnmanagedType.Interface)] _itColumnChangeListener changeListener);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Freeze();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UnFreeze();

        /// <summary>
        /// Only sName goes by value; the other seven are In, Out references, so the COM object can
        /// write back into the caller's variables, and the strings cross as BSTRs.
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

/*
 * Wraps a creatable COM default values table object; new creates it through the class GUID, and
 * the runtime forwards each bodiless extern InternalCall method to it through the matching
 * interface, moving column data through MSXML element nodes.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace BelriTo
{
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("66729BAB-6B4B-4A65-9EFE-FE6070FA89A6")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class itDefaultValuesClass : _itDefaultValues, itDefaultValues, _itTableObject
    {
        #region Methods

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int ColumnCount();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FillColumns([In, Out, MarshalAs(UnmanagedType.Interface)] ref MSXML2.IXMLDOMElement oElement);

        /// <summary>
        /// Both arguments pass by reference in and out; bForPersist becomes false when omitted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FillXMLElement([In, Out, MarshalAs(UnmanagedType.Interface)] ref MSXML2.IXMLDOMElement oElement, [In, Out, Optional, DefaultParameterValue(false)] ref bool bForPersist);

        /// <summary>
        /// vPKValue is marshalled as a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SaveCompleted([In, MarshalAs(UnmanagedType.Struct)] Object vPKValue);

        #endregion
    }
}

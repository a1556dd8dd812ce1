/*
 * Wraps a creatable COM custom field table object; new creates it through the class GUID, and the
 * runtime forwards each bodiless extern InternalCall method to it through the matching interface.
 * Column data moves in and out through MSXML element nodes.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace BelriTo
{
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("3EC9BA86-B542-468C-BECD-2F1C0C05805E")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class itCustomFieldClass : _itCustomField, itCustomField, _itTableObject
    {
        #region Methods

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int ColumnCount();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FillColumns([In, Out, MarshalAs(UnmanagedType.Interface)] ref MSXML2.IXMLDOMElement oElement);

        /// <summary>
        /// Both arguments are In, Out references; bForPersist is false when the caller leaves it
        /// out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FillXMLElement([In, Out, MarshalAs(UnmanagedType.Interface)] ref MSXML2.IXMLDOMElement oElement, [In, Out, Optional, DefaultParameterValue(false)] ref bool bForPersist);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SaveCompleted([In, MarshalAs(UnmanagedType.Struct)] Object vPKValue);

        #endregion
    }
}

/*
 * Wraps a creatable COM custom value table object; constructing it makes COM create the object
 * with the class GUID, and every extern InternalCall method is forwarded by the runtime through
 * the matching interface, with columns read from and written to MSXML elements.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace BelriTo
{
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("E69A3C70-6FED-4469-A3E8-5C9E49B5E6C2")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class itCustomValueClass : _itCustomValue, itCustomValue, _itTableObject
    {
        #region Methods

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int ColumnCount();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FillColumns([In, Out, MarshalAs(UnmanagedType.Interface)] ref MSXML2.IXMLDOMElement oElement);

        /// <summary>
        /// oElement and bForPersist both travel by reference in and out; an omitted bForPersist is
        /// false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FillXMLElement([In, Out, MarshalAs(UnmanagedType.Interface)] ref MSXML2.IXMLDOMElement oElement, [In, Out, Optional, DefaultParameterValue(false)] ref bool bForPersist);

        /// <summary>
        /// vPKValue crosses to COM as a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SaveCompleted([In, MarshalAs(UnmanagedType.Struct)] Object vPKValue);

        #endregion
    }
}

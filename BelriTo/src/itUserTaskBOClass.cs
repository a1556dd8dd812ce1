/*
 * Wraps a COM business object for user tasks through the shared business-object interface. It
 * loads a record by integer key, saves, refreshes or deletes it, returns an item by a VARIANT key,
 * and renders its data as an MSXML document. It also implements the event interface from its COM
 * source interface, so managed handlers can subscribe to its events.
 */
namespace BelriTo
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Resources;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.CustomMarshalers;
    using DBObject;
    using MSXML2;
    using System.Runtime.CompilerServices;

    [ComImport, ComSourceInterfaces("BelriTo.__itUserTaskBO\0\0"), Guid("5FF4EA87-5EC7-43AC-8444-5F1E1FE48EAD"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface((short) 0)]



    public class itUserTaskBOClass : _itUserTaskBO, itUserTaskBO, __itUserTaskBO_Event, _itBusinessObject
    {
        /// <summary>
        /// bForPersist is optional and defaults to false, and the COM side may write back to it.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IXMLDOMDocument3 GetXMLDocument([In, Out, Optional, DefaultParameterValue(false)] ref bool bForPersist);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Load([In] int lKey);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Save();
        /// <summary>
        /// The result is a late-bound IDispatch object, so callers must cast it to the interface
        /// they expect.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern object Item([In, MarshalAs(UnmanagedType.Struct)] object vItem);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Refresh();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Delete();
        extern bool _itBusinessObject.IsDirty
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [param: In]
            set;
        }
    }
}

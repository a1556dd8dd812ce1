/*
 * Imports a mailer interface whose Send takes an ITMailServices.MailMessage. It also imports a
 * creatable coclass that implements _itColumnChangeListener, so it receives ColumnChanging with
 * the column and its new value, and ColumnChanged with the old and new values.
 */
namespace BelriTo {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [Guid("CD5113C6-7A0E-4BF8-A822-66CABF24EB3C"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    public interface _InformantMailer {
        
        [DispId(1610809344)]
        void Send([In, MarshalAs(UnmanagedType.Interface)] ITMailServices.MailMessage m);
    }
    
    /// <summary>
    /// FCanCreate lets COM clients create this listener directly.
    /// </summary>
    [Guid("D3F430CA-6028-4CE1-BFA2-A4F8BCEDACE9"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class TestColumnChangeListenerClass : _TestColumnChangeListener, TestColumnChangeListener, _itColumnChangeListener {
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void ColumnChanging([In, MarshalAs(UnmanagedType.Interface)] _itColumn col, [In, MarshalAs(UnmanagedType.Struct)] object newValue);
        
        /// <summary>
        /// Values arrive as VARIANTs boxed into object, so a handler must check their runtime type
        /// before using them.
        /// </summary>
        public virtual extern void ColumnChanged([In, MarshalAs(UnmanagedType.Interface)] _itColumn col, [In, MarshalAs(UnmanagedType.Struct)] object oldValue, [In, MarshalAs(UnmanagedType.Struct)] object newValue);
    }
}

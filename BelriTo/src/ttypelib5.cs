/*
 * Imports a COM session object. GetState returns a SessionState struct of three 16-bit flags,
 * IsSameSession compares this session with another, and Logout ends it. SessionClass is the
 * coclass whose extern methods reach the COM implementation through matching DispIds.
 */
namespace BelriTo {
    using System;
    using System.Runtime.InteropServices;
    using System.Security;
    
    
    
    /// <summary>
    /// Pack = 2 with three short fields gives a 6-byte struct with no padding, which must match the
    /// COM layout, so fields must not be reordered or retyped.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 2)]
    [Guid("134ABD81-E851-4EAF-9667-046D9A8B9303")]
    public struct SessionState {
        
        /// <summary>
        /// if true this Session has expired
        /// </summary>
        public short Expired;
        
        /// <summary>
        /// if true this Session has been killed
        /// </summary>
        public short Killed;
        
        /// <summary>
        /// if true this Session is valid
        /// </summary>
        public short Valid;
    }
    
    [Guid("4860A1B8-F8B8-4D85-8C26-091BC99CEDF5"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    public interface _Session {
        
        /// <summary>
        /// The struct is returned by value, so the caller holds a copy of the flags as they stood
        /// at the time of the call.
        /// </summary>
        [DispId(1610809350)]
        SessionState GetState();
        
        [DispId(1610809351)]
        bool IsSameSession([In, MarshalAs(UnmanagedType.Interface)] Session otherSession);
        
        [DispId(1610809352)]
        void Logout();
    }
    
    [Guid("BC2F4FF3-C461-4A07-8D04-FF3FC3BCBF8D"), ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class SessionClass : _Session, Session {
        
        [DispId(1610809350)]
        public virtual extern SessionState GetState();
        
        [DispId(1610809351)]
        public virtual extern bool IsSameSession([In, MarshalAs(UnmanagedType.Interface)] Session otherSession);
        
        [DispId(1610809352)]
        public virtual extern void Logout();
    }
}

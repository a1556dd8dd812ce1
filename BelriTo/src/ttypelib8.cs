/*
 * Imports a COM session manager whose coclass returns sessions as VBA collections. GetSessions
 * returns all of them, and GetSessionsForUser returns those for one user id, filtered by an
 * itUserSessionTypes value. Each extern method is tied to its COM member by the DispId it shares
 * with _SessionManagerImpl.
 */
namespace BelriTo {
    using System;
    using System.Runtime.InteropServices;
    
    
    [Guid("AB7ED04B-6673-49C1-A069-8916C83B8F61"), ClassInterface(ClassInterfaceType.None), ComImport()]
    public class SessionManagerImplClass : _SessionManagerImpl, SessionManagerImpl {
        
        [DispId(1610809351)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern VBA.Collection GetSessions();
        
        /// <summary>
        /// UserId crosses as a BSTR and SessionType crosses as the enum's integer value.
        /// </summary>
        [DispId(1610809352)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern VBA.Collection GetSessionsForUser([In, MarshalAs(UnmanagedType.BStr)] string UserId, [In] itUserSessionTypes SessionType);
    }
    
    [Guid("00C6DEC4-0C45-4549-93C5-C7749EC5F618"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    public interface _SessionManagerImpl {
        
        [DispId(1610809351)]
        [return: MarshalAs(UnmanagedType.Interface)]
        VBA.Collection GetSessions();
        
        [DispId(1610809352)]
        [return: MarshalAs(UnmanagedType.Interface)]
        VBA.Collection GetSessionsForUser([In, MarshalAs(UnmanagedType.BStr)] string UserId, [In] itUserSessionTypes SessionType);
    }
}

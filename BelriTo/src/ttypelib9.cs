/*
 * Declares a dispatch-only callback interface with one event, CacheRefreshed, which carries a
 * CacheRefreshConstants value. A matching delegate lets managed handlers receive it.
 */
namespace BelriTo {
    using System;
    using System.Runtime.InteropServices;
    using System.Security;
    
    
    [Guid("AB739A9A-9106-44DD-8F99-F1670478DB78"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    public interface __itCommonEvents {
        
        /// <summary>
        /// PreserveSig keeps the HRESULT of this call from being raised as a .NET exception.
        /// </summary>
        [PreserveSig]
        [DispId(1)]
        void CacheRefreshed([In] CacheRefreshConstants CacheRefreshInfo);
    }
    
    [ComVisibleAttribute(false)]
    public delegate void __itCommonEvents_CacheRefreshedEventHandler([In] CacheRefreshConstants CacheRefreshInfo);
}

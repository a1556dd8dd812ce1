/*
 * Declares the dispatch-only callback interface a COM business object uses to report the outcome
 * of a delete or a save. It also defines one .NET delegate per callback so managed code can attach
 * handlers. Each failure or save callback carries a single VARIANT argument, received here as
 * object.
 */
namespace BelriTo {
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// InterfaceIsIDispatch means the source calls these methods by DispId through
    /// IDispatch.Invoke, so DispIds 1 to 4 must keep matching the COM type library.
    /// </summary>
    [Guid("47C4B07E-DF3A-4719-A658-B08CAF870EDF"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    public interface __itAgencyBO {
        
        /// <summary>
        /// PreserveSig stops the call's HRESULT from being turned into a .NET exception.
        /// </summary>
        [PreserveSig]
        [DispId(1)]
        void DeleteCompleted();
        
        [PreserveSig]
        [DispId(2)]
        void DeleteFailed([In, MarshalAs(UnmanagedType.Struct)] object vErr);
        
        [PreserveSig]
        [DispId(3)]
        void SaveCompleted([In, MarshalAs(UnmanagedType.Struct)] object vMessages);
        
        [PreserveSig]
        [DispId(4)]
        void SaveFailed([In, MarshalAs(UnmanagedType.Struct)] object vErr);
    }
    
    [ComVisibleAttribute(false)]
    public delegate void __itAgencyBO_DeleteCompletedEventHandler();
    
    [ComVisibleAttribute(false)]
    public delegate void __itAgencyBO_DeleteFailedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object vErr);
    
    [ComVisibleAttribute(false)]
    public delegate void __itAgencyBO_SaveCompletedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object vMessages);
    
    [ComVisibleAttribute(false)]
    public delegate void __itAgencyBO_SaveFailedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object vErr);
}

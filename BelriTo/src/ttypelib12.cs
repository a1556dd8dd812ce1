/*
 * Defines one managed delegate type per __itTableCollection event, with parameter lists and
 * marshalling that match those methods, so COM event sinks can forward calls to .NET handlers.
 */
namespace BelriTo {
    using System.Runtime.InteropServices;
    
    
    [ComVisibleAttribute(false)]
    public delegate void __itTableCollection_ItemAddedEventHandler([In] short nIndex);
    
    /// <summary>
    /// With several handlers attached, each one sees the ErrorMessage text left by the handler
    /// before it, and the last value set is the one returned.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate void __itTableCollection_CanRemoveItemEventHandler([In] short nIndex, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string ErrorMessage);
    
    [ComVisibleAttribute(false)]
    public delegate void __itTableCollection_ItemRemovedExEventHandler([In] short nRemovedIndex, [In, MarshalAs(UnmanagedType.Interface)] _itTableObject objItem);
    
    [ComVisibleAttribute(false)]
    public delegate void __itTableCollection_ItemRemovedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object vKeyValue);
    
    [ComVisibleAttribute(false)]
    public delegate void __itTableCollection_IndexChangedEventHandler([In] short nIndex);
    
    [ComVisibleAttribute(false)]
    public delegate void __itTableCollection_PrimaryStatusChangedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object vPrimarySeqNo);
}

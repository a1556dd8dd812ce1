/*
 * Imports a COM application object whose one method, Ref, takes a column and returns an
 * itColumnRef for it. SingletonsClass is the coclass that forwards Ref to the COM object by the
 * shared DispId.
 */
namespace BelriTo {
    using System;
    using System.Runtime.InteropServices;
    
    
    [Guid("C820AF1C-875F-4EC7-A44C-192F32888EE0"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    public partial interface _Singletons {
        
        [DispId(1610809347)]
        [return: MarshalAs(UnmanagedType.Interface)]
        itColumnRef Ref([In, MarshalAs(UnmanagedType.Interface)] _itColumn col);
    }
    
    /// <summary>
    /// FAppObject with FPreDeclId marks this coclass as a predeclared global instance, so COM
    /// clients can call Ref without first creating an object.
    /// </summary>
    [Guid("6ABE32F6-4FBA-4145-891B-6E9A559FBF40"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FAppObject | TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FPreDeclId)]
    [ComImport()]
    public partial class SingletonsClass : _Singletons, Singletons {
        
        [DispId(1610809347)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern itColumnRef Ref([In, MarshalAs(UnmanagedType.Interface)] _itColumn col);
    }
}

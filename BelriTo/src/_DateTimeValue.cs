/*
 * Imports the dual interface of a COM date-time value whose default member is Value; its only
 * member here, Equals, compares it against any VARIANT argument.
 */
namespace BelriTo {
    using System;
    using System.Runtime.InteropServices;
    using System.Reflection;
    
    
    [Guid("34CDC389-A1F4-4EF9-8794-9CD82D2D2B97"), DefaultMember("Value"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    public interface _DateTimeValue {
        
        [DispId(1610809348)]
        bool Equals([In, MarshalAs(UnmanagedType.Struct)] object Other);
    }
}

/*
 * Imports the interface of a COM path built from integer IDs. Append adds an ID, Encode produces a
 * string form, and Decode rebuilds a path from such a string. IsCyclic and Equals inspect or
 * compare paths, and ToBase36 and FromBase36 convert single integers to and from base-36 text.
 */
namespace BelriTo {
    using System;
    using System.Runtime.InteropServices;
    
    
    [Guid("FC87EFE1-4169-4E58-92B7-75F4340A3560"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    public interface _MaterializedPath {
        
        [DispId(1610809347)]
        [return: MarshalAs(UnmanagedType.Interface)]
        MaterializedPath Append([In] int ID);
        
        [DispId(1610809348)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Encode();
        
        [DispId(1610809349)]
        [return: MarshalAs(UnmanagedType.Interface)]
        MaterializedPath Decode([In, MarshalAs(UnmanagedType.BStr)] string EncodedPath);
        
        [DispId(1610809350)]
        bool IsCyclic();
        
        [DispId(1610809352)]
        bool Equals([In, MarshalAs(UnmanagedType.Interface)] MaterializedPath Other);
        
        /// <summary>
        /// In base 36, each place is worth 36 times the place to its right, so 36 is written 10 and
        /// 1296 is written 100.
        /// </summary>
        [DispId(1610809353)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ToBase36([In] int Value);
        
        [DispId(1610809354)]
        int FromBase36([In, MarshalAs(UnmanagedType.BStr)] string text);
    }
}

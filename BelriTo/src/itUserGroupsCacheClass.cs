/*
 * Wraps a COM cache of user groups. It returns the whole list as an MSXML document, turns a group
 * number into its name, and answers whether a group may perform an action in a module; every call
 * is forwarded by the runtime.
 */
namespace BelriTo
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Resources;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.CustomMarshalers;
    using MSXML2;
    using System.Runtime.CompilerServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("3DFAA2FB-10DA-485C-A664-9C461C5EEEBE")]
    [ClassInterface((short) 0)]



    public class itUserGroupsCacheClass : _itUserGroupsCache, itUserGroupsCache
    {
        /// <summary>
        /// lNo is a VARIANT group number, sModuleKey is a BSTR, and lAction is an
        /// itPermissionConstants value; the COM side returns a plain bool.
        /// </summary>
        [DispId(0x60030002), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool ActionPermitted([In, MarshalAs(UnmanagedType.Struct)] object lNo, [MarshalAs(UnmanagedType.BStr), In] string sModuleKey, [In] itPermissionConstants lAction);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030000)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IXMLDOMDocument3 GetList();
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x60030001), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern string GetName([MarshalAs(UnmanagedType.Struct), In] object lNo);
    }
}

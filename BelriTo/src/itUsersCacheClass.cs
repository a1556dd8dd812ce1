/*
 * Wraps a COM cache of users. It returns the full list as an MSXML document and looks up single
 * fields for one user, such as name, title, suffix, email address, officer number, group number
 * and active state. Each lookup takes the user id as a VARIANT, and the runtime forwards it to the
 * COM object, so errors from an unknown id come from that object.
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

    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("DF323FFD-FA48-46D0-A9BA-820F05305854")]
    [ClassInterface((short) 0)]



    public class itUsersCacheClass : _itUsersCache, itUsersCache
    {
        /// <summary>
        /// The DispId values give each member a fixed dispatch number that late-bound callers
        /// depend on, so they must match the COM class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030000)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IXMLDOMDocument3 GetList();
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030006)]
        public virtual extern string GetEmailAddress([MarshalAs(UnmanagedType.Struct), In] object UserId);
        [DispId(0x60030003), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetName([MarshalAs(UnmanagedType.Struct), In] object UserId);
        /// <summary>
        /// Unlike the text lookups, the officer number comes back as a VARIANT, so its type is set
        /// by the COM side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030002)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetOfficerNo([MarshalAs(UnmanagedType.Struct), In] object UserId);
        /// <summary>
        /// The group number comes back here as a BSTR, but the group cache takes its number as a
        /// VARIANT, so callers pass it through as an object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030001)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetUserGroupNo([MarshalAs(UnmanagedType.Struct), In] object UserId);
        /// <summary>
        /// Returns a plain bool rather than a VARIANT.
        /// </summary>
        [DispId(0x60030007), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool IsActive([In, MarshalAs(UnmanagedType.Struct)] object UserId);
        [DispId(0x60030004), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetSuffix([MarshalAs(UnmanagedType.Struct), In] object UserId);
        [DispId(0x60030005), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetTitle([MarshalAs(UnmanagedType.Struct), In] object UserId);
    }
}

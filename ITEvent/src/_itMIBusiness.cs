/*
 * Declares the COM dual interface for a business record's address, email and phone details. Most
 * getters take an optional VARIANT sequence number and return BSTR text. OkToRemoveAddr answers
 * whether a given sequence may be removed and returns a message by reference. It also exposes a
 * history refresh and an alternate module key setter, each invoked by the dispatch IDs declared
 * here.
 */
namespace ITEvent
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  [ComImport, Guid("70058E48-5184-46D3-B63A-7DD621CBA1FC"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
  public interface _itMIBusiness
  {
    [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809378)]
    void RefreshHistory();
    /// <summary>
    /// sSubMod is optional, so a C# caller may pass only sKey.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809379)]
    void SetAltModuleKey([In, MarshalAs(UnmanagedType.BStr)] string sKey, [In, Optional, MarshalAs(UnmanagedType.BStr)] string sSubMod);
    /// <summary>
    /// These get_ members are parameterized property getters that C# surfaces as plain methods,
    /// since it cannot declare named indexed properties; leaving vSeqNo out passes a missing value.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027083)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string get_AddressLine2([In, Optional, MarshalAs(UnmanagedType.Struct)] object vSeqNo);
    [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027082)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string get_City([In, Optional, MarshalAs(UnmanagedType.Struct)] object vSeqNo);
    [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027081)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string get_State([In, Optional, MarshalAs(UnmanagedType.Struct)] object vSeqNo);
    [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027080)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string get_ZipCode([In, Optional, MarshalAs(UnmanagedType.Struct)] object vSeqNo);
    [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027079)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string get_EmailAddress([In, Optional, MarshalAs(UnmanagedType.Struct)] object vSeqNo);
    [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027078)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string get_UnformattedPhone([In, Optional, MarshalAs(UnmanagedType.Struct)] object vSeqNo);
    [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027077)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string get_PhoneExt([In, Optional, MarshalAs(UnmanagedType.Struct)] object vSeqNo);
    /// <summary>
    /// nNo must always be given as a 16-bit value, even when vSeqNo is left out.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027076)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string get_FormattedPhone([In] short nNo, [In, Optional, MarshalAs(UnmanagedType.Struct)] object vSeqNo);
    [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027074)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string get_FormattedAddress([In, Optional, MarshalAs(UnmanagedType.Struct)] object vSeqNo);
    [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1745027073)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string get_FormattedCityStateZip([In, Optional, MarshalAs(UnmanagedType.Struct)] object vSeqNo);
    /// <summary>
    /// sNotOkMsg is a by-reference BSTR, so the callee can write a message back to the caller
    /// alongside the bool result.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809381)]
    bool OkToRemoveAddr([In] short nSeqNo, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string sNotOkMsg);

  }
}

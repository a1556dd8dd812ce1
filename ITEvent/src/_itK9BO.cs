/*
 * Declares the COM dual interface for a canine record's link to a record in another module.
 * LinkModuleRecord takes a BSTR module key with a VARIANT ID number, and RefModuleKey and RefIdNo
 * each return a VARIANT, so callers must cast the results.
 */
namespace ITEvent
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  [ComImport, Guid("71DC485C-C749-4C03-BC0C-C0C0C15237AB"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
  public interface _itK9BO
  {
    [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809367)]
    void LinkModuleRecord([In, MarshalAs(UnmanagedType.BStr)] string sModKey, [In, MarshalAs(UnmanagedType.Struct)] object vIdNo);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809369)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object RefModuleKey();
    [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809370)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object RefIdNo();

  }
}

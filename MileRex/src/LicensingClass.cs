/*
 * Declares a COM licensing object that manages per-user seats and the license key. Users are
 * enabled or disabled by an id string, UserHasSeat tests one id, and IsSeatAssignmentRequired
 * returns a separate bool flag. The key can be downloaded or replaced, and an Informant2K license
 * file can be detected and migrated.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


namespace MileRex
{
  [ComImport]
  [Guid("98C3CEEB-62A1-476E-8E0D-4B3C661F084D")]
  [ClassInterface(ClassInterfaceType.None)]
  public class LicensingClass : Licensing, _Licensing 
  {
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [DispId(1610809348)]
    public virtual extern bool Informant2KLicenseFileExists();
    
    /// <summary>
    /// Returns a VARIANT marshaled as object, so callers must test its runtime type; an empty
    /// VARIANT arrives as null.
    /// </summary>
    [DispId(1610809349)]
    [return: MarshalAs(UnmanagedType.Struct)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern object MigrateInformant2KLicenseFile();
    
    /// <summary>
    /// Returns the key as a BSTR, the same form that UpdateLicenseKey takes.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [DispId(1610809351)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string DownloadLicenseKey();
    
    [DispId(1610809352)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void EnableUser([MarshalAs(UnmanagedType.BStr), In] string sUserId);
    
    [DispId(1610809354)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void DisableUser([MarshalAs(UnmanagedType.BStr), In] string sUserId);
    
    [DispId(1610809355)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern bool UserHasSeat([MarshalAs(UnmanagedType.BStr), In] string sUserId);
    
    [DispId(1610809357)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void UpdateLicenseKey([MarshalAs(UnmanagedType.BStr), In] string sKey);
    
    [DispId(1610809358)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern bool IsSeatAssignmentRequired();
    
    /// <summary>
    /// The customer id crosses as a BSTR, like the user ids. Nothing is returned, so a failure
    /// surfaces only as a COM exception.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [DispId(1610809359)]
    public virtual extern void UpdateStoredCustomerID([MarshalAs(UnmanagedType.BStr), In] string sCustomerId);
  }
}

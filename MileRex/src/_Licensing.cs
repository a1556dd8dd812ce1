/*
 * Declares the COM licensing interface. It checks for and migrates a license file, downloads and
 * updates the license key, and stores the customer ID. It also enables, disables and checks seats
 * for users, who are named throughout by string IDs.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MileRex
{
    [ComImport]
    [TypeLibType((short)4304)]
    [Guid("567925CE-8FD0-4448-B329-1662DCA7524C")]
    public interface _Licensing
    {
        [DispId(1610809348)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool Informant2KLicenseFileExists();
        /// <summary>
        /// The migration result comes back as a VARIANT, so callers must test its run-time type
        /// before using it.
        /// </summary>
        [DispId(1610809349)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object MigrateInformant2KLicenseFile();
        [DispId(1610809351)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string DownloadLicenseKey();
        [DispId(1610809352)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void EnableUser([In][MarshalAs(UnmanagedType.BStr)] string sUserId);
        [DispId(1610809354)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DisableUser([In][MarshalAs(UnmanagedType.BStr)] string sUserId);
        /// <summary>
        /// UserHasSeat and IsSeatAssignmentRequired answer with bools. Seat changes go through
        /// EnableUser and DisableUser with the same string user ID.
        /// </summary>
        [DispId(1610809355)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool UserHasSeat([In][MarshalAs(UnmanagedType.BStr)] string sUserId);
        [DispId(1610809357)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UpdateLicenseKey([In][MarshalAs(UnmanagedType.BStr)] string sKey);
        [DispId(1610809358)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsSeatAssignmentRequired();
        [DispId(1610809359)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UpdateStoredCustomerID([In][MarshalAs(UnmanagedType.BStr)] string sCustomerId);
    }
}

/*
 * Imports two COM utility interfaces. One converts between UNC paths and mapped drive paths. The
 * other lists printers, returns one printer's details and reads or sets a default printer. Only
 * the printer side has a coclass here, PrinterUtilsClass, which forwards each call to the COM
 * object by DispId.
 */
namespace BelriTo {
    using System;
    using System.Runtime.InteropServices;
    
    
    [Guid("352BCDEC-64C9-4000-BF56-1EB358D719AD"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    public interface _NetworkUtils {
        
        /// <summary>
        /// These DispIds must stay equal to those in the COM type library, because late-bound
        /// callers look up members by these numbers.
        /// </summary>
        [DispId(1610809346)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ToMappedPathOrSelf([In, MarshalAs(UnmanagedType.BStr)] string sUncPath);
        
        [DispId(1610809347)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ToUncPathOrSelf([In, MarshalAs(UnmanagedType.BStr)] string sMappedPath);
    }
    
    [Guid("2077F0B3-D7FA-4DD2-B8ED-0EE140DC45A6"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    public interface _PrinterUtils {
        
        /// <summary>
        /// The result is a VBA.Collection, so items are read through its Item and Count members,
        /// and indexing starts at 1 as in VBA.
        /// </summary>
        [DispId(1610809344)]
        [return: MarshalAs(UnmanagedType.Interface)]
        VBA.Collection GetPrinterNames();
        
        [DispId(1610809345)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PrinterInfo GetPrinterInfo([In, MarshalAs(UnmanagedType.BStr)] string sPrinterName);
        
        [DispId(1610809346)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetWindowsDefaultPrinter();
        
        /// <summary>
        /// Two defaults are kept apart: the Windows default returned by GetWindowsDefaultPrinter,
        /// and the VB default set here and read back through GetVBDefaultPrinter.
        /// </summary>
        [DispId(1610809347)]
        void SetVBDefaultPrinter([In, MarshalAs(UnmanagedType.BStr)] string sPrinterName);
        
        [DispId(1610809348)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetVBDefaultPrinter();
        
        [DispId(1610809349)]
        bool IsWindowsManagingDefaultPrinter();
    }
    
    /// <summary>
    /// ClassInterface None means no class interface is generated, so clients reach these members
    /// only through _PrinterUtils or PrinterUtils.
    /// </summary>
    [Guid("FA98918E-C849-491F-BFDD-46E3B9A541C1"), ClassInterface(ClassInterfaceType.None), ComImport()]
    public class PrinterUtilsClass : _PrinterUtils, PrinterUtils {
        
        [DispId(1610809344)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern VBA.Collection GetPrinterNames();
        
        [DispId(1610809345)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern PrinterInfo GetPrinterInfo([In, MarshalAs(UnmanagedType.BStr)] string sPrinterName);
        
        [DispId(1610809346)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetWindowsDefaultPrinter();
        
        [DispId(1610809347)]
        public virtual extern void SetVBDefaultPrinter([In, MarshalAs(UnmanagedType.BStr)] string sPrinterName);
        
        [DispId(1610809348)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetVBDefaultPrinter();
        
        [DispId(1610809349)]
        public virtual extern bool IsWindowsManagingDefaultPrinter();
    }
}

/*
 * Declares a creatable COM class that takes request details: an XML string through Initialize and
 * individual values through AddParameter.
 */
namespace MileRex {
    using System.Runtime.InteropServices;
    
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("1024DB72-7C72-40E5-A149-13299FB24E24")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class itRequestInfoClass : _itRequestInfo, itRequestInfo {
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809355)]
        public virtual extern void Initialize([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)] string sXML);
        
        /// <summary>
        /// paramValue is marshalled as a VARIANT, so the boxed .NET type picks the variant type: an
        /// int becomes VT_I4, a string becomes VT_BSTR, and null becomes VT_EMPTY.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809356)]
        public virtual extern void AddParameter([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Struct)] object paramValue);
    }
}

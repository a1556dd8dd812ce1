/*
 * Interop declarations of the database services object that the broker calls: it runs SQL as
 * given, with ? placeholders filled from a parameter array, fetches rows as an XML document with
 * one child element a row, fetches one value by a filter and quotes text for SQL. The filter of
 * FetchValue is a VARIANT holding the array of conditions; callers that hold the array by ref reach
 * it through itDBServicesExtensions.FetchValue.
 */
namespace MileRex
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[ComImport, Guid("5E0C1B72-4A9D-4F16-8C2E-7B3D9A0F6C01"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _itDBServices
	{
		[DispId(1610809344)]
		[return: MarshalAs(UnmanagedType.Interface)]
		MSXML2.IXMLDOMDocument2 FetchRowsAsXMLDoc([In, MarshalAs(UnmanagedType.BStr)] string sSQL);
		[DispId(1610809345)]
		void ExecuteQueryWithParams([In, MarshalAs(UnmanagedType.BStr)] string sSQL, [In, MarshalAs(UnmanagedType.Struct)] object vParams);
		[DispId(1610809346)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object FetchValue([In, MarshalAs(UnmanagedType.BStr)] string sTable, [In, MarshalAs(UnmanagedType.BStr)] string sColumn, [In, MarshalAs(UnmanagedType.Struct)] object vFilter);
		[DispId(1610809347)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string PrepTextField([In, MarshalAs(UnmanagedType.BStr)] string sText);
	}

	[ComImport, Guid("5E0C1B72-4A9D-4F16-8C2E-7B3D9A0F6C02"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itDBServicesClass))]
	public interface itDBServices : _itDBServices
	{
	}

	[ComImport, Guid("5E0C1B72-4A9D-4F16-8C2E-7B3D9A0F6C03"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class itDBServicesClass : _itDBServices, itDBServices
	{
		[DispId(1610809344), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern MSXML2.IXMLDOMDocument2 FetchRowsAsXMLDoc([In, MarshalAs(UnmanagedType.BStr)] string sSQL);
		[DispId(1610809345), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void ExecuteQueryWithParams([In, MarshalAs(UnmanagedType.BStr)] string sSQL, [In, MarshalAs(UnmanagedType.Struct)] object vParams);
		[DispId(1610809346), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object FetchValue([In, MarshalAs(UnmanagedType.BStr)] string sTable, [In, MarshalAs(UnmanagedType.BStr)] string sColumn, [In, MarshalAs(UnmanagedType.Struct)] object vFilter);
		[DispId(1610809347), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string PrepTextField([In, MarshalAs(UnmanagedType.BStr)] string sText);
	}

	public static class itDBServicesExtensions
	{
		/// <summary>
		/// Passes the filter array as the one VARIANT that FetchValue takes.
		/// </summary>
		public static object FetchValue(this _itDBServices services, string sTable, string sColumn, ref object[] vFilter)
		{
			return services.FetchValue(sTable, sColumn, (object)vFilter);
		}
	}
}

/*
 * Interop declarations of the ticket and vehicle business objects that the broker creates: both
 * are business objects (load, save, delete, tables by name); the vehicle also tells whether it is
 * a scofflaw vehicle.
 */
namespace ITEvent
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using System.Reflection;
	using BelriTo;

	/// <summary>
	/// Because of the CoClass attribute, C# code can write new itTicketBO() and get an
	/// itTicketBOClass instance typed as this interface. The interface adds no members, so every
	/// ticket call goes through the inherited business object contract.
	/// </summary>
	[ComImport, Guid("9A41E0D3-6B2C-4E7F-A815-3C0D2E9B4F01"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itTicketBOClass))]
	public interface itTicketBO : itBusinessObject
	{
	}

	/// <summary>
	/// ClassInterface None means the coclass exposes only the interfaces it implements. FCanCreate
	/// marks it as creatable, and DefaultMember names Item as the member that late-bound callers
	/// reach by default.
	/// </summary>
	[ComImport, Guid("9A41E0D3-6B2C-4E7F-A815-3C0D2E9B4F02"), ClassInterface(ClassInterfaceType.None), DefaultMember("Item"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class itTicketBOClass : itTicketBO
	{
		/// <summary>
		/// DispId 0 is the IDispatch default value member. The argument travels as a VARIANT and
		/// the result comes back as an IDispatch pointer.
		/// </summary>
		[DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object Item([In, MarshalAs(UnmanagedType.Struct)] object vItem);
		/// <summary>
		/// InternalCall with MethodCodeType.Runtime gives no managed body, so the runtime forwards
		/// the call to the COM object. itMIVehicleClass uses the same three IDs for Load, Save and
		/// Delete.
		/// </summary>
		[DispId(1610809348), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Load([In] int lKey);
		[DispId(1610809350), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Save();
		[DispId(1610809351), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Delete();
		/// <summary>
		/// IsDirty is implemented explicitly, so it is reachable only through a reference typed as
		/// BelriTo._itBusinessObject, not through the class itself.
		/// </summary>
		extern bool BelriTo._itBusinessObject.IsDirty
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			set;
		}
	}

	[ComImport, Guid("9A41E0D3-6B2C-4E7F-A815-3C0D2E9B4F05"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface _itMIVehicle
	{
		[DispId(1610874880)]
		bool IsScofflawVehicle();
	}

	/// <summary>
	/// Joining _itMIVehicle with itBusinessObject gives one reference type with both the scofflaw
	/// check and the business object calls. new itMIVehicle() creates an itMIVehicleClass.
	/// </summary>
	[ComImport, Guid("9A41E0D3-6B2C-4E7F-A815-3C0D2E9B4F03"), InterfaceType(ComInterfaceType.InterfaceIsDual), CoClass(typeof(itMIVehicleClass))]
	public interface itMIVehicle : _itMIVehicle, itBusinessObject
	{
	}

	[ComImport, Guid("9A41E0D3-6B2C-4E7F-A815-3C0D2E9B4F04"), ClassInterface(ClassInterfaceType.None), DefaultMember("Item"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class itMIVehicleClass : itMIVehicle
	{
		[DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object Item([In, MarshalAs(UnmanagedType.Struct)] object vItem);
		[DispId(1610809348), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Load([In] int lKey);
		[DispId(1610809350), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Save();
		[DispId(1610809351), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Delete();
		extern bool BelriTo._itBusinessObject.IsDirty
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			set;
		}
		/// <summary>
		/// This carries the same DispId as its declaration in _itMIVehicle. The bool return is
		/// marshaled from a COM VARIANT_BOOL by default.
		/// </summary>
		[DispId(1610874880), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern bool IsScofflawVehicle();
	}
}

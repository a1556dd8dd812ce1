/*
 * Declares the COM dual interface through which .NET code reaches an incident vehicle object: it
 * links a vehicle number, reads it back as a VARIANT, refreshes a passed table object, and sets or
 * tests relations to offense sequences. Late-bound callers invoke members by these dispatch IDs,
 * so the IDs and marshaling must stay as declared.
 */
namespace ITEvent
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  [ComImport, Guid("C419363C-7BD4-4960-9D73-52E597631BCB"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
  public interface _itIncdVehicleBO
  {
    [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809365)]
    bool IsDirty();
    [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809366)]
    void LinkVehicle([In, MarshalAs(UnmanagedType.Struct)] object vVehicleNo);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809367)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object VehicleNo();
    /// <summary>
    /// IncdVeh is passed by reference in both directions, so the callee may replace the reference
    /// the caller holds.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809368)]
    void RefreshVehicle([In, Out, MarshalAs(UnmanagedType.Interface)] ref BelriTo._itTableObject IncdVeh);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809371)]
    void SetOffenseRelation([In, MarshalAs(UnmanagedType.Struct)] object vOffnSeq, [In] bool bNewRelated);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809372)]
    bool HasOffenseRelation([In, MarshalAs(UnmanagedType.Struct)] object vOffnSeq);

  }
}

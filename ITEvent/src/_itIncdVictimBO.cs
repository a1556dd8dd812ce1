/*
 * Declares the COM dual interface for an incident victim object. It links a victim number flagged
 * as a person or not, reads back the number and names, and answers whether the victim is adult,
 * business or person. It also refreshes a passed table object and sets or tests relations to
 * offense sequences. Keys travel as VARIANTs marshaled to object, so this declaration does not fix
 * their type.
 */
namespace ITEvent
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  [ComImport, Guid("701EE921-3E99-4EB9-80A6-BDD6C665E527"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
  public interface _itIncdVictimBO
  {
    [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809365)]
    bool IsDirty();
    /// <summary>
    /// The number is a VARIANT and bPerson is a separate bool, so one call carries both the key and
    /// which kind of record it names.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809366)]
    void LinkVictim([In, MarshalAs(UnmanagedType.Struct)] object vVictimNo, [In] bool bPerson);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809367)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string PrimaryVictimName();
    [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809368)]
    bool VictimIsAdult();
    [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809369)]
    bool VictimIsBusiness();
    [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809370)]
    bool VictimIsPerson();
    [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809371)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string VictimName([In, MarshalAs(UnmanagedType.Struct)] object vVictSeq);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809372)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object VictimNo();
    [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809373)]
    void RefreshVictim([In, Out, MarshalAs(UnmanagedType.Interface)] ref BelriTo._itTableObject Victim);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809376)]
    void SetOffenseRelation([In, MarshalAs(UnmanagedType.Struct)] object vOffnSeq, [In] bool bNewRelated);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809377)]
    bool HasOffenseRelation([In, MarshalAs(UnmanagedType.Struct)] object vOffnSeq);

  }
}

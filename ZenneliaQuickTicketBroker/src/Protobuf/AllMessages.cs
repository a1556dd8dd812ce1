#pragma warning disable 1591, 0612
#region Designer generated code

using scg = global::System.Collections.Generic;
namespace Zennelia.QuickTicket.Broker.Protobuf {
  #region Messages
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContractAttribute(Name=@"SearchVehicleRequest")]
  public partial class SearchVehicleRequest : global::ProtoBuf.IExtensible {
    /// <summary>
    /// These backing fields hold the state, but protobuf-net finds the members through the
    /// attributed public properties below, so renaming a field does not change the wire format.
    /// </summary>
    private string _SessionKey;
    private Vehicle _Criteria;
    #region Extensibility Methods
    /// <summary>Called by the constructor.</summary>
    partial void OnConstruction();
    #endregion

    /// <summary>
    /// The generated constructors only call OnConstruction. If no other part of the partial class
    /// implements that partial method, C# drops the call and construction does nothing more.
    /// </summary>
    public SearchVehicleRequest() {
      OnConstruction();
    }
    
    /// <summary>
    /// Tag numbers, not property names, identify fields on the wire, so they must match the numbers
    /// the peer uses. IsRequired = true makes protobuf-net write the value even when it equals the
    /// type's default.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"SessionKey", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string SessionKey {
      get { return _SessionKey; }
      set { _SessionKey = value; }
    }
    /// <summary>
    /// Criteria is written as a length-prefixed embedded Vehicle message under tag 2, which is what
    /// DataFormat.Default means for a message-typed member.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"Criteria", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Vehicle Criteria {
      get { return _Criteria; }
      set { _Criteria = value; }
    }
    /// <summary>
    /// Stores any fields whose tags this class does not declare. It stays null until
    /// GetExtensionObject is called with createIfMissing set, so a message with no unknown fields
    /// carries no extra object.
    /// </summary>
    private ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// This is an explicit interface implementation, so it is reachable only through IExtensible.
    /// The field is passed by ref so that Extensible.GetExtensionObject can create the extension
    /// object on first demand and store it in this instance.
    /// </summary>
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContractAttribute(Name=@"SearchVehicleResponse")]
  public partial class SearchVehicleResponse : global::ProtoBuf.IExtensible {
    #region Extensibility Methods
    /// <summary>Called by the constructor.</summary>
    partial void OnConstruction();
    #endregion

    public SearchVehicleResponse() {
      OnConstruction();
    }
    
    /// <summary>
    /// The list is created once and has no setter. During deserialization protobuf-net adds each
    /// decoded Vehicle to this same instance, and callers fill it with Add rather than assigning a
    /// new list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Vehicle> _Results = new global::System.Collections.Generic.List<Vehicle>();
    /// <summary>
    /// This repeated field uses tag 2, and tag 1 is unused. An empty list writes nothing, so a
    /// response with no vehicles is an empty message and decodes back to an empty list, never null.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, Name=@"Results", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Vehicle> Results {
      get { return _Results; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContractAttribute(Name=@"CreateTicketRequest")]
  public partial class CreateTicketRequest : global::ProtoBuf.IExtensible {
    private string _SessionKey;
    /// <summary>
    /// The entity is held whole and serialized in full as an embedded Ticket, so every field set on
    /// it goes over the wire.
    /// </summary>
    private Ticket _Entity;
    #region Extensibility Methods
    /// <summary>Called by the constructor.</summary>
    partial void OnConstruction();
    #endregion

    public CreateTicketRequest() {
      OnConstruction();
    }
    
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"SessionKey", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string SessionKey {
      get { return _SessionKey; }
      set { _SessionKey = value; }
    }
    /// <summary>
    /// Together with the session key at tag 1, this gives the same two-field layout as
    /// CreateVehicleRequest, differing only in the embedded message type.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"Entity", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Ticket Entity {
      get { return _Entity; }
      set { _Entity = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContractAttribute(Name=@"CreateVehicleRequest")]
  public partial class CreateVehicleRequest : global::ProtoBuf.IExtensible {
    private string _SessionKey;
    private Vehicle _Entity;
    #region Extensibility Methods
    /// <summary>Called by the constructor.</summary>
    partial void OnConstruction();
    #endregion

    public CreateVehicleRequest() {
      OnConstruction();
    }
    
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"SessionKey", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string SessionKey {
      get { return _SessionKey; }
      set { _SessionKey = value; }
    }
    /// <summary>
    /// Vehicle here uses the same embedded-message encoding as Criteria in SearchVehicleRequest, so
    /// both requests put a Vehicle at tag 2.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"Entity", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Vehicle Entity {
      get { return _Entity; }
      set { _Entity = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContractAttribute(Name=@"CreateRecordResponse")]
  public partial class CreateRecordResponse : global::ProtoBuf.IExtensible {
    private int _PrimaryKey;
    #region Extensibility Methods
    /// <summary>Called by the constructor.</summary>
    partial void OnConstruction();
    #endregion

    public CreateRecordResponse() {
      OnConstruction();
    }
    
    /// <summary>
    /// TwosComplement is a plain varint. A key of 300 takes two bytes after the tag, while a
    /// negative key always takes ten bytes because it is sign-extended to 64 bits.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"PrimaryKey", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int PrimaryKey {
      get { return _PrimaryKey; }
      set { _PrimaryKey = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContractAttribute(Name=@"GetTicketRequest")]
  public partial class GetTicketRequest : global::ProtoBuf.IExtensible {
    private string _SessionKey;
    /// <summary>
    /// The record key is a plain int, so an unset request still holds 0, and the required flag
    /// means that 0 is sent rather than omitted.
    /// </summary>
    private int _PrimaryKey;
    #region Extensibility Methods
    /// <summary>Called by the constructor.</summary>
    partial void OnConstruction();
    #endregion

    public GetTicketRequest() {
      OnConstruction();
    }
    
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"SessionKey", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string SessionKey {
      get { return _SessionKey; }
      set { _SessionKey = value; }
    }
    /// <summary>
    /// The key sits at tag 2 with the same varint encoding used by GetVehicleRequest and
    /// GetTicketImageRequest, so those three requests are byte-identical for equal keys and
    /// sessions.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"PrimaryKey", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int PrimaryKey {
      get { return _PrimaryKey; }
      set { _PrimaryKey = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContractAttribute(Name=@"GetTicketResponse")]
  public partial class GetTicketResponse : global::ProtoBuf.IExtensible {
    private Ticket _Result;
    #region Extensibility Methods
    /// <summary>Called by the constructor.</summary>
    partial void OnConstruction();
    #endregion

    public GetTicketResponse() {
      OnConstruction();
    }
    
    /// <summary>
    /// A Ticket assigned here is written as an embedded message at tag 2, the same slot other
    /// responses use for their main result.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"Result", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Ticket Result {
      get { return _Result; }
      set { _Result = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContractAttribute(Name=@"GetVehicleResponse")]
  public partial class GetVehicleResponse : global::ProtoBuf.IExtensible {
    private Vehicle _Result;
    #region Extensibility Methods
    /// <summary>Called by the constructor.</summary>
    partial void OnConstruction();
    #endregion

    public GetVehicleResponse() {
      OnConstruction();
    }
    
    /// <summary>
    /// This is the single-vehicle counterpart of GetTicketResponse.Result, with identical tag,
    /// required flag and encoding.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"Result", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Vehicle Result {
      get { return _Result; }
      set { _Result = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContractAttribute(Name=@"GetVehicleRequest")]
  public partial class GetVehicleRequest : global::ProtoBuf.IExtensible {
    private string _SessionKey;
    private int _PrimaryKey;
    #region Extensibility Methods
    /// <summary>Called by the constructor.</summary>
    partial void OnConstruction();
    #endregion

    public GetVehicleRequest() {
      // GetVehicleRequest comes after its response in the file, but declaration order has no
      // effect on serialization.
      OnConstruction();
    }
    
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"SessionKey", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string SessionKey {
      get { return _SessionKey; }
      set { _SessionKey = value; }
    }
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"PrimaryKey", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int PrimaryKey {
      get { return _PrimaryKey; }
      set { _PrimaryKey = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContractAttribute(Name=@"GetTicketHistoryRequest")]
  public partial class GetTicketHistoryRequest : global::ProtoBuf.IExtensible {
    private string _SessionKey;
    /// <summary>
    /// VehicleKey takes the tag 2 slot that other requests use for PrimaryKey. Only the name
    /// differs, and the varint encoding is identical.
    /// </summary>
    private int _VehicleKey;
    #region Extensibility Methods
    /// <summary>Called by the constructor.</summary>
    partial void OnConstruction();
    #endregion

    public GetTicketHistoryRequest() {
      OnConstruction();
    }
    
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"SessionKey", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string SessionKey {
      get { return _SessionKey; }
      set { _SessionKey = value; }
    }
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"VehicleKey", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int VehicleKey {
      get { return _VehicleKey; }
      set { _VehicleKey = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContractAttribute(Name=@"GetTicketHistoryResponse")]
  public partial class GetTicketHistoryResponse : global::ProtoBuf.IExtensible {
    #region Extensibility Methods
    /// <summary>Called by the constructor.</summary>
    partial void OnConstruction();
    #endregion

    public GetTicketHistoryResponse() {
      OnConstruction();
    }
    
    /// <summary>
    /// Like the vehicle results list, this is get-only and filled by appending. Tickets are written
    /// and read in list order, so whatever order the sender used is preserved.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Ticket> _Tickets = new global::System.Collections.Generic.List<Ticket>();
    [global::ProtoBuf.ProtoMemberAttribute(2, Name=@"Tickets", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Ticket> Tickets {
      get { return _Tickets; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContractAttribute(Name=@"GetListRequest")]
  public partial class GetListRequest : global::ProtoBuf.IExtensible {
    private string _SessionKey;
    /// <summary>
    /// The field type is the nested ListType enum. protobuf-net writes its underlying integer as a
    /// varint, so VEHICLE_MAKES goes on the wire as 2.
    /// </summary>
    private GetListRequest.ListType _Type;
    #region Extensibility Methods
    /// <summary>Called by the constructor.</summary>
    partial void OnConstruction();
    #endregion

    public GetListRequest() {
      OnConstruction();
    }
    
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"SessionKey", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string SessionKey {
      get { return _SessionKey; }
      set { _SessionKey = value; }
    }
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public GetListRequest.ListType Type {
      get { return _Type; }
      set { _Type = value; }
    }
    
    
    /// <summary>
    /// The numeric values are the wire contract. Renaming a member is harmless, but changing or
    /// reusing a number makes sender and receiver disagree about which list is meant. The values
    /// start at 1, so the default 0 of a field that was never set matches no member.
    /// </summary>
    public enum ListType {
            
      VEHICLE_COLORS = 1,
            
      VEHICLE_MAKES = 2,
            
      VEHICLE_STYLES = 3,
            
      TICKET_TYPES = 4,
            
      TICKET_STATUSES = 5,
            
      TICKET_VIOLATIONS = 6,
            
      STATE_CODES = 7,
            
      VEHICLE_STATUSES = 8,
            
      VIOLATION_FINES = 9,
            
      AREAS = 10,
            
      SITES = 11,
            
      SITE_TYPES = 12,
            
      STREET_NAMES = 13
    }
    
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContractAttribute(Name=@"GetListResponse")]
  public partial class GetListResponse : global::ProtoBuf.IExtensible {
    #region Extensibility Methods
    /// <summary>Called by the constructor.</summary>
    partial void OnConstruction();
    #endregion

    public GetListResponse() {
      OnConstruction();
    }
    
    /// <summary>
    /// This get-only repeated field holds one KeyValue message per entry at tag 2 and is filled by
    /// appending, like the other response lists.
    /// </summary>
    private readonly global::System.Collections.Generic.List<KeyValue> _Results = new global::System.Collections.Generic.List<KeyValue>();
    [global::ProtoBuf.ProtoMemberAttribute(2, Name=@"Results", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<KeyValue> Results {
      get { return _Results; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContractAttribute(Name=@"GetHeaderRequest")]
  public partial class GetHeaderRequest : global::ProtoBuf.IExtensible {
    /// <summary>
    /// GetHeaderRequest and GetFooterRequest have the same wire form, a lone session key at tag 1,
    /// so the bytes alone do not tell them apart. Only the type the receiver deserializes into
    /// does.
    /// </summary>
    private string _SessionKey;
    #region Extensibility Methods
    /// <summary>Called by the constructor.</summary>
    partial void OnConstruction();
    #endregion

    public GetHeaderRequest() {
      OnConstruction();
    }
    
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"SessionKey", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string SessionKey {
      get { return _SessionKey; }
      set { _SessionKey = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContractAttribute(Name=@"GetFooterRequest")]
  public partial class GetFooterRequest : global::ProtoBuf.IExtensible {
    private string _SessionKey;
    #region Extensibility Methods
    /// <summary>Called by the constructor.</summary>
    partial void OnConstruction();
    #endregion

    public GetFooterRequest() {
      OnConstruction();
    }
    
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"SessionKey", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string SessionKey {
      get { return _SessionKey; }
      set { _SessionKey = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContractAttribute(Name=@"HeaderFooterResponse")]
  public partial class HeaderFooterResponse : global::ProtoBuf.IExtensible {
    /// <summary>
    /// The raw image bytes are held as given. No copy is made on get or set, so changing the array
    /// after assignment changes what will be serialized.
    /// </summary>
    private byte[] _ImageData;
    #region Extensibility Methods
    /// <summary>Called by the constructor.</summary>
    partial void OnConstruction();
    #endregion

    public HeaderFooterResponse() {
      OnConstruction();
    }
    
    /// <summary>
    /// ImageData is optional. With DefaultValue(null), a null array is not written, and a message
    /// without tag 1 decodes with ImageData still null, so readers must treat null as having no
    /// image.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"ImageData", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
    public byte[] ImageData {
      get { return _ImageData; }
      set { _ImageData = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContractAttribute(Name=@"GetTicketImageRequest")]
  public partial class GetTicketImageRequest : global::ProtoBuf.IExtensible {
    private string _SessionKey;
    private int _PrimaryKey;
    #region Extensibility Methods
    /// <summary>Called by the constructor.</summary>
    partial void OnConstruction();
    #endregion

    public GetTicketImageRequest() {
      OnConstruction();
    }
    
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"SessionKey", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string SessionKey {
      get { return _SessionKey; }
      set { _SessionKey = value; }
    }
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"PrimaryKey", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int PrimaryKey {
      get { return _PrimaryKey; }
      set { _PrimaryKey = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContractAttribute(Name=@"GetTicketImageResponse")]
  public partial class GetTicketImageResponse : global::ProtoBuf.IExtensible {
    /// <summary>
    /// This field is declared the same way as HeaderFooterResponse.ImageData: tag 1, optional,
    /// length-prefixed bytes.
    /// </summary>
    private byte[] _ImageData;
    #region Extensibility Methods
    /// <summary>Called by the constructor.</summary>
    partial void OnConstruction();
    #endregion

    public GetTicketImageResponse() {
      OnConstruction();
    }
    
    /// <summary>
    /// Null and empty differ here. A null array is skipped, while a zero-length array is not the
    /// declared default, so it is written as a zero-length field and decodes as an empty array.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"ImageData", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
    public byte[] ImageData {
      get { return _ImageData; }
      set { _ImageData = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContractAttribute(Name=@"LogoutRequest")]
  public partial class LogoutRequest : global::ProtoBuf.IExtensible {
    private string _SessionKey;
    #region Extensibility Methods
    /// <summary>Called by the constructor.</summary>
    partial void OnConstruction();
    #endregion

    public LogoutRequest() {
      OnConstruction();
    }
    
    /// <summary>
    /// The session key is the only content of a logout request, so the required flag guarantees tag
    /// 1 is written whenever a non-null key is set.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"SessionKey", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string SessionKey {
      get { return _SessionKey; }
      set { _SessionKey = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContractAttribute(Name=@"LogoutResponse")]
  public partial class LogoutResponse : global::ProtoBuf.IExtensible {
    private string _GoodbyeMessage;
    #region Extensibility Methods
    /// <summary>Called by the constructor.</summary>
    partial void OnConstruction();
    #endregion

    public LogoutResponse() {
      OnConstruction();
    }
    
    /// <summary>
    /// Like the image responses, this one puts its payload at tag 1 rather than tag 2. It is
    /// required, so it is written whenever a value is set.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"GoodbyeMessage", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string GoodbyeMessage {
      get { return _GoodbyeMessage; }
      set { _GoodbyeMessage = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// The extension object works as in every other message here: created lazily per instance and
    /// used only to carry unrecognized fields through a read and write round trip.
    /// </summary>
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  #endregion
  
}

#endregion Designer generated code

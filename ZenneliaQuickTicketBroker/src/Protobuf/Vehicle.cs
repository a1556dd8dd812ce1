/*
 * Declares the protobuf-net vehicle message with ten optional string fields at tags 1 to 10, for
 * key, registration, description and status, plus a boolean flag at tag 11. The string backing
 * fields start empty to match their defaults, so unset values are left out on serialization and
 * come back as empty strings. Tags, not declaration order, fix the wire layout.
 */
using ProtoBuf;
using System;

namespace Zennelia.QuickTicket.Broker.Protobuf {
    [Serializable()]
    [ProtoContract(Name = @"Vehicle")]
    public class Vehicle : global::ProtoBuf.IExtensible {

        /// <summary>
        /// These starting values match the DefaultValue attributes; protobuf-net skips a field
        /// equal to its DefaultValue and leaves a missing field at its initial value, so if the two
        /// ever differed, a value equal to the default would be read back as the initial value
        /// instead.
        /// </summary>
        private string _VehicleKey = "";
        private string _TagNumber = "";

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"VehicleKey", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string VehicleKey {
            get { return _VehicleKey; }
            set { _VehicleKey = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"TagNumber", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string TagNumber {
            get { return _TagNumber; }
            set { _TagNumber = value; }
        }
        private string _State = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"State", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string State {
            get { return _State; }
            set { _State = value; }
        }
        private string _PermitNumber = "";
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"PermitNumber", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string PermitNumber {
            get { return _PermitNumber; }
            set { _PermitNumber = value; }
        }
        private string _Make = "";
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"Make", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Make {
            get { return _Make; }
            set { _Make = value; }
        }
        private string _Model = "";
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"Model", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Model {
            get { return _Model; }
            set { _Model = value; }
        }
        /// <summary>
        /// Year is text, not an integer, so any string is accepted and no range check applies.
        /// </summary>
        private string _Year = "";
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"Year", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Year {
            get { return _Year; }
            set { _Year = value; }
        }
        private string _Color = "";
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"Color", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Color {
            get { return _Color; }
            set { _Color = value; }
        }
        private string _Style = "";
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"Style", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Style {
            get { return _Style; }
            set { _Style = value; }
        }
        /// <summary>
        /// Status is free text; unlike IsScofflawVehicle it is not tied to any enum or fixed set of
        /// values here.
        /// </summary>
        private string _Status = "";
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"Status", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Status {
            get { return _Status; }
            set { _Status = value; }
        }
        /// <summary>
        /// No initializer is needed because a bool starts as false, matching
        /// DefaultValue(default(bool)); a false flag is therefore omitted when serialized, and a
        /// message without tag 11 reads back as false.
        /// </summary>
        private bool _IsScofflawVehicle;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"IsScofflawVehicle", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool IsScofflawVehicle {
            get { return _IsScofflawVehicle; }
            set { _IsScofflawVehicle = value; }
        }

        /// <summary>
        /// Same unknown-field store as in Ticket, letting unrecognised tags survive a read and
        /// re-write.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}

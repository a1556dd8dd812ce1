/*
 * Declares the protobuf-net ticket message: seventeen optional string fields numbered 1 to 17,
 * covering identifiers, issue time, status, violation, fine, payment and location data. Every
 * field is typed as string, including dates, the amount and the paid flag, so nothing here parses
 * or checks a format and consumers must interpret the text. Each backing field starts as an empty
 * string equal to its declared default, so unset fields are left out when serialized and read back
 * as empty rather than null.
 */
using ProtoBuf;
using System;
namespace Zennelia.QuickTicket.Broker.Protobuf {
    [Serializable()]
    [ProtoContract(Name = @"Ticket")]
    public class Ticket : global::ProtoBuf.IExtensible {

        /// <summary>
        /// Backing fields for tags 1 to 10 are grouped here, while tags 11 to 17 sit beside their
        /// properties; declaration order has no effect on the wire, where only the tag numbers
        /// count.
        /// </summary>
        private string _TicketKey = "";

        private string _TicketId = "";

        private string _VehicleKey = "";

        private string _Type = "";

        /// <summary>
        /// Held as text, so the issue time is stored in whatever form the sender wrote and nothing
        /// in this type validates it.
        /// </summary>
        private string _DateTimeIssued = "";

        private string _Status = "";

        private string _Violation = "";

        private string _Description = "";

        /// <summary>
        /// The fine is text rather than a number, so any arithmetic needs the consumer to parse it,
        /// and an empty string means the field was never set.
        /// </summary>
        private string _Fine = "";

        private string _DatePaid = "";
        /// <summary>
        /// Tag numbers are each field's identity on the wire, so changing or reusing one breaks
        /// compatibility with tickets already serialized under the old numbers.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"TicketKey", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string TicketKey {
            get { return _TicketKey; }
            set { _TicketKey = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"TicketId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string TicketId {
            get { return _TicketId; }
            set { _TicketId = value; }
        }
        /// <summary>
        /// A plain string with the same name as Vehicle.VehicleKey; nothing in this type requires
        /// the value to match an existing vehicle.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"VehicleKey", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string VehicleKey {
            get { return _VehicleKey; }
            set { _VehicleKey = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"Type", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Type {
            get { return _Type; }
            set { _Type = value; }
        }
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"DateTimeIssued", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string DateTimeIssued {
            get { return _DateTimeIssued; }
            set { _DateTimeIssued = value; }
        }
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"Status", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Status {
            get { return _Status; }
            set { _Status = value; }
        }
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"Violation", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Violation {
            get { return _Violation; }
            set { _Violation = value; }
        }
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"Description", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Description {
            get { return _Description; }
            set { _Description = value; }
        }
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"Fine", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Fine {
            get { return _Fine; }
            set { _Fine = value; }
        }
        /// <summary>
        /// DatePaid and IsPaid at tag 13 are independent strings, so nothing here keeps them
        /// consistent; a ticket can carry a paid date with an empty IsPaid, or the reverse.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"DatePaid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string DatePaid {
            get { return _DatePaid; }
            set { _DatePaid = value; }
        }
        private string _IssuingOfficer = "";
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"IssuingOfficer", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string IssuingOfficer {
            get { return _IssuingOfficer; }
            set { _IssuingOfficer = value; }
        }
        private string _Location = "";
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"Location", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Location {
            get { return _Location; }
            set { _Location = value; }
        }
        /// <summary>
        /// A string, unlike the bool Vehicle.IsScofflawVehicle, so its content is free text and an
        /// unset flag is the empty string rather than false.
        /// </summary>
        private string _IsPaid = "";
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"IsPaid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string IsPaid {
            get { return _IsPaid; }
            set { _IsPaid = value; }
        }
        private string _MeterNumber = "";
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"MeterNumber", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string MeterNumber {
            get { return _MeterNumber; }
            set { _MeterNumber = value; }
        }
        private string _Area = "";
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"Area", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Area {
            get { return _Area; }
            set { _Area = value; }
        }
        private string _Site = "";
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"Site", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Site {
            get { return _Site; }
            set { _Site = value; }
        }
        private string _SiteType = "";
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"SiteType", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string SiteType {
            get { return _SiteType; }
            set { _SiteType = value; }
        }

        /// <summary>
        /// Holds fields with unknown tags met while deserializing, so protobuf-net can carry them
        /// through a read and re-write instead of dropping them.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}

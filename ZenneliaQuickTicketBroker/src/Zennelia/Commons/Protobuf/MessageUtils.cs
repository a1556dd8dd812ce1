/*
 * Declares protobuf-net envelope types: Message pairs a required IsError flag with a required
 * byte-array Body and a Type tag, and Error carries a numeric code and a text message. Body is
 * opaque bytes, so decoding it into a concrete message is left to callers. The two types hold no
 * reference to each other.
 */
using ProtoBuf;

namespace Zennelia.Commons.Protobuf
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Message")]
    public class Message : global::ProtoBuf.IExtensible
    {
        public Message()
        {
        }

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"IsError", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool IsError
        {
            get { return _IsError; }
            set { _IsError = value; }
        }
        private bool _IsError;

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"Body", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] Body
        {
            get { return _Body; }
            set { _Body = value; }
        }
        private byte[] _Body;

        /// <summary>
        /// Tag 3 is skipped and Type uses tag 4. The enum has only PROTOCOL_BUFFERS (0), which is
        /// also the default, so the field is omitted whenever it holds that value, and a message
        /// without tag 4 reads back as PROTOCOL_BUFFERS.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(MessageType.PROTOCOL_BUFFERS), ProtoMember(4, IsRequired = false, Name = @"Type", DataFormat = DataFormat.TwosComplement)]
        public MessageType Type
        {
            get { return _Type; }
            set { _Type = value; }
        }

        private MessageType _Type = MessageType.PROTOCOL_BUFFERS;

        public enum MessageType
        {
            PROTOCOL_BUFFERS = 0,
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Error")]
    public class Error : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The default is DEFAULT_EXCEPTION (1), so a Code left at that value is omitted for tag 1,
        /// and a message missing tag 1 decodes as DEFAULT_EXCEPTION.
        /// </summary>
        private Error.ErrorCode _Code = Error.ErrorCode.DEFAULT_EXCEPTION;
        private string _Message = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"Code", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(Error.ErrorCode.DEFAULT_EXCEPTION)]
        public Error.ErrorCode Code
        {
            get { return this._Code; }
            set { this._Code = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"Message", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Message
        {
            get { return this._Message; }
            set { this._Message = value; }
        }

        /// <summary>
        /// The numbers are the wire encoding, so renumbering a member changes how existing messages
        /// decode, and a new code needs a new number.
        /// </summary>
        public enum ErrorCode
        {
            DEFAULT_EXCEPTION = 1,

            ACCESS_DENIED = 2,

            AUTHENTICATION_FAILED = 3,

            SESSION_EXPIRED = 4,

            VALIDATION_ERROR = 5,
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}

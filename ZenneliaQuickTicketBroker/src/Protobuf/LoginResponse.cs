/*
 * Declares a protobuf-net message holding one required SessionKey string, which is null until
 * assigned.
 */
using ProtoBuf;
using System;

namespace Zennelia.QuickTicket.Broker.Protobuf {
    [Serializable()]
    [ProtoContract(Name = @"LoginResponse")]
    public class LoginResponse : global::ProtoBuf.IExtensible {

        /// <summary>
        /// The tag is 2 rather than 1; tags must match the peer's schema, so renumbering breaks
        /// decoding of existing messages.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"SessionKey", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string SessionKey {
            get { return _SessionKey; }
            set { _SessionKey = value; }
        }
        private string _SessionKey;
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}

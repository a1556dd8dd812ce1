/*
 * Declares a protobuf-net message carrying a username at tag 1 and a password at tag 2, both
 * marked required.
 */
using ProtoBuf;
using System;

namespace Zennelia.QuickTicket.Broker.Protobuf {
    [Serializable()]
    [ProtoContract(Name = @"LoginRequest")]
    public class LoginRequest : global::ProtoBuf.IExtensible {

        /// <summary>
        /// IsRequired makes protobuf-net write the value even when it is empty, and the backing
        /// field has no initializer, so it stays null until assigned.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Username", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Username {
            get { return _Username; }
            set { _Username = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"Password", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Password {
            get { return _Password; }
            set { _Password = value; }
        }
        private string _Username;
        private string _Password;
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}

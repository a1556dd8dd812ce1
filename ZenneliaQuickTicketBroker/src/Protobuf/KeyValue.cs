/*
 * Declares a protobuf-net message pairing an optional integer key at tag 1 with an optional string
 * value at tag 2.
 */
using ProtoBuf;
using System;

namespace Zennelia.QuickTicket.Broker.Protobuf {
    [Serializable()]
    [ProtoContract(Name = @"KeyValue")]
    public class KeyValue : global::ProtoBuf.IExtensible {

        private int _Key;
        /// <summary>
        /// TwosComplement writes the key as a plain varint, so a negative key costs ten bytes, and
        /// a key of 0 equals the default and is left out when serializing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"Key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]

        public int Key {
            get { return _Key; }
            set { _Key = value; }
        }
        /// <summary>
        /// Starting as empty keeps an unset value equal to its declared default, so it reads back
        /// as an empty string rather than null.
        /// </summary>
        private string _value = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"value", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string value {
            get { return _value; }
            set { _value = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}

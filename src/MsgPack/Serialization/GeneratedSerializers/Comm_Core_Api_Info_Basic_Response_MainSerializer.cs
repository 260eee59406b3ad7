/*
 * Converts a Comm.Core.Api.Info.Basic.Response.Main to and from MessagePack; it is the type the
 * Info.Basic Root serializer uses for its body. Main holds one int member plus two nested objects,
 * master and user. Their encoding is delegated to MasterObject and UserObject serializers fetched
 * from the context in the constructor. Packing writes a three-entry map in alphabetical key order.
 * Unpacking reads that map in any key order, skipping unknown keys, or an array by position in the
 * same order, and leaves absent or nil members at their constructor values.
 */
namespace MsgPack.Serialization.GeneratedSerializers {
    using System;
    
    
    /// <summary>
    ///    MessagePackSerializer implementation for <see cref="global::Comm.Core.Api.Info.Basic.Response.Main"/>.
    /// </summary>
    /// <remarks>
    ///    You must not use this class directly in your code.
    /// </remarks>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_Info_Basic_Response_MainSerializer : MessagePackSerializer<global::Comm.Core.Api.Info.Basic.Response.Main> {
        
        /// <summary>
        /// Used here only for the three map keys, since Main has no string members of its own.
        /// </summary>
        private MessagePackSerializer<string> _serializer0;
        
        /// <summary>
        /// Handles basic_revision, the only scalar member.
        /// </summary>
        private MessagePackSerializer<int> _serializer1;
        
        /// <summary>
        /// Nested serializers for master and for user. Each is called with either the outer reader
        /// or a subtree reader, depending on whether the next item is a scalar or a collection.
        /// </summary>
        private MessagePackSerializer<global::Comm.Core.Api.GenericObjects.Master.MasterObject> _serializer2;
        
        private MessagePackSerializer<global::Comm.Core.Api.GenericObjects.User.UserObject> _serializer3;
        
        /// <summary>
        /// Looks up all four serializers once, with a null PolymorphismSchema, so packing and
        /// unpacking reuse them without further context lookups.
        /// </summary>
        public Comm_Core_Api_Info_Basic_Response_MainSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            global::MsgPack.Serialization.PolymorphismSchema schema1 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<int>(schema1);
            global::MsgPack.Serialization.PolymorphismSchema schema2 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<global::Comm.Core.Api.GenericObjects.Master.MasterObject>(schema2);
            global::MsgPack.Serialization.PolymorphismSchema schema3 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema3 = null;
            this._serializer3 = context.GetSerializer<global::Comm.Core.Api.GenericObjects.User.UserObject>(schema3);
        }
        
        protected override void PackToCore(global::MsgPack.Packer packer, global::Comm.Core.Api.Info.Basic.Response.Main objectTree) {
            // Three entries: basic_revision, master, user. The header count must match the number
            // of pairs written below, or readers see a malformed map.
            packer.PackMapHeader(3);
            this._serializer0.PackTo(packer, "basic_revision");
            this._serializer1.PackTo(packer, objectTree.basic_revision);
            this._serializer0.PackTo(packer, "master");
            this._serializer2.PackTo(packer, objectTree.master);
            this._serializer0.PackTo(packer, "user");
            this._serializer3.PackTo(packer, objectTree.user);
        }
        
        /// <summary>
        /// Returns a new Main filled from either an array, read by position, or a map, read by key.
        /// A member missing from the input is left as Main's constructor set it.
        /// </summary>
        protected override global::Comm.Core.Api.Info.Basic.Response.Main UnpackFromCore(global::MsgPack.Unpacker unpacker) {
            global::Comm.Core.Api.Info.Basic.Response.Main result = default(global::Comm.Core.Api.Info.Basic.Response.Main);
            result = new global::Comm.Core.Api.Info.Basic.Response.Main();
            // Array form: position 0 is basic_revision, 1 is master and 2 is user, matching the
            // key order in PackToCore.
            if (unpacker.IsArrayHeader) {
                int itemsCount = 0;
                int data_index = 0;
                // Members are read only while their position is below this count. With a two-item
                // array, basic_revision and master are read and user stays at its default.
                itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                System.Nullable<int> nullable0 = default(System.Nullable<int>);
                if ((data_index < itemsCount)) {
                    // The nullable read lets nil leave basic_revision untouched, while an encoded
                    // 0 still assigns 0.
                    nullable0 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Info.Basic.Response.Main), "Int32 basic_revision");
                }
                if (nullable0.HasValue) {
                    result.basic_revision = nullable0.Value;
                }
                data_index = (data_index + 1);
                global::Comm.Core.Api.GenericObjects.Master.MasterObject nullable1 = default(global::Comm.Core.Api.GenericObjects.Master.MasterObject);
                if ((data_index < itemsCount)) {
                    // Nested objects need the reader advanced before their type can be checked.
                    // Position 1 is reported because master is the second array item.
                    if ((unpacker.Read() == false)) {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(1);
                    }
                    // A scalar, for instance nil, is decoded on the outer reader. An array or map
                    // is read through a subtree reader confined to that collection, which is
                    // disposed even if decoding fails.
                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                == false)) {
                        nullable1 = this._serializer2.UnpackFrom(unpacker);
                    }
                    else {
                        global::MsgPack.Unpacker disposable6 = default(global::MsgPack.Unpacker);
                        disposable6 = unpacker.ReadSubtree();
                        try {
                            nullable1 = this._serializer2.UnpackFrom(disposable6);
                        }
                        finally {
                            if ((disposable6 != null)) {
                                disposable6.Dispose();
                            }
                        }
                    }
                }
                // Only a non-null result replaces the existing master, so nil keeps the
                // constructor value.
                if ((nullable1 != default(global::Comm.Core.Api.GenericObjects.Master.MasterObject))) {
                    result.master = nullable1;
                }
                data_index = (data_index + 1);
                global::Comm.Core.Api.GenericObjects.User.UserObject nullable2 = default(global::Comm.Core.Api.GenericObjects.User.UserObject);
                if ((data_index < itemsCount)) {
                    if ((unpacker.Read() == false)) {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(2);
                    }
                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                == false)) {
                        nullable2 = this._serializer3.UnpackFrom(unpacker);
                    }
                    else {
                        global::MsgPack.Unpacker disposable7 = default(global::MsgPack.Unpacker);
                        disposable7 = unpacker.ReadSubtree();
                        try {
                            nullable2 = this._serializer3.UnpackFrom(disposable7);
                        }
                        finally {
                            if ((disposable7 != null)) {
                                disposable7.Dispose();
                            }
                        }
                    }
                }
                if ((nullable2 != default(global::Comm.Core.Api.GenericObjects.User.UserObject))) {
                    result.user = nullable2;
                }
                data_index = (data_index + 1);
            }
            else {
                int itemsCount1 = default(int);
                itemsCount1 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                // Each pass reads one key and then its value. A nil key throws instead of being
                // skipped.
                for (int i = 0; (i < itemsCount1); i = (i + 1)) {
                    string nullable3 = default(string);
                    string unpacked = default(string);
                    unpacked = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Info.Basic.Response.Main), "MemberName");
                    if ((unpacked != default(string))) {
                        nullable3 = unpacked;
                    }
                    else {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    // Keys are tested in reverse of the pack order. This is harmless because
                    // matching is by exact, case-sensitive name, and a key seen twice is applied
                    // twice, with the last non-nil value kept.
                    if ((nullable3 == "user")) {
                        global::Comm.Core.Api.GenericObjects.User.UserObject nullable4 = default(global::Comm.Core.Api.GenericObjects.User.UserObject);
                        if ((unpacker.Read() == false)) {
                            // i is the pair index in the map, so input that ends while reading the
                            // value of the third pair reports 2.
                            throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                        }
                        if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                    == false)) {
                            nullable4 = this._serializer3.UnpackFrom(unpacker);
                        }
                        else {
                            global::MsgPack.Unpacker disposable8 = default(global::MsgPack.Unpacker);
                            disposable8 = unpacker.ReadSubtree();
                            try {
                                nullable4 = this._serializer3.UnpackFrom(disposable8);
                            }
                            finally {
                                if ((disposable8 != null)) {
                                    disposable8.Dispose();
                                }
                            }
                        }
                        if ((nullable4 != default(global::Comm.Core.Api.GenericObjects.User.UserObject))) {
                            result.user = nullable4;
                        }
                    }
                    else {
                        if ((nullable3 == "master")) {
                            global::Comm.Core.Api.GenericObjects.Master.MasterObject nullable5 = default(global::Comm.Core.Api.GenericObjects.Master.MasterObject);
                            if ((unpacker.Read() == false)) {
                                throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                            }
                            if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                        == false)) {
                                nullable5 = this._serializer2.UnpackFrom(unpacker);
                            }
                            else {
                                global::MsgPack.Unpacker disposable9 = default(global::MsgPack.Unpacker);
                                disposable9 = unpacker.ReadSubtree();
                                try {
                                    nullable5 = this._serializer2.UnpackFrom(disposable9);
                                }
                                finally {
                                    if ((disposable9 != null)) {
                                        disposable9.Dispose();
                                    }
                                }
                            }
                            if ((nullable5 != default(global::Comm.Core.Api.GenericObjects.Master.MasterObject))) {
                                result.master = nullable5;
                            }
                        }
                        else {
                            if ((nullable3 == "basic_revision")) {
                                System.Nullable<int> nullable6 = default(System.Nullable<int>);
                                nullable6 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Info.Basic.Response.Main), "Int32 basic_revision");
                                if (nullable6.HasValue) {
                                    result.basic_revision = nullable6.Value;
                                }
                            }
                            else {
                                // Values under unknown keys are skipped whole, nested collections
                                // included, so extra members do not stop the remaining pairs from
                                // being read.
                                unpacker.Skip();
                            }
                        }
                    }
                }
            }
            // Never null. An empty map or zero-length array yields a Main with only its
            // constructor defaults.
            return result;
        }
        
        private static T __Conditional<T>(bool condition, T whenTrue, T whenFalse) {
            if (condition) {
                return whenTrue;
            }
            else {
                return whenFalse;
            }
        }
    }
}

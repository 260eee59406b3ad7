/*
 * Converts a Comm.Core.Api.Shop.Lp.Request.Main, with int members consume_type and count and a
 * Nullable<int> id, to and from MessagePack. The constructor caches string, int and Nullable<int>
 * serializers, which PackToCore uses to write a three-entry map with keys in alphabetical order.
 * UnpackFromCore reads that map or an array of the same order into a fresh Main. It reads every
 * member as Nullable<int> and assigns only values that are present.
 */
namespace MsgPack.Serialization.GeneratedSerializers {
    using System;
    using System.Linq;
    using MsgPack;
    using MsgPack.Serialization;
    
    
    /// <summary>
    ///    MessagePack serializer implementation for <see cref="global::Comm.Core.Api.Shop.Lp.Request.Main"/>.
    /// </summary>
    /// <remarks>
    ///    The generated serializer class explicitly disables CodeDOM execution when the environment is running on full .NET framework.
    /// </remarks>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Comm_Core_Api_Shop_Lp_Request_MainSerializer : MessagePackSerializer<global::Comm.Core.Api.Shop.Lp.Request.Main> {
        
        /// <summary>
        /// String serializer, used here only for the three keys.
        /// </summary>
        private MessagePackSerializer<string> _serializer0;
        
        /// <summary>
        /// Int serializer for consume_type and count.
        /// </summary>
        private MessagePackSerializer<int> _serializer1;
        
        /// <summary>
        /// Nullable&lt;int&gt; serializer for id, so an id without a value can still be packed
        /// through a serializer built for nullable ints.
        /// </summary>
        private MessagePackSerializer<System.Nullable<int>> _serializer2;
        
        /// <summary>
        /// Resolves the three serializers once with null polymorphism schemas for reuse by every
        /// PackToCore call.
        /// </summary>
        public Comm_Core_Api_Shop_Lp_Request_MainSerializer(SerializationContext context) : 
                base(context) {
            PolymorphismSchema schema0 = default(PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            PolymorphismSchema schema1 = default(PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<int>(schema1);
            PolymorphismSchema schema2 = default(PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<System.Nullable<int>>(schema2);
        }
        
        protected override void PackToCore(global::MsgPack.Packer packer, global::Comm.Core.Api.Shop.Lp.Request.Main objectTree) {
            // The header count of 3 must equal the three pairs written. Keys in alphabetical order
            // (consume_type, count, id) also give the array positions UnpackFromCore expects.
            packer.PackMapHeader(3);
            this._serializer0.PackTo(packer, "consume_type");
            this._serializer1.PackTo(packer, objectTree.consume_type);
            this._serializer0.PackTo(packer, "count");
            this._serializer1.PackTo(packer, objectTree.count);
            this._serializer0.PackTo(packer, "id");
            this._serializer2.PackTo(packer, objectTree.id);
        }
        
        protected override global::Comm.Core.Api.Shop.Lp.Request.Main UnpackFromCore(global::MsgPack.Unpacker unpacker) {
            global::Comm.Core.Api.Shop.Lp.Request.Main result = default(global::Comm.Core.Api.Shop.Lp.Request.Main);
            result = new global::Comm.Core.Api.Shop.Lp.Request.Main();
            // Array form: position 0 is consume_type, 1 is count and 2 is id; positions beyond the
            // array's length are not read.
            if (unpacker.IsArrayHeader) {
                int nullableLastIndex = default(int);
                int itemsCount0 = default(int);
                itemsCount0 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                System.Nullable<int> nullable = default(System.Nullable<int>);
                nullable = default(System.Nullable<int>);
                if ((nullableLastIndex < itemsCount0)) {
                    nullable = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Shop.Lp.Request.Main), "Int32 consume_type");
                }
                // Only a present value is copied, so a nil consume_type leaves the constructor's
                // value in place.
                if ((nullable.HasValue == true)) {
                    result.consume_type = nullable.Value;
                }
                nullableLastIndex = (nullableLastIndex + 1);
                System.Nullable<int> nullable1 = default(System.Nullable<int>);
                nullable1 = default(System.Nullable<int>);
                if ((nullableLastIndex < itemsCount0)) {
                    nullable1 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Shop.Lp.Request.Main), "Int32 count");
                }
                if ((nullable1.HasValue == true)) {
                    result.count = nullable1.Value;
                }
                nullableLastIndex = (nullableLastIndex + 1);
                System.Nullable<int> nullable2 = default(System.Nullable<int>);
                // id is read as Nullable<int> just like the plain int members, but the whole
                // nullable is stored because id is itself nullable.
                if ((nullableLastIndex < itemsCount0)) {
                    nullable2 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Shop.Lp.Request.Main), "System.Nullable`1[System.Int32] id");
                }
                // A nil id is not written back, so id keeps whatever the new Main held instead of
                // being set to null. For example, the array [1, 5] sets consume_type to 1 and
                // count to 5, and leaves id untouched.
                if ((nullable2.HasValue == true)) {
                    result.id = nullable2;
                }
                nullableLastIndex = (nullableLastIndex + 1);
            }
            else {
                // Map form: itemsCount1 key/value pairs, each read as a key followed by its value.
                int itemsCount1 = default(int);
                itemsCount1 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int look = 0; (look < itemsCount1); look = (look + 1)) {
                    string memberName0 = default(string);
                    string nullable3 = default(string);
                    nullable3 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Shop.Lp.Request.Main), "MemberName");
                    if ((nullable3 != null)) {
                        memberName0 = nullable3;
                    }
                    else {
                        // A nil key throws instead of being treated as unknown.
                        throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    // Keys are compared exactly and case-sensitively, so pair order in the map is
                    // free; a repeated key lets its later non-nil value win.
                    if ((memberName0 == "id")) {
                        System.Nullable<int> nullable4 = default(System.Nullable<int>);
                        nullable4 = default(System.Nullable<int>);
                        nullable4 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Shop.Lp.Request.Main), "System.Nullable`1[System.Int32] id");
                        if ((nullable4.HasValue == true)) {
                            result.id = nullable4;
                        }
                    }
                    else {
                        if ((memberName0 == "count")) {
                            System.Nullable<int> nullable5 = default(System.Nullable<int>);
                            nullable5 = default(System.Nullable<int>);
                            nullable5 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Shop.Lp.Request.Main), "Int32 count");
                            if ((nullable5.HasValue == true)) {
                                result.count = nullable5.Value;
                            }
                        }
                        else {
                            if ((memberName0 == "consume_type")) {
                                System.Nullable<int> nullable6 = default(System.Nullable<int>);
                                nullable6 = default(System.Nullable<int>);
                                nullable6 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Shop.Lp.Request.Main), "Int32 consume_type");
                                if ((nullable6.HasValue == true)) {
                                    result.consume_type = nullable6.Value;
                                }
                            }
                            else {
                                // Values of unknown keys are skipped so the next pass begins on a
                                // key.
                                unpacker.Skip();
                            }
                        }
                    }
                }
            }
            // For an empty map or array this is simply a freshly constructed Main.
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

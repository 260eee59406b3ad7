/*
 * Converts a Comm.Core.Api.Shop.Iosverify.Request.Main, whose only serialized member is the string
 * receipt, to and from MessagePack. PackToCore writes a one-entry map using the string serializer
 * fetched in the constructor. UnpackFromCore reads either that map or a one-position array into a
 * new Main and ignores unknown keys.
 */
namespace MsgPack.Serialization.GeneratedSerializers {
    using System;
    using System.Linq;
    using MsgPack;
    using MsgPack.Serialization;
    
    
    /// <summary>
    ///    MessagePack serializer implementation for <see cref="global::Comm.Core.Api.Shop.Iosverify.Request.Main"/>.
    /// </summary>
    /// <remarks>
    ///    The generated serializer class explicitly disables CodeDOM execution when the environment is running on full .NET framework.
    /// </remarks>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Comm_Core_Api_Shop_Iosverify_Request_MainSerializer : MessagePackSerializer<global::Comm.Core.Api.Shop.Iosverify.Request.Main> {
        
        /// <summary>
        /// A single string serializer serves both the "receipt" key and its value.
        /// </summary>
        private MessagePackSerializer<string> _serializer0;
        
        public Comm_Core_Api_Shop_Iosverify_Request_MainSerializer(SerializationContext context) : 
                base(context) {
            PolymorphismSchema schema0 = default(PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
        }
        
        protected override void PackToCore(global::MsgPack.Packer packer, global::Comm.Core.Api.Shop.Iosverify.Request.Main objectTree) {
            // The header count of 1 must match the single pair written below it.
            packer.PackMapHeader(1);
            this._serializer0.PackTo(packer, "receipt");
            this._serializer0.PackTo(packer, objectTree.receipt);
        }
        
        protected override global::Comm.Core.Api.Shop.Iosverify.Request.Main UnpackFromCore(global::MsgPack.Unpacker unpacker) {
            global::Comm.Core.Api.Shop.Iosverify.Request.Main result = default(global::Comm.Core.Api.Shop.Iosverify.Request.Main);
            result = new global::Comm.Core.Api.Shop.Iosverify.Request.Main();
            // Array form: position 0 is receipt. An empty array reads nothing and returns a Main
            // holding its constructor values.
            if (unpacker.IsArrayHeader) {
                int nullableLastIndex = default(int);
                int itemsCount0 = default(int);
                itemsCount0 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                string nullable = default(string);
                if ((nullableLastIndex < itemsCount0)) {
                    nullable = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Shop.Iosverify.Request.Main), "System.String receipt");
                }
                // A nil receipt is not assigned, so the constructor's value stays in place.
                if ((nullable != null)) {
                    result.receipt = nullable;
                }
                nullableLastIndex = (nullableLastIndex + 1);
            }
            else {
                int itemsCount1 = default(int);
                itemsCount1 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                // Map form: each pass reads a key, then either reads receipt or skips the unknown
                // value so the next pass starts on a key. If receipt is repeated, the last non-nil
                // value wins.
                for (int look = 0; (look < itemsCount1); look = (look + 1)) {
                    string memberName0 = default(string);
                    string nullable1 = default(string);
                    nullable1 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Shop.Iosverify.Request.Main), "MemberName");
                    if ((nullable1 != null)) {
                        memberName0 = nullable1;
                    }
                    else {
                        // A nil key is treated as an error rather than as an unknown key.
                        throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((memberName0 == "receipt")) {
                        string nullable2 = default(string);
                        nullable2 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Shop.Iosverify.Request.Main), "System.String receipt");
                        if ((nullable2 != null)) {
                            result.receipt = nullable2;
                        }
                    }
                    else {
                        unpacker.Skip();
                    }
                }
            }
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

/*
 * Converts a request object with two 64-bit card numbers to and from MessagePack. Packing always
 * writes a two-entry map keyed by the member names card_no_1 and card_no_2. The string serializer
 * writes the keys and the long serializer writes the values. Unpacking accepts either that map
 * form or a positional array form, and both give the same object. Members absent from the input
 * keep whatever value the new object starts with. The constructor fetches both serializer fields
 * from the context once, and every pack call reuses them.
 */
#pragma warning disable 1591

namespace MsgPack.Serialization.GeneratedSerializers {
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public class Comm_Core_Api_Work_Deck_Request_MainSerializer : MessagePackSerializer<Comm.Core.Api.Work.Deck.Request.Main> {
		
		/// <summary>
		/// Key serializer: writes each member name as a MessagePack string.
		/// </summary>
		private MessagePackSerializer<string> _serializer0;
		
		/// <summary>
		/// Value serializer shared by both card number members.
		/// </summary>
		private MessagePackSerializer<long> _serializer1;
		
		public Comm_Core_Api_Work_Deck_Request_MainSerializer(global::MsgPack.Serialization.SerializationContext context) : 
				base(context) {
			// No polymorphism schema is passed, so the context is asked for its ordinary
			// serializer for the type.
			global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema0 = null;
			this._serializer0 = context.GetSerializer<string>(schema0);
			global::MsgPack.Serialization.PolymorphismSchema schema1 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema1 = null;
			this._serializer1 = context.GetSerializer<long>(schema1);
		}
		
		protected override void PackToCore(global::MsgPack.Packer packer, global::Comm.Core.Api.Work.Deck.Request.Main objectTree) {
			// The header count must match the number of key/value pairs written below. Adding a
			// member means raising 2 and adding a pair, or readers will misalign.
			packer.PackMapHeader(2);
			this._serializer0.PackTo(packer, "card_no_1");
			this._serializer1.PackTo(packer, objectTree.card_no_1);
			this._serializer0.PackTo(packer, "card_no_2");
			this._serializer1.PackTo(packer, objectTree.card_no_2);
		}
		
		protected override global::Comm.Core.Api.Work.Deck.Request.Main UnpackFromCore(global::MsgPack.Unpacker unpacker) {
			global::Comm.Core.Api.Work.Deck.Request.Main result = default(global::Comm.Core.Api.Work.Deck.Request.Main);
			result = new global::Comm.Core.Api.Work.Deck.Request.Main();
			// Array form reads items by position: index 0 is card_no_1 and index 1 is card_no_2.
			// With a one-item array the second guard fails (1 < 1), so card_no_2 keeps its
			// default.
			if (unpacker.IsArrayHeader) {
				int unpacking = 0;
				int itemsCount = 0;
				itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				global::System.Nullable<long> nullablefield0 = default(global::System.Nullable<long>);
				if ((unpacking < itemsCount)) {
					nullablefield0 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt64Value(unpacker, typeof(global::Comm.Core.Api.Work.Deck.Request.Main), "Int64 card_no_1");
				}
				// A nil entry yields an empty nullable, so the member keeps its default instead of
				// being set to zero.
				if (nullablefield0.HasValue) {
					result.card_no_1 = nullablefield0.Value;
				}
				unpacking = (unpacking + 1);
				global::System.Nullable<long> nullablefield1 = default(global::System.Nullable<long>);
				if ((unpacking < itemsCount)) {
					nullablefield1 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt64Value(unpacker, typeof(global::Comm.Core.Api.Work.Deck.Request.Main), "Int64 card_no_2");
				}
				if (nullablefield1.HasValue) {
					result.card_no_2 = nullablefield1.Value;
				}
				unpacking = (unpacking + 1);
			}
			else {
				// Map form: keys may arrive in any order. Each pair is matched by name, and a
				// repeated key lets its later non-nil value win.
				int itemsCount = 0;
				itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				for (int i = 0; (i < itemsCount); i = (i + 1)) {
					string unpacked_MemberName = default(string);
					string unpacked_MemberName_nullable = default(string);
					unpacked_MemberName_nullable = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Work.Deck.Request.Main), "MemberName");
					if ((unpacked_MemberName_nullable != null)) {
						unpacked_MemberName = unpacked_MemberName_nullable;
					}
					else {
						// Map keys must be non-nil strings; a nil key aborts unpacking.
						throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
					}
					if ((unpacked_MemberName == "card_no_2")) {
						global::System.Nullable<long> nullablefield2 = default(global::System.Nullable<long>);
						nullablefield2 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt64Value(unpacker, typeof(global::Comm.Core.Api.Work.Deck.Request.Main), "Int64 card_no_2");
						if (nullablefield2.HasValue) {
							result.card_no_2 = nullablefield2.Value;
						}
					}
					else {
						if ((unpacked_MemberName == "card_no_1")) {
							global::System.Nullable<long> nullablefield3 = default(global::System.Nullable<long>);
							nullablefield3 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt64Value(unpacker, typeof(global::Comm.Core.Api.Work.Deck.Request.Main), "Int64 card_no_1");
							if (nullablefield3.HasValue) {
								result.card_no_1 = nullablefield3.Value;
							}
						}
						else {
							// Skip consumes the whole unrecognised value, including any nested
							// array or map, so the next iteration starts on a key.
							unpacker.Skip();
						}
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
#pragma warning restore 1591

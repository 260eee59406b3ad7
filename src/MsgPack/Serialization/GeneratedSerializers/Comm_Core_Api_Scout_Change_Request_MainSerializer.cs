/*
 * Converts Comm.Core.Api.Scout.Change.Request.Main, which holds two int IDs, to and from
 * MessagePack. Packing writes a two-entry map keyed card_id and scout_id. Unpacking reads back
 * that map or a two-item positional array. The constructor's string serializer writes the keys and
 * its Int32 serializer the values, while UnpackFromCore reads each ID as a nullable int through
 * UnpackHelpers and copies only actual numbers into a new Main.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using MsgPack;
using MsgPack.Serialization;

namespace MsgPack.Serialization.GeneratedSerializers {
	/// <summary>
	///		Serializer implementation for <see cref="T:Comm.Core.Api.Scout.Change.Request.Main"/>.
	/// </summary>
	/// <remarks>
	///		<note tyep="caution">
	///			This class is intended for MsgPack for CLI internal use.
	///			Do not use this class from your application directly.
	///			Any backward compatibility does not assured for this reason.
	///		</note>
	///	</remarks>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	public class Comm_Core_Api_Scout_Change_Request_MainSerializer : MessagePackSerializer<global::Comm.Core.Api.Scout.Change.Request.Main> {
		
		/// <summary>
		/// Used only for the two keys when packing.
		/// </summary>
		private MessagePackSerializer<global::System.String> _serializer0;
		
		/// <summary>
		/// Writes both IDs when packing; unpacking reads them through UnpackHelpers instead.
		/// </summary>
		private MessagePackSerializer<global::System.Int32> _serializer1;
		
		public Comm_Core_Api_Scout_Change_Request_MainSerializer(global::MsgPack.Serialization.SerializationContext context) : 
				base(context) {
			// A null schema asks the context for its default serializer of the type.
			global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema0 = null;
			this._serializer0 = context.GetSerializer<global::System.String>(schema0);
			global::MsgPack.Serialization.PolymorphismSchema schema1 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema1 = null;
			this._serializer1 = context.GetSerializer<global::System.Int32>(schema1);
		}
		
		protected override void PackToCore(global::MsgPack.Packer packer, global::Comm.Core.Api.Scout.Change.Request.Main objectTree) {
			// Two pairs follow, so the header is 2 and must track any member change.
			packer.PackMapHeader(2);
			// Alphabetical key order, matching the array branch's positions: 0 card_id, 1
			// scout_id.
			this._serializer0.PackTo(packer, "card_id");
			this._serializer1.PackTo(packer, objectTree.card_id);
			this._serializer0.PackTo(packer, "scout_id");
			this._serializer1.PackTo(packer, objectTree.scout_id);
		}
		
		protected override global::Comm.Core.Api.Scout.Change.Request.Main UnpackFromCore(global::MsgPack.Unpacker unpacker) {
			global::Comm.Core.Api.Scout.Change.Request.Main result = default(global::Comm.Core.Api.Scout.Change.Request.Main);
			result = new global::Comm.Core.Api.Scout.Change.Request.Main();
			// Array form: an array [7] sets card_id to 7 and leaves scout_id at its default, and
			// an empty array leaves both.
			if (unpacker.IsArrayHeader) {
				int nullableItemsCount = default(int);
				nullableItemsCount = 0;
				int itemsCount = default(int);
				itemsCount = UnpackHelpers.GetItemsCount(unpacker);
				global::System.Nullable<int> nullable_card_id = default(global::System.Nullable<int>);
				nullable_card_id = new global::System.Nullable<int>();
				// Each position is read only while the counter is below itemsCount.
				if (nullableItemsCount < itemsCount) {
					nullable_card_id = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Scout.Change.Request.Main), "Int32 card_id");
				}
				// A nil ID has no value and is not copied, keeping the constructor's value.
				if (nullable_card_id.HasValue) {
					result.card_id = nullable_card_id.Value;
				}
				// Incremented whether or not the position existed, so it always names the next
				// position.
				nullableItemsCount++;
				global::System.Nullable<int> nullable_scout_id = default(global::System.Nullable<int>);
				nullable_scout_id = new global::System.Nullable<int>();
				if (nullableItemsCount < itemsCount) {
					nullable_scout_id = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Scout.Change.Request.Main), "Int32 scout_id");
				}
				if (nullable_scout_id.HasValue) {
					result.scout_id = nullable_scout_id.Value;
				}
				nullableItemsCount++;
			} else {
				// Map form: memberCount key/value pairs in any order.
				int memberCount = default(int);
				memberCount = UnpackHelpers.GetItemsCount(unpacker);
				for (int i = 0; i < memberCount; i++) {
					string nullable_memberName = default(string);
					string nullable_memberName2 = default(string);
					// Keys must be non-nil strings; a nil key throws.
					nullable_memberName2 = UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Scout.Change.Request.Main), "MemberName");
					if (nullable_memberName2 != null) {
						nullable_memberName = nullable_memberName2;
					} else {
						throw SerializationExceptions.NewNullIsProhibited("MemberName");
					}
					// Exact, case-sensitive comparison; if an ID key appears twice, a later
					// non-nil value replaces the earlier one.
					if ((nullable_memberName == "scout_id")) {
						global::System.Nullable<int> nullable_scout_id2 = default(global::System.Nullable<int>);
						nullable_scout_id2 = new global::System.Nullable<int>();
						nullable_scout_id2 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Scout.Change.Request.Main), "Int32 scout_id");
						if (nullable_scout_id2.HasValue) {
							result.scout_id = nullable_scout_id2.Value;
						}
					} else {
						if ((nullable_memberName == "card_id")) {
							global::System.Nullable<int> nullable_card_id2 = default(global::System.Nullable<int>);
							nullable_card_id2 = new global::System.Nullable<int>();
							nullable_card_id2 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Scout.Change.Request.Main), "Int32 card_id");
							if (nullable_card_id2.HasValue) {
								result.card_id = nullable_card_id2.Value;
							}
						} else {
							// Values under unknown keys are skipped so the loop stays aligned on
							// keys.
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
			} else {
				return whenFalse;
			}
		}
	}
}

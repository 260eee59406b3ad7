/*
 * Converts a work-end request to and from MessagePack. It carries four int members (get_coin,
 * get_item_count, workarea_id, workspot_id) and a string hash. Packing writes a five-entry map in
 * alphabetical key order. The string serializer writes the keys and hash, and the int serializer
 * writes the other four values. Unpacking reads either that map, matching keys by name, or a
 * positional array in the same order as the pack. Members missing from the input or sent as nil
 * keep the values the new object starts with.
 */
#pragma warning disable 1591

namespace MsgPack.Serialization.GeneratedSerializers {
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public class Comm_Core_Api_Work_End_Request_MainSerializer : MessagePackSerializer<Comm.Core.Api.Work.End.Request.Main> {
		
		/// <summary>
		/// Writes all five keys as well as the hash value.
		/// </summary>
		private MessagePackSerializer<string> _serializer0;
		
		/// <summary>
		/// Shared by the four integer members.
		/// </summary>
		private MessagePackSerializer<int> _serializer1;
		
		public Comm_Core_Api_Work_End_Request_MainSerializer(global::MsgPack.Serialization.SerializationContext context) : 
				base(context) {
			// Both lookups happen once here; PackToCore reuses the cached serializers on every
			// call.
			global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema0 = null;
			this._serializer0 = context.GetSerializer<string>(schema0);
			global::MsgPack.Serialization.PolymorphismSchema schema1 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema1 = null;
			this._serializer1 = context.GetSerializer<int>(schema1);
		}
		
		protected override void PackToCore(global::MsgPack.Packer packer, global::Comm.Core.Api.Work.End.Request.Main objectTree) {
			// Five pairs follow. Changing a member means keeping this count, the pairs below and
			// the array positions in UnpackFromCore in step.
			packer.PackMapHeader(5);
			this._serializer0.PackTo(packer, "get_coin");
			this._serializer1.PackTo(packer, objectTree.get_coin);
			this._serializer0.PackTo(packer, "get_item_count");
			this._serializer1.PackTo(packer, objectTree.get_item_count);
			this._serializer0.PackTo(packer, "hash");
			this._serializer0.PackTo(packer, objectTree.hash);
			this._serializer0.PackTo(packer, "workarea_id");
			this._serializer1.PackTo(packer, objectTree.workarea_id);
			this._serializer0.PackTo(packer, "workspot_id");
			this._serializer1.PackTo(packer, objectTree.workspot_id);
		}
		
		protected override global::Comm.Core.Api.Work.End.Request.Main UnpackFromCore(global::MsgPack.Unpacker unpacker) {
			global::Comm.Core.Api.Work.End.Request.Main result = default(global::Comm.Core.Api.Work.End.Request.Main);
			result = new global::Comm.Core.Api.Work.End.Request.Main();
			// Array form, by position: 0 get_coin, 1 get_item_count, 2 hash, 3 workarea_id, 4
			// workspot_id. With itemsCount 4, slots 0 to 3 are read and workspot_id keeps its
			// default, since the guard 4 < 4 fails.
			if (unpacker.IsArrayHeader) {
				int unpacking = 0;
				int itemsCount = 0;
				itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				global::System.Nullable<int> nullablefield0 = default(global::System.Nullable<int>);
				if ((unpacking < itemsCount)) {
					nullablefield0 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Work.End.Request.Main), "Int32 get_coin");
				}
				// A nil entry leaves the nullable empty, so get_coin is not overwritten with 0.
				if (nullablefield0.HasValue) {
					result.get_coin = nullablefield0.Value;
				}
				unpacking = (unpacking + 1);
				global::System.Nullable<int> nullablefield1 = default(global::System.Nullable<int>);
				if ((unpacking < itemsCount)) {
					nullablefield1 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Work.End.Request.Main), "Int32 get_item_count");
				}
				if (nullablefield1.HasValue) {
					result.get_item_count = nullablefield1.Value;
				}
				unpacking = (unpacking + 1);
				string objectResult0 = default(string);
				if ((unpacking < itemsCount)) {
					// hash is read as a string; nil gives null, and null never replaces the
					// member.
					objectResult0 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Work.End.Request.Main), "System.String hash");
				}
				if ((objectResult0 != null)) {
					result.hash = objectResult0;
				}
				unpacking = (unpacking + 1);
				global::System.Nullable<int> nullablefield2 = default(global::System.Nullable<int>);
				if ((unpacking < itemsCount)) {
					nullablefield2 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Work.End.Request.Main), "Int32 workarea_id");
				}
				if (nullablefield2.HasValue) {
					result.workarea_id = nullablefield2.Value;
				}
				// The counter advances even when the slot was not read, keeping later guards tied
				// to their fixed positions.
				unpacking = (unpacking + 1);
				global::System.Nullable<int> nullablefield3 = default(global::System.Nullable<int>);
				if ((unpacking < itemsCount)) {
					nullablefield3 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Work.End.Request.Main), "Int32 workspot_id");
				}
				if (nullablefield3.HasValue) {
					result.workspot_id = nullablefield3.Value;
				}
				unpacking = (unpacking + 1);
			}
			else {
				// Map form: each of the itemsCount entries is a key followed by a value. The key
				// picks the member, and a key seen twice lets its later non-nil value win.
				int itemsCount = 0;
				itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				for (int i = 0; (i < itemsCount); i = (i + 1)) {
					string unpacked_MemberName = default(string);
					string unpacked_MemberName_nullable = default(string);
					unpacked_MemberName_nullable = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Work.End.Request.Main), "MemberName");
					if ((unpacked_MemberName_nullable != null)) {
						unpacked_MemberName = unpacked_MemberName_nullable;
					}
					else {
						// Map keys must be non-nil strings; a nil key ends unpacking with an
						// error.
						throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
					}
					// Keys are tested in reverse pack order; since each key matches at most one
					// branch, the order of tests does not change the result.
					if ((unpacked_MemberName == "workspot_id")) {
						global::System.Nullable<int> nullablefield4 = default(global::System.Nullable<int>);
						nullablefield4 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Work.End.Request.Main), "Int32 workspot_id");
						if (nullablefield4.HasValue) {
							result.workspot_id = nullablefield4.Value;
						}
					}
					else {
						if ((unpacked_MemberName == "workarea_id")) {
							global::System.Nullable<int> nullablefield5 = default(global::System.Nullable<int>);
							nullablefield5 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Work.End.Request.Main), "Int32 workarea_id");
							if (nullablefield5.HasValue) {
								result.workarea_id = nullablefield5.Value;
							}
						}
						else {
							if ((unpacked_MemberName == "hash")) {
								string objectResult1 = default(string);
								objectResult1 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Work.End.Request.Main), "System.String hash");
								if ((objectResult1 != null)) {
									result.hash = objectResult1;
								}
							}
							else {
								if ((unpacked_MemberName == "get_item_count")) {
									global::System.Nullable<int> nullablefield6 = default(global::System.Nullable<int>);
									nullablefield6 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Work.End.Request.Main), "Int32 get_item_count");
									if (nullablefield6.HasValue) {
										result.get_item_count = nullablefield6.Value;
									}
								}
								else {
									if ((unpacked_MemberName == "get_coin")) {
										global::System.Nullable<int> nullablefield7 = default(global::System.Nullable<int>);
										nullablefield7 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Work.End.Request.Main), "Int32 get_coin");
										if (nullablefield7.HasValue) {
											result.get_coin = nullablefield7.Value;
										}
									}
									else {
										// An unrecognised key's value is skipped in full, so the
										// reader stays aligned on the next key and that data is
										// dropped.
										unpacker.Skip();
									}
								}
							}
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

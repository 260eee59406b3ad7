/*
 * Converts Comm.Core.Api.Scout.Change.Response.Main to and from MessagePack. It holds an item save
 * info object, an item event info object stored as scout, and an array of limited scout objects.
 * PackToCore writes a three-entry map using the string serializer for keys and one dedicated
 * serializer per member, and UnpackFromCore accepts that map or a positional array. Each member
 * value may be a collection, so every read follows one pattern: Read to reach the value, then
 * either the member's serializer directly for a scalar such as nil, or a subtree unpacker,
 * disposed afterwards, for a map or array. Absent or nil members keep the values of a freshly
 * constructed Main.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using MsgPack;
using MsgPack.Serialization;

namespace MsgPack.Serialization.GeneratedSerializers {
	/// <summary>
	///		Serializer implementation for <see cref="T:Comm.Core.Api.Scout.Change.Response.Main"/>.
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
	public class Comm_Core_Api_Scout_Change_Response_MainSerializer : MessagePackSerializer<global::Comm.Core.Api.Scout.Change.Response.Main> {
		
		/// <summary>
		/// Writes the three keys when packing; unpacking does not use it.
		/// </summary>
		private MessagePackSerializer<global::System.String> _serializer0;
		
		/// <summary>
		/// Packs and unpacks item_save_info.
		/// </summary>
		private MessagePackSerializer<global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject> _serializer1;
		
		/// <summary>
		/// Packs and unpacks the scout member, whose type is ItemEventInfoRootObject.
		/// </summary>
		private MessagePackSerializer<global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject> _serializer2;
		
		/// <summary>
		/// Handles u_scout_limited as a whole array, elements included.
		/// </summary>
		private MessagePackSerializer<global::Comm.Core.Api.GenericObjects.User.UScoutLimited.UScoutLimitedObject[]> _serializer3;
		
		public Comm_Core_Api_Scout_Change_Response_MainSerializer(global::MsgPack.Serialization.SerializationContext context) : 
				base(context) {
			// Each lookup passes a null schema, asking the context for its default serializer of
			// that type.
			global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema0 = null;
			this._serializer0 = context.GetSerializer<global::System.String>(schema0);
			global::MsgPack.Serialization.PolymorphismSchema schema1 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema1 = null;
			this._serializer1 = context.GetSerializer<global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject>(schema1);
			global::MsgPack.Serialization.PolymorphismSchema schema2 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema2 = null;
			this._serializer2 = context.GetSerializer<global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject>(schema2);
			global::MsgPack.Serialization.PolymorphismSchema schema3 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema3 = null;
			this._serializer3 = context.GetSerializer<global::Comm.Core.Api.GenericObjects.User.UScoutLimited.UScoutLimitedObject[]>(schema3);
		}
		
		protected override void PackToCore(global::MsgPack.Packer packer, global::Comm.Core.Api.Scout.Change.Response.Main objectTree) {
			// Three pairs follow; the header count must match them or a reader misaligns later
			// values.
			packer.PackMapHeader(3);
			// Alphabetical key order, matching the array branch positions: 0 item_save_info, 1
			// scout, 2 u_scout_limited.
			this._serializer0.PackTo(packer, "item_save_info");
			this._serializer1.PackTo(packer, objectTree.item_save_info);
			this._serializer0.PackTo(packer, "scout");
			this._serializer2.PackTo(packer, objectTree.scout);
			this._serializer0.PackTo(packer, "u_scout_limited");
			this._serializer3.PackTo(packer, objectTree.u_scout_limited);
		}
		
		protected override global::Comm.Core.Api.Scout.Change.Response.Main UnpackFromCore(global::MsgPack.Unpacker unpacker) {
			global::Comm.Core.Api.Scout.Change.Response.Main result = default(global::Comm.Core.Api.Scout.Change.Response.Main);
			result = new global::Comm.Core.Api.Scout.Change.Response.Main();
			// Array form: members are matched by position in the order written by PackToCore.
			if (unpacker.IsArrayHeader) {
				int nullableItemsCount = default(int);
				// Counter of the position being read; with itemsCount 2, for example,
				// u_scout_limited is never read and keeps its default.
				nullableItemsCount = 0;
				int itemsCount = default(int);
				itemsCount = UnpackHelpers.GetItemsCount(unpacker);
				global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject nullable_item_save_info = default(global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject);
				if (nullableItemsCount < itemsCount) {
					// Read moves onto the member's first token so its kind can be tested; if
					// nothing can be read, the fixed position (0 here) is reported as missing.
					if (!unpacker.Read()) {
						throw SerializationExceptions.NewMissingItem(0);
					}
					// A scalar such as nil goes straight to the member serializer, and a map or
					// array goes through a subtree unpacker confined to that collection.
					if (!unpacker.IsArrayHeader && !unpacker.IsMapHeader) {
						nullable_item_save_info = this._serializer1.UnpackFrom(unpacker);
					} else {
						global::MsgPack.Unpacker subtreeUnpacker1 = default(global::MsgPack.Unpacker);
						subtreeUnpacker1 = unpacker.ReadSubtree();
						// The finally block disposes the subtree reader even if the nested unpack
						// throws.
						try {
							nullable_item_save_info = this._serializer1.UnpackFrom(subtreeUnpacker1);
						}
						finally {
							if (subtreeUnpacker1 != null) {
								subtreeUnpacker1.Dispose();
							}
						}
					}
				}
				// A null result is not assigned, leaving the constructor's value.
				if (nullable_item_save_info != null) {
					result.item_save_info = nullable_item_save_info;
				}
				// Incremented even when the position was absent, so it always equals the next
				// member's index.
				nullableItemsCount++;
				global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject nullable_scout = default(global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject);
				if (nullableItemsCount < itemsCount) {
					if (!unpacker.Read()) {
						// A failed Read here reports position 1.
						throw SerializationExceptions.NewMissingItem(1);
					}
					if (!unpacker.IsArrayHeader && !unpacker.IsMapHeader) {
						nullable_scout = this._serializer2.UnpackFrom(unpacker);
					} else {
						global::MsgPack.Unpacker subtreeUnpacker3 = default(global::MsgPack.Unpacker);
						subtreeUnpacker3 = unpacker.ReadSubtree();
						try {
							nullable_scout = this._serializer2.UnpackFrom(subtreeUnpacker3);
						}
						finally {
							if (subtreeUnpacker3 != null) {
								subtreeUnpacker3.Dispose();
							}
						}
					}
				}
				if (nullable_scout != null) {
					result.scout = nullable_scout;
				}
				nullableItemsCount++;
				global::Comm.Core.Api.GenericObjects.User.UScoutLimited.UScoutLimitedObject[] nullable_u_scout_limited = default(global::Comm.Core.Api.GenericObjects.User.UScoutLimited.UScoutLimitedObject[]);
				// An array value always has an array header, so a non-nil u_scout_limited is read
				// through the subtree path.
				if (nullableItemsCount < itemsCount) {
					if (!unpacker.Read()) {
						throw SerializationExceptions.NewMissingItem(2);
					}
					if (!unpacker.IsArrayHeader && !unpacker.IsMapHeader) {
						nullable_u_scout_limited = this._serializer3.UnpackFrom(unpacker);
					} else {
						global::MsgPack.Unpacker subtreeUnpacker5 = default(global::MsgPack.Unpacker);
						subtreeUnpacker5 = unpacker.ReadSubtree();
						try {
							nullable_u_scout_limited = this._serializer3.UnpackFrom(subtreeUnpacker5);
						}
						finally {
							if (subtreeUnpacker5 != null) {
								subtreeUnpacker5.Dispose();
							}
						}
					}
				}
				if (nullable_u_scout_limited != null) {
					result.u_scout_limited = nullable_u_scout_limited;
				}
				nullableItemsCount++;
			} else {
				// Map form: memberCount key/value pairs in any order, each value chosen by its
				// key.
				int memberCount = default(int);
				memberCount = UnpackHelpers.GetItemsCount(unpacker);
				for (int i = 0; i < memberCount; i++) {
					string nullable_memberName = default(string);
					string nullable_memberName2 = default(string);
					// Keys must be non-nil strings; a nil key throws.
					nullable_memberName2 = UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Scout.Change.Response.Main), "MemberName");
					if (nullable_memberName2 != null) {
						nullable_memberName = nullable_memberName2;
					} else {
						throw SerializationExceptions.NewNullIsProhibited("MemberName");
					}
					// Exact, case-sensitive comparisons whose order does not matter; a repeated
					// key lets a later non-null value overwrite the earlier one.
					if ((nullable_memberName == "u_scout_limited")) {
						global::Comm.Core.Api.GenericObjects.User.UScoutLimited.UScoutLimitedObject[] nullable_u_scout_limited2 = default(global::Comm.Core.Api.GenericObjects.User.UScoutLimited.UScoutLimitedObject[]);
						if (!unpacker.Read()) {
							// In the map form a missing value is reported by the pair index i, not
							// by a fixed position.
							throw SerializationExceptions.NewMissingItem(i);
						}
						if (!unpacker.IsArrayHeader && !unpacker.IsMapHeader) {
							nullable_u_scout_limited2 = this._serializer3.UnpackFrom(unpacker);
						} else {
							global::MsgPack.Unpacker subtreeUnpacker7 = default(global::MsgPack.Unpacker);
							subtreeUnpacker7 = unpacker.ReadSubtree();
							try {
								nullable_u_scout_limited2 = this._serializer3.UnpackFrom(subtreeUnpacker7);
							}
							finally {
								if (subtreeUnpacker7 != null) {
									subtreeUnpacker7.Dispose();
								}
							}
						}
						if (nullable_u_scout_limited2 != null) {
							result.u_scout_limited = nullable_u_scout_limited2;
						}
					} else {
						if ((nullable_memberName == "scout")) {
							global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject nullable_scout2 = default(global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject);
							if (!unpacker.Read()) {
								throw SerializationExceptions.NewMissingItem(i);
							}
							if (!unpacker.IsArrayHeader && !unpacker.IsMapHeader) {
								nullable_scout2 = this._serializer2.UnpackFrom(unpacker);
							} else {
								global::MsgPack.Unpacker subtreeUnpacker9 = default(global::MsgPack.Unpacker);
								subtreeUnpacker9 = unpacker.ReadSubtree();
								try {
									nullable_scout2 = this._serializer2.UnpackFrom(subtreeUnpacker9);
								}
								finally {
									if (subtreeUnpacker9 != null) {
										subtreeUnpacker9.Dispose();
									}
								}
							}
							if (nullable_scout2 != null) {
								result.scout = nullable_scout2;
							}
						} else {
							if ((nullable_memberName == "item_save_info")) {
								global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject nullable_item_save_info2 = default(global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject);
								if (!unpacker.Read()) {
									throw SerializationExceptions.NewMissingItem(i);
								}
								if (!unpacker.IsArrayHeader && !unpacker.IsMapHeader) {
									nullable_item_save_info2 = this._serializer1.UnpackFrom(unpacker);
								} else {
									global::MsgPack.Unpacker subtreeUnpacker11 = default(global::MsgPack.Unpacker);
									subtreeUnpacker11 = unpacker.ReadSubtree();
									try {
										nullable_item_save_info2 = this._serializer1.UnpackFrom(subtreeUnpacker11);
									}
									finally {
										if (subtreeUnpacker11 != null) {
											subtreeUnpacker11.Dispose();
										}
									}
								}
								if (nullable_item_save_info2 != null) {
									result.item_save_info = nullable_item_save_info2;
								}
							} else {
								// Values under unrecognised keys are skipped so the next iteration
								// starts on a key.
								unpacker.Skip();
							}
						}
					}
				}
			}
			// An empty map or array returns a Main holding only the constructor's values.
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

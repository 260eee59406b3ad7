/*
 * Converts the top-level response envelope to and from MessagePack. It holds a nested body of type
 * Response.Main plus seven status and diagnostic fields. Packing always writes an eight-entry map
 * with keys in fixed alphabetical order. Strings go through the shared string serializer,
 * exception_line and status_code through the int serializer, and body through the Main serializer
 * from the context, which handles its own workspot array. Unpacking accepts either that map or a
 * positional array in which slot i holds the i-th key of the pack order. Members absent or nil in
 * the input keep their starting values.
 */
#pragma warning disable 1591

namespace MsgPack.Serialization.GeneratedSerializers {
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	public class Comm_Core_Api_Work_Deck_Response_RootSerializer : MessagePackSerializer<Comm.Core.Api.Work.Deck.Response.Root> {
		
		/// <summary>
		/// Used both for every map key and for the five string-valued members.
		/// </summary>
		private MessagePackSerializer<string> _serializer0;
		
		/// <summary>
		/// Nested serializer for body; packing and unpacking of the body's own fields is delegated
		/// to it.
		/// </summary>
		private MessagePackSerializer<Comm.Core.Api.Work.Deck.Response.Main> _serializer1;
		
		/// <summary>
		/// Shared by exception_line and status_code.
		/// </summary>
		private MessagePackSerializer<int> _serializer2;
		
		public Comm_Core_Api_Work_Deck_Response_RootSerializer(global::MsgPack.Serialization.SerializationContext context) : 
				base(context) {
			global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema0 = null;
			this._serializer0 = context.GetSerializer<string>(schema0);
			global::MsgPack.Serialization.PolymorphismSchema schema1 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema1 = null;
			this._serializer1 = context.GetSerializer<Comm.Core.Api.Work.Deck.Response.Main>(schema1);
			global::MsgPack.Serialization.PolymorphismSchema schema2 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema2 = null;
			this._serializer2 = context.GetSerializer<int>(schema2);
		}
		
		protected override void PackToCore(global::MsgPack.Packer packer, global::Comm.Core.Api.Work.Deck.Response.Root objectTree) {
			// Eight pairs follow. The count must equal the pairs written, and the order here is
			// the slot order the array branch below expects.
			packer.PackMapHeader(8);
			this._serializer0.PackTo(packer, "body");
			this._serializer1.PackTo(packer, objectTree.body);
			this._serializer0.PackTo(packer, "dialog_message");
			this._serializer0.PackTo(packer, objectTree.dialog_message);
			this._serializer0.PackTo(packer, "error_message");
			this._serializer0.PackTo(packer, objectTree.error_message);
			this._serializer0.PackTo(packer, "exception_file");
			this._serializer0.PackTo(packer, objectTree.exception_file);
			this._serializer0.PackTo(packer, "exception_line");
			this._serializer2.PackTo(packer, objectTree.exception_line);
			this._serializer0.PackTo(packer, "execute_date");
			this._serializer0.PackTo(packer, objectTree.execute_date);
			this._serializer0.PackTo(packer, "reason_phrase");
			this._serializer0.PackTo(packer, objectTree.reason_phrase);
			this._serializer0.PackTo(packer, "status_code");
			this._serializer2.PackTo(packer, objectTree.status_code);
		}
		
		protected override global::Comm.Core.Api.Work.Deck.Response.Root UnpackFromCore(global::MsgPack.Unpacker unpacker) {
			global::Comm.Core.Api.Work.Deck.Response.Root result = default(global::Comm.Core.Api.Work.Deck.Response.Root);
			result = new global::Comm.Core.Api.Work.Deck.Response.Root();
			// Array form, by position: 0 body, 1 dialog_message, 2 error_message, 3
			// exception_file, 4 exception_line, 5 execute_date, 6 reason_phrase, 7 status_code.
			// Each read is guarded by unpacking < itemsCount. A 3-item array fills body,
			// dialog_message and error_message and leaves the other five at their defaults.
			if (unpacker.IsArrayHeader) {
				int unpacking = 0;
				int itemsCount = 0;
				itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				global::Comm.Core.Api.Work.Deck.Response.Main objectResult0 = default(global::Comm.Core.Api.Work.Deck.Response.Main);
				if ((unpacking < itemsCount)) {
					// Read advances onto the body value; running out of input raises a
					// missing-item error for position 0.
					if ((unpacker.Read() == false)) {
						throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
					}
					// A scalar such as nil goes straight to the body serializer. A nested array or
					// map is read through a subtree reader scoped to that collection.
					if (((unpacker.IsArrayHeader == false) 
								&& (unpacker.IsMapHeader == false))) {
						objectResult0 = this._serializer1.UnpackFrom(unpacker);
					}
					else {
						global::MsgPack.Unpacker disposable_unpacker = default(global::MsgPack.Unpacker);
						disposable_unpacker = unpacker.ReadSubtree();
						try {
							objectResult0 = this._serializer1.UnpackFrom(disposable_unpacker);
						}
						finally {
							// Disposal runs in finally so the subtree is released even when the
							// body fails to unpack.
							if ((disposable_unpacker != null)) {
								disposable_unpacker.Dispose();
							}
						}
					}
				}
				// Only a non-null body replaces the starting value.
				if ((objectResult0 != null)) {
					result.body = objectResult0;
				}
				// The counter rises after every slot, read or not, so each guard compares against
				// that slot's fixed position.
				unpacking = (unpacking + 1);
				string objectResult1 = default(string);
				if ((unpacking < itemsCount)) {
					// The string helper reads the next value itself, unlike body, which needed an
					// explicit Read first.
					objectResult1 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Work.Deck.Response.Root), "System.String dialog_message");
				}
				if ((objectResult1 != null)) {
					result.dialog_message = objectResult1;
				}
				unpacking = (unpacking + 1);
				string objectResult2 = default(string);
				if ((unpacking < itemsCount)) {
					objectResult2 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Work.Deck.Response.Root), "System.String error_message");
				}
				if ((objectResult2 != null)) {
					result.error_message = objectResult2;
				}
				unpacking = (unpacking + 1);
				string objectResult3 = default(string);
				if ((unpacking < itemsCount)) {
					objectResult3 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Work.Deck.Response.Root), "System.String exception_file");
				}
				if ((objectResult3 != null)) {
					result.exception_file = objectResult3;
				}
				unpacking = (unpacking + 1);
				// Int members unpack into a nullable so nil can be told apart from 0; only an
				// actual number is stored.
				global::System.Nullable<int> nullablefield0 = default(global::System.Nullable<int>);
				if ((unpacking < itemsCount)) {
					nullablefield0 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Work.Deck.Response.Root), "Int32 exception_line");
				}
				if (nullablefield0.HasValue) {
					result.exception_line = nullablefield0.Value;
				}
				unpacking = (unpacking + 1);
				string objectResult4 = default(string);
				if ((unpacking < itemsCount)) {
					objectResult4 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Work.Deck.Response.Root), "System.String execute_date");
				}
				if ((objectResult4 != null)) {
					result.execute_date = objectResult4;
				}
				unpacking = (unpacking + 1);
				string objectResult5 = default(string);
				if ((unpacking < itemsCount)) {
					objectResult5 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Work.Deck.Response.Root), "System.String reason_phrase");
				}
				if ((objectResult5 != null)) {
					result.reason_phrase = objectResult5;
				}
				unpacking = (unpacking + 1);
				global::System.Nullable<int> nullablefield1 = default(global::System.Nullable<int>);
				if ((unpacking < itemsCount)) {
					nullablefield1 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Work.Deck.Response.Root), "Int32 status_code");
				}
				if (nullablefield1.HasValue) {
					result.status_code = nullablefield1.Value;
				}
				unpacking = (unpacking + 1);
			}
			else {
				// Map form: keys are tested in reverse pack order, status_code first and body
				// last. Each key matches at most one branch, so the test order does not change the
				// outcome. A repeated key overwrites the earlier value when the new one is
				// non-nil.
				int itemsCount = 0;
				itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				for (int i = 0; (i < itemsCount); i = (i + 1)) {
					string unpacked_MemberName = default(string);
					string unpacked_MemberName_nullable = default(string);
					unpacked_MemberName_nullable = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Work.Deck.Response.Root), "MemberName");
					if ((unpacked_MemberName_nullable != null)) {
						unpacked_MemberName = unpacked_MemberName_nullable;
					}
					else {
						// A nil key cannot name a member, so unpacking stops with an error.
						throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
					}
					if ((unpacked_MemberName == "status_code")) {
						global::System.Nullable<int> nullablefield2 = default(global::System.Nullable<int>);
						nullablefield2 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Work.Deck.Response.Root), "Int32 status_code");
						if (nullablefield2.HasValue) {
							result.status_code = nullablefield2.Value;
						}
					}
					else {
						if ((unpacked_MemberName == "reason_phrase")) {
							string objectResult6 = default(string);
							objectResult6 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Work.Deck.Response.Root), "System.String reason_phrase");
							if ((objectResult6 != null)) {
								result.reason_phrase = objectResult6;
							}
						}
						else {
							if ((unpacked_MemberName == "execute_date")) {
								string objectResult7 = default(string);
								objectResult7 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Work.Deck.Response.Root), "System.String execute_date");
								if ((objectResult7 != null)) {
									result.execute_date = objectResult7;
								}
							}
							else {
								if ((unpacked_MemberName == "exception_line")) {
									global::System.Nullable<int> nullablefield3 = default(global::System.Nullable<int>);
									nullablefield3 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Work.Deck.Response.Root), "Int32 exception_line");
									if (nullablefield3.HasValue) {
										result.exception_line = nullablefield3.Value;
									}
								}
								else {
									if ((unpacked_MemberName == "exception_file")) {
										string objectResult8 = default(string);
										objectResult8 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Work.Deck.Response.Root), "System.String exception_file");
										if ((objectResult8 != null)) {
											result.exception_file = objectResult8;
										}
									}
									else {
										if ((unpacked_MemberName == "error_message")) {
											string objectResult9 = default(string);
											objectResult9 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Work.Deck.Response.Root), "System.String error_message");
											if ((objectResult9 != null)) {
												result.error_message = objectResult9;
											}
										}
										else {
											if ((unpacked_MemberName == "dialog_message")) {
												string objectResult10 = default(string);
												objectResult10 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Work.Deck.Response.Root), "System.String dialog_message");
												if ((objectResult10 != null)) {
													result.dialog_message = objectResult10;
												}
											}
											else {
												// body alone goes through the nested serializer, so
												// it repeats the explicit Read and subtree handling
												// used in the array branch.
												if ((unpacked_MemberName == "body")) {
													global::Comm.Core.Api.Work.Deck.Response.Main objectResult11 = default(global::Comm.Core.Api.Work.Deck.Response.Main);
													if ((unpacker.Read() == false)) {
														// The error carries the map entry index i rather
														// than a fixed slot.
														throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
													}
													if (((unpacker.IsArrayHeader == false) 
																&& (unpacker.IsMapHeader == false))) {
														objectResult11 = this._serializer1.UnpackFrom(unpacker);
													}
													else {
														global::MsgPack.Unpacker disposable_unpacker = default(global::MsgPack.Unpacker);
														disposable_unpacker = unpacker.ReadSubtree();
														try {
															objectResult11 = this._serializer1.UnpackFrom(disposable_unpacker);
														}
														finally {
															if ((disposable_unpacker != null)) {
																disposable_unpacker.Dispose();
															}
														}
													}
													if ((objectResult11 != null)) {
														result.body = objectResult11;
													}
												}
												else {
													// An unrecognised key has its whole value skipped,
													// so the next iteration starts on a key and the data
													// is dropped.
													unpacker.Skip();
												}
											}
										}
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

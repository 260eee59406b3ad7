/*
 * Converts six response types (the mypage root response, four login-bonus objects and the network
 * config body) to and from MessagePack, with one MessagePackSerializer subclass per type. Each
 * constructor fetches the element serializers it needs from the shared SerializationContext once
 * and keeps them in fields, so PackToCore and UnpackFromCore reuse them on every call. Packing
 * always writes a map of key/value pairs. Unpacking accepts either that map form, matched by key
 * with unknown keys skipped, or a positional array whose items follow the same order in which the
 * packer writes its keys. The root serializer hands its body member to whatever serializer the
 * context supplies for Main.
 */
using System;

namespace MsgPack.Serialization.GeneratedSerializers {
	/// <summary>
	/// Serializes the Root envelope, which holds eight members: a Main body, five strings
	/// (dialog_message, error_message, exception_file, execute_date, reason_phrase) and two ints
	/// (exception_line, status_code).
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public class Comm_Core_Api_Mypage_Mypage_Response_RootSerializer : MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.Mypage.Mypage.Response.Root> {
		
		/// <summary>
		/// String serializer used for two jobs: it writes all eight map keys and it writes the five
		/// string member values.
		/// </summary>
		private MsgPack.Serialization.MessagePackSerializer<string> _serializer0;
		
		/// <summary>
		/// Serializer for the nested body, taken from the context, so how a Main is encoded is
		/// decided wherever the context gets it, not in this class.
		/// </summary>
		private MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.Mypage.Mypage.Response.Main> _serializer1;
		
		/// <summary>
		/// Shared by exception_line and status_code, both plain ints.
		/// </summary>
		private MsgPack.Serialization.MessagePackSerializer<int> _serializer2;
		
		/// <summary>
		/// Fills all three serializer fields before any pack or unpack call can use them; each
		/// lookup passes a null PolymorphismSchema, so no polymorphism settings are supplied.
		/// </summary>
		public Comm_Core_Api_Mypage_Mypage_Response_RootSerializer(MsgPack.Serialization.SerializationContext context) : 
				base(context) {
			MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
			schema0 = null;
			this._serializer0 = context.GetSerializer<string>(schema0);
			MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
			schema1 = null;
			this._serializer1 = context.GetSerializer<Comm.Core.Api.Mypage.Mypage.Response.Main>(schema1);
			MsgPack.Serialization.PolymorphismSchema schema2 = default(MsgPack.Serialization.PolymorphismSchema);
			schema2 = null;
			this._serializer2 = context.GetSerializer<int>(schema2);
		}
		
		/// <summary>
		/// The header count of 8 must equal the number of key/value pairs written below; adding or
		/// removing a member without changing both leaves a map that readers cannot parse
		/// correctly.
		/// </summary>
		protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Mypage.Mypage.Response.Root objectTree) {
			packer.PackMapHeader(8);
			// The order of the pairs written here is the order the array branch of UnpackFromCore
			// reads items by position, so reordering one side alone would shift values into the
			// wrong members.
			this._serializer0.PackTo(packer, "body");
			this._serializer1.PackTo(packer, objectTree.body);
			this._serializer0.PackTo(packer, "dialog_message");
			this._serializer0.PackTo(packer, objectTree.dialog_message);
			this._serializer0.PackTo(packer, "error_message");
			this._serializer0.PackTo(packer, objectTree.error_message);
			this._serializer0.PackTo(packer, "exception_file");
			this._serializer0.PackTo(packer, objectTree.exception_file);
			this._serializer0.PackTo(packer, "exception_line");
			// Written as a plain int, so a zero line number is packed as 0 rather than left out.
			this._serializer2.PackTo(packer, objectTree.exception_line);
			this._serializer0.PackTo(packer, "execute_date");
			this._serializer0.PackTo(packer, objectTree.execute_date);
			this._serializer0.PackTo(packer, "reason_phrase");
			this._serializer0.PackTo(packer, objectTree.reason_phrase);
			this._serializer0.PackTo(packer, "status_code");
			this._serializer2.PackTo(packer, objectTree.status_code);
		}
		
		/// <summary>
		/// Starts from a freshly constructed Root, so any member that the input omits or sends as
		/// nil keeps the value the new object starts with.
		/// </summary>
		protected override Comm.Core.Api.Mypage.Mypage.Response.Root UnpackFromCore(MsgPack.Unpacker unpacker) {
			Comm.Core.Api.Mypage.Mypage.Response.Root result = default(Comm.Core.Api.Mypage.Mypage.Response.Root);
			result = new Comm.Core.Api.Mypage.Mypage.Response.Root();
			// Array form: items are taken by position. For example, a 3-item array fills body,
			// dialog_message and error_message, and the other five members keep their starting
			// values.
			if (unpacker.IsArrayHeader) {
				int unpacking0 = 0;
				int unpackingLength0 = 0;
				// Reads the item count from the array header the unpacker is positioned on.
				unpackingLength0 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				Comm.Core.Api.Mypage.Mypage.Response.Main nullable0 = default(Comm.Core.Api.Mypage.Mypage.Response.Main);
				// Each positional read is guarded by the counter against the header length, so a
				// short array stops filling members instead of reading items it does not contain.
				if ((unpacking0 < unpackingLength0)) {
					// Moves onto the body item; a false result means the input ended before the
					// item the header announced, reported as item 0.
					if ((unpacker.Read() == false)) {
						throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
					}
					// A scalar such as nil goes straight to the Main serializer; an array or map
					// goes through ReadSubtree so the nested serializer reads only the body's own
					// entries, and disposing it in finally lets the outer unpacker continue with
					// the next item even when unpacking the body throws.
					if (!unpacker.IsArrayHeader && !unpacker.IsMapHeader) {
						nullable0 = this._serializer1.UnpackFrom(unpacker);
					}
					else {
						MsgPack.Unpacker disposable1 = default(MsgPack.Unpacker);
						disposable1 = unpacker.ReadSubtree();
						try {
							nullable0 = this._serializer1.UnpackFrom(disposable1);
						}
						finally {
							if ((disposable1 != null)) {
								disposable1.Dispose();
							}
						}
					}
				}
				// A null body, for example from a nil item, leaves the starting value of
				// result.body in place.
				if ((nullable0 != null)) {
					result.body = nullable0;
				}
				// The counter advances whether or not an item was read, so each later check
				// compares the member's own position (1 for dialog_message) with the array length.
				unpacking0 = (unpacking0 + 1);
				string nullable1 = default(string);
				if ((unpacking0 < unpackingLength0)) {
					// UnpackStringValue reads the next item itself, with no separate Read call;
					// the Root type and member label are passed so a failure can name the member.
					nullable1 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Mypage.Mypage.Response.Root), "System.String dialog_message");
				}
				// A nil item gives null and is ignored, while an empty string is not null and is
				// stored.
				if ((nullable1 != null)) {
					result.dialog_message = nullable1;
				}
				unpacking0 = (unpacking0 + 1);
				string nullable2 = default(string);
				if ((unpacking0 < unpackingLength0)) {
					nullable2 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Mypage.Mypage.Response.Root), "System.String error_message");
				}
				if ((nullable2 != null)) {
					result.error_message = nullable2;
				}
				unpacking0 = (unpacking0 + 1);
				string nullable3 = default(string);
				if ((unpacking0 < unpackingLength0)) {
					nullable3 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Mypage.Mypage.Response.Root), "System.String exception_file");
				}
				if ((nullable3 != null)) {
					result.exception_file = nullable3;
				}
				unpacking0 = (unpacking0 + 1);
				// Read as a nullable int so that nil can be told apart from 0: nil leaves
				// exception_line untouched, while 0 is stored.
				System.Nullable<int> nullable4 = default(System.Nullable<int>);
				nullable4 = default(System.Nullable<int>);
				if ((unpacking0 < unpackingLength0)) {
					nullable4 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Mypage.Mypage.Response.Root), "Int32 exception_line");
				}
				if (nullable4.HasValue) {
					result.exception_line = nullable4.Value;
				}
				unpacking0 = (unpacking0 + 1);
				string nullable5 = default(string);
				if ((unpacking0 < unpackingLength0)) {
					nullable5 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Mypage.Mypage.Response.Root), "System.String execute_date");
				}
				if ((nullable5 != null)) {
					result.execute_date = nullable5;
				}
				unpacking0 = (unpacking0 + 1);
				string nullable6 = default(string);
				if ((unpacking0 < unpackingLength0)) {
					nullable6 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Mypage.Mypage.Response.Root), "System.String reason_phrase");
				}
				if ((nullable6 != null)) {
					result.reason_phrase = nullable6;
				}
				unpacking0 = (unpacking0 + 1);
				// status_code is the eighth and last positional item, at index 7.
				System.Nullable<int> nullable7 = default(System.Nullable<int>);
				nullable7 = default(System.Nullable<int>);
				if ((unpacking0 < unpackingLength0)) {
					nullable7 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Mypage.Mypage.Response.Root), "Int32 status_code");
				}
				if (nullable7.HasValue) {
					result.status_code = nullable7.Value;
				}
				// The counter ends at 8 here.
				unpacking0 = (unpacking0 + 1);
			}
			else {
				// Map form: the count is the number of key/value pairs, not the number of items.
				int nullable8 = default(int);
				nullable8 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				// Each iteration must consume exactly one key and one value; otherwise every later
				// key would be read from a value position.
				for (int nullable9 = 0; (nullable9 < nullable8); nullable9 = (nullable9 + 1)) {
					string nullable13 = default(string);
					string nullable14 = default(string);
					// Keys are read as strings, and a nil key aborts the whole unpack with
					// NewNullIsProhibited rather than being skipped.
					nullable14 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Mypage.Mypage.Response.Root), "MemberName");
					if ((nullable14 != null)) {
						nullable13 = nullable14;
					}
					else {
						throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
					}
					// Keys are matched with ordinal, case-sensitive string equality, so
					// "Status_Code" falls through to Skip. If a key appears twice, the later
					// non-nil value overwrites the earlier one.
					if ((nullable13 == "status_code")) {
						System.Nullable<int> nullable15 = default(System.Nullable<int>);
						nullable15 = default(System.Nullable<int>);
						// Same nil-versus-zero rule as in the array branch: nil keeps the current
						// status_code.
						nullable15 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Mypage.Mypage.Response.Root), "Int32 status_code");
						if (nullable15.HasValue) {
							result.status_code = nullable15.Value;
						}
					}
					else {
						if ((nullable13 == "reason_phrase")) {
							string nullable16 = default(string);
							// A nil reason_phrase leaves the current value, so a map cannot clear
							// a string member back to null.
							nullable16 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Mypage.Mypage.Response.Root), "System.String reason_phrase");
							if ((nullable16 != null)) {
								result.reason_phrase = nullable16;
							}
						}
						else {
							if ((nullable13 == "execute_date")) {
								string nullable17 = default(string);
								nullable17 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Mypage.Mypage.Response.Root), "System.String execute_date");
								if ((nullable17 != null)) {
									result.execute_date = nullable17;
								}
							}
							else {
								if ((nullable13 == "exception_line")) {
									System.Nullable<int> nullable18 = default(System.Nullable<int>);
									nullable18 = default(System.Nullable<int>);
									// Handled the same way as status_code: only a non-nil value is
									// stored.
									nullable18 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Mypage.Mypage.Response.Root), "Int32 exception_line");
									if (nullable18.HasValue) {
										result.exception_line = nullable18.Value;
									}
								}
								else {
									if ((nullable13 == "exception_file")) {
										string nullable19 = default(string);
										nullable19 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Mypage.Mypage.Response.Root), "System.String exception_file");
										if ((nullable19 != null)) {
											result.exception_file = nullable19;
										}
									}
									else {
										if ((nullable13 == "error_message")) {
											string nullable20 = default(string);
											nullable20 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Mypage.Mypage.Response.Root), "System.String error_message");
											if ((nullable20 != null)) {
												result.error_message = nullable20;
											}
										}
										else {
											if ((nullable13 == "dialog_message")) {
												string nullable21 = default(string);
												nullable21 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Mypage.Mypage.Response.Root), "System.String dialog_message");
												if ((nullable21 != null)) {
													result.dialog_message = nullable21;
												}
											}
											else {
												// body needs an explicit Read before its value
												// because it is a composite; if the input ends
												// there, the error reports the pair index rather
												// than a fixed member position.
												if ((nullable13 == "body")) {
													Comm.Core.Api.Mypage.Mypage.Response.Main nullable22 = default(Comm.Core.Api.Mypage.Mypage.Response.Main);
													if ((unpacker.Read() == false)) {
														throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(nullable9);
													}
													// Same scalar-versus-subtree split as in the array
													// branch, with the subtree disposed in finally.
													if (!unpacker.IsArrayHeader && !unpacker.IsMapHeader) {
														nullable22 = this._serializer1.UnpackFrom(unpacker);
													}
													else {
														MsgPack.Unpacker disposable2 = default(MsgPack.Unpacker);
														disposable2 = unpacker.ReadSubtree();
														try {
															nullable22 = this._serializer1.UnpackFrom(disposable2);
														}
														finally {
															if ((disposable2 != null)) {
																disposable2.Dispose();
															}
														}
													}
													if ((nullable22 != null)) {
														result.body = nullable22;
													}
												}
												else {
													// An unrecognised key's value is skipped whole,
													// including any nested array or map, so the next
													// iteration starts on a key.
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
			// An empty map or zero-length array returns the new Root with no member changed.
			return result;
		}

		/// <summary>
		/// Returns whenTrue if condition holds and whenFalse otherwise; unlike the ?: operator,
		/// both values are evaluated before the call.
		/// </summary>
		private static T __Conditional<T>(bool condition, T whenTrue, T whenFalse) {
			if (condition)  {
				return whenTrue;
			}
			else {
				return whenFalse;
			}
		}
	}
	
	/// <summary>
	/// Serializes the ULoginbonusJust object, whose only member is a nullable login_count.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public class Comm_Core_Api_Mypage_Mypage_Response_ULoginbonusJust_ULoginbonusJustObjectSerializer : MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.Mypage.Mypage.Response.ULoginbonusJust.ULoginbonusJustObject> {
		
		private MsgPack.Serialization.MessagePackSerializer<string> _serializer0;
		
		/// <summary>
		/// Nullable int serializer, so a null login_count is handed to it as a null rather than
		/// being converted to an int first.
		/// </summary>
		private MsgPack.Serialization.MessagePackSerializer<System.Nullable<int>> _serializer1;
		
		/// <summary>
		/// Resolves both serializers up front with null schemas, like the root serializer.
		/// </summary>
		public Comm_Core_Api_Mypage_Mypage_Response_ULoginbonusJust_ULoginbonusJustObjectSerializer(MsgPack.Serialization.SerializationContext context) : 
				base(context) {
			MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
			schema0 = null;
			this._serializer0 = context.GetSerializer<string>(schema0);
			MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
			schema1 = null;
			this._serializer1 = context.GetSerializer<System.Nullable<int>>(schema1);
		}
		
		/// <summary>
		/// Writes a one-pair map; the count of 1 must match the single pair below.
		/// </summary>
		protected override void PackToCore(
				MsgPack.Packer packer, 
				Comm.Core.Api.Mypage.Mypage.Response.ULoginbonusJust.ULoginbonusJustObject objectTree) {
			packer.PackMapHeader(1);
			this._serializer0.PackTo(packer, "login_count");
			this._serializer1.PackTo(packer, objectTree.login_count);
		}
		
		/// <summary>
		/// Accepts a positional array or a keyed map and returns a new object in either case.
		/// </summary>
		protected override Comm.Core.Api.Mypage.Mypage.Response.ULoginbonusJust.ULoginbonusJustObject UnpackFromCore(MsgPack.Unpacker unpacker) {
			Comm.Core.Api.Mypage.Mypage.Response.ULoginbonusJust.ULoginbonusJustObject result = default(Comm.Core.Api.Mypage.Mypage.Response.ULoginbonusJust.ULoginbonusJustObject);
			result = new Comm.Core.Api.Mypage.Mypage.Response.ULoginbonusJust.ULoginbonusJustObject();
			if (unpacker.IsArrayHeader) {
				int unpacking1 = 0;
				int unpackingLength1 = 0;
				unpackingLength1 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				System.Nullable<int> nullable26 = default(System.Nullable<int>);
				nullable26 = default(System.Nullable<int>);
				if ((unpacking1 < unpackingLength1)) {
					// Read only when the array has at least one item; an empty array leaves
					// login_count as the new object set it.
					nullable26 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Mypage.Mypage.Response.ULoginbonusJust.ULoginbonusJustObject), "System.Nullable`1[System.Int32] login_count");
				}
				// The nullable value is stored only when it has a value, so a nil item never
				// replaces the starting value, not even with null.
				if (nullable26.HasValue) {
					result.login_count = nullable26;
				}
				unpacking1 = (unpacking1 + 1);
			}
			else {
				int nullable27 = default(int);
				nullable27 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				// One pass per pair in the map header; keys other than login_count are skipped.
				for (int nullable28 = 0; (nullable28 < nullable27); nullable28 = (nullable28 + 1)) {
					string nullable32 = default(string);
					string nullable33 = default(string);
					nullable33 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Mypage.Mypage.Response.ULoginbonusJust.ULoginbonusJustObject), "MemberName");
					if ((nullable33 != null)) {
						nullable32 = nullable33;
					}
					else {
						// A nil key is rejected outright rather than skipped.
						throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
					}
					if ((nullable32 == "login_count")) {
						System.Nullable<int> nullable34 = default(System.Nullable<int>);
						nullable34 = default(System.Nullable<int>);
						// Same rule as the array branch: only a non-nil count is stored.
						nullable34 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Mypage.Mypage.Response.ULoginbonusJust.ULoginbonusJustObject), "System.Nullable`1[System.Int32] login_count");
						if (nullable34.HasValue) {
							result.login_count = nullable34;
						}
					}
					else {
						// Skip consumes the unknown key's whole value, keeping the stream aligned
						// for the next key.
						unpacker.Skip();
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Same two-way selector as in the root serializer, with both arguments evaluated before
		/// the call.
		/// </summary>
		private static T __Conditional<T>(bool condition, T whenTrue, T whenFalse) {
			if (condition)  {
				return whenTrue;
			}
			else {
				return whenFalse;
			}
		}
	}
	
	/// <summary>
	/// Serializes the ULoginbonusLimited object: two plain ints, login_count and
	/// loginbonus_limited_id.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public class Comm_Core_Api_Mypage_Mypage_Response_ULoginbonusLimited_ULoginbonusLimitedObjectSerializer : MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.Mypage.Mypage.Response.ULoginbonusLimited.ULoginbonusLimitedObject> {
		
		private MsgPack.Serialization.MessagePackSerializer<string> _serializer0;
		
		/// <summary>
		/// One int serializer covers both members.
		/// </summary>
		private MsgPack.Serialization.MessagePackSerializer<int> _serializer1;
		
		public Comm_Core_Api_Mypage_Mypage_Response_ULoginbonusLimited_ULoginbonusLimitedObjectSerializer(MsgPack.Serialization.SerializationContext context) : 
				base(context) {
			MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
			schema0 = null;
			this._serializer0 = context.GetSerializer<string>(schema0);
			MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
			schema1 = null;
			this._serializer1 = context.GetSerializer<int>(schema1);
		}
		
		protected override void PackToCore(
				MsgPack.Packer packer, 
				Comm.Core.Api.Mypage.Mypage.Response.ULoginbonusLimited.ULoginbonusLimitedObject objectTree) {
			// Two pairs, login_count first and then loginbonus_limited_id; the array branch below
			// expects items in that order.
			packer.PackMapHeader(2);
			this._serializer0.PackTo(packer, "login_count");
			this._serializer1.PackTo(packer, objectTree.login_count);
			this._serializer0.PackTo(packer, "loginbonus_limited_id");
			this._serializer1.PackTo(packer, objectTree.loginbonus_limited_id);
		}
		
		protected override Comm.Core.Api.Mypage.Mypage.Response.ULoginbonusLimited.ULoginbonusLimitedObject UnpackFromCore(MsgPack.Unpacker unpacker) {
			Comm.Core.Api.Mypage.Mypage.Response.ULoginbonusLimited.ULoginbonusLimitedObject result = default(Comm.Core.Api.Mypage.Mypage.Response.ULoginbonusLimited.ULoginbonusLimitedObject);
			result = new Comm.Core.Api.Mypage.Mypage.Response.ULoginbonusLimited.ULoginbonusLimitedObject();
			// Positional form: a 1-item array sets only login_count, and loginbonus_limited_id
			// keeps its starting value.
			if (unpacker.IsArrayHeader) {
				int unpacking2 = 0;
				int unpackingLength2 = 0;
				unpackingLength2 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				System.Nullable<int> nullable38 = default(System.Nullable<int>);
				nullable38 = default(System.Nullable<int>);
				if ((unpacking2 < unpackingLength2)) {
					// Read as nullable even though the member is a plain int, so a nil item can be
					// ignored instead of being stored as 0.
					nullable38 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Mypage.Mypage.Response.ULoginbonusLimited.ULoginbonusLimitedObject), "Int32 login_count");
				}
				if (nullable38.HasValue) {
					result.login_count = nullable38.Value;
				}
				unpacking2 = (unpacking2 + 1);
				System.Nullable<int> nullable39 = default(System.Nullable<int>);
				nullable39 = default(System.Nullable<int>);
				// Second positional item, read only when the array length is at least 2.
				if ((unpacking2 < unpackingLength2)) {
					nullable39 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Mypage.Mypage.Response.ULoginbonusLimited.ULoginbonusLimitedObject), "Int32 loginbonus_limited_id");
				}
				if (nullable39.HasValue) {
					result.loginbonus_limited_id = nullable39.Value;
				}
				unpacking2 = (unpacking2 + 1);
			}
			else {
				int nullable40 = default(int);
				nullable40 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				// Map form: each pair is matched by key, and the order of pairs in the input does
				// not matter.
				for (int nullable41 = 0; (nullable41 < nullable40); nullable41 = (nullable41 + 1)) {
					string nullable45 = default(string);
					string nullable46 = default(string);
					nullable46 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Mypage.Mypage.Response.ULoginbonusLimited.ULoginbonusLimitedObject), "MemberName");
					if ((nullable46 != null)) {
						nullable45 = nullable46;
					}
					else {
						throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
					}
					// loginbonus_limited_id is checked before login_count here; since the two keys
					// differ, the order of checks does not change the result.
					if ((nullable45 == "loginbonus_limited_id")) {
						System.Nullable<int> nullable47 = default(System.Nullable<int>);
						nullable47 = default(System.Nullable<int>);
						nullable47 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Mypage.Mypage.Response.ULoginbonusLimited.ULoginbonusLimitedObject), "Int32 loginbonus_limited_id");
						if (nullable47.HasValue) {
							result.loginbonus_limited_id = nullable47.Value;
						}
					}
					else {
						if ((nullable45 == "login_count")) {
							System.Nullable<int> nullable48 = default(System.Nullable<int>);
							nullable48 = default(System.Nullable<int>);
							nullable48 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Mypage.Mypage.Response.ULoginbonusLimited.ULoginbonusLimitedObject), "Int32 login_count");
							if (nullable48.HasValue) {
								result.login_count = nullable48.Value;
							}
						}
						else {
							// Any other key has its value skipped.
							unpacker.Skip();
						}
					}
				}
			}
			return result;
		}

		private static T __Conditional<T>(bool condition, T whenTrue, T whenFalse) {
			if (condition)  {
				return whenTrue;
			}
			else {
				return whenFalse;
			}
		}
	}
	
	/// <summary>
	/// Serializes the ULoginbonusRookie object; it has the same single nullable login_count shape
	/// and handling as the ULoginbonusJust serializer.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public class Comm_Core_Api_Mypage_Mypage_Response_ULoginbonusRookie_ULoginbonusRookieObjectSerializer : MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.Mypage.Mypage.Response.ULoginbonusRookie.ULoginbonusRookieObject> {
		
		private MsgPack.Serialization.MessagePackSerializer<string> _serializer0;
		
		/// <summary>
		/// Nullable int serializer, used for the login_count value only; keys go through the string
		/// serializer.
		/// </summary>
		private MsgPack.Serialization.MessagePackSerializer<System.Nullable<int>> _serializer1;
		
		public Comm_Core_Api_Mypage_Mypage_Response_ULoginbonusRookie_ULoginbonusRookieObjectSerializer(MsgPack.Serialization.SerializationContext context) : 
				base(context) {
			MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
			schema0 = null;
			this._serializer0 = context.GetSerializer<string>(schema0);
			MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
			schema1 = null;
			this._serializer1 = context.GetSerializer<System.Nullable<int>>(schema1);
		}
		
		protected override void PackToCore(
				MsgPack.Packer packer, 
				Comm.Core.Api.Mypage.Mypage.Response.ULoginbonusRookie.ULoginbonusRookieObject objectTree) {
			// A one-pair map holding login_count.
			packer.PackMapHeader(1);
			this._serializer0.PackTo(packer, "login_count");
			this._serializer1.PackTo(packer, objectTree.login_count);
		}
		
		protected override Comm.Core.Api.Mypage.Mypage.Response.ULoginbonusRookie.ULoginbonusRookieObject UnpackFromCore(MsgPack.Unpacker unpacker) {
			Comm.Core.Api.Mypage.Mypage.Response.ULoginbonusRookie.ULoginbonusRookieObject result = default(Comm.Core.Api.Mypage.Mypage.Response.ULoginbonusRookie.ULoginbonusRookieObject);
			result = new Comm.Core.Api.Mypage.Mypage.Response.ULoginbonusRookie.ULoginbonusRookieObject();
			// A positional array is read for its first item only.
			if (unpacker.IsArrayHeader) {
				int unpacking3 = 0;
				int unpackingLength3 = 0;
				unpackingLength3 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				System.Nullable<int> nullable52 = default(System.Nullable<int>);
				nullable52 = default(System.Nullable<int>);
				if ((unpacking3 < unpackingLength3)) {
					// A nil first item gives an empty nullable and leaves login_count as the new
					// object set it.
					nullable52 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Mypage.Mypage.Response.ULoginbonusRookie.ULoginbonusRookieObject), "System.Nullable`1[System.Int32] login_count");
				}
				if (nullable52.HasValue) {
					result.login_count = nullable52;
				}
				unpacking3 = (unpacking3 + 1);
			}
			else {
				int nullable53 = default(int);
				nullable53 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				// Loops over the map pairs, storing login_count when it is present and non-nil.
				for (int nullable54 = 0; (nullable54 < nullable53); nullable54 = (nullable54 + 1)) {
					string nullable58 = default(string);
					string nullable59 = default(string);
					nullable59 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Mypage.Mypage.Response.ULoginbonusRookie.ULoginbonusRookieObject), "MemberName");
					if ((nullable59 != null)) {
						nullable58 = nullable59;
					}
					else {
						// A nil key stops the unpack with an exception.
						throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
					}
					if ((nullable58 == "login_count")) {
						System.Nullable<int> nullable60 = default(System.Nullable<int>);
						nullable60 = default(System.Nullable<int>);
						nullable60 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Mypage.Mypage.Response.ULoginbonusRookie.ULoginbonusRookieObject), "System.Nullable`1[System.Int32] login_count");
						if (nullable60.HasValue) {
							result.login_count = nullable60;
						}
					}
					else {
						// Values under unrecognised keys are consumed and discarded.
						unpacker.Skip();
					}
				}
			}
			return result;
		}

		private static T __Conditional<T>(bool condition, T whenTrue, T whenFalse) {
			if (condition)  {
				return whenTrue;
			}
			else {
				return whenFalse;
			}
		}
	}
	
	/// <summary>
	/// Serializes the ULoginbonus object, again a single nullable login_count with the same pack
	/// and unpack rules as the other one-member login-bonus serializers.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public class Comm_Core_Api_Mypage_Mypage_Response_ULoginbonus_ULoginbonusObjectSerializer : MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.Mypage.Mypage.Response.ULoginbonus.ULoginbonusObject> {
		
		private MsgPack.Serialization.MessagePackSerializer<string> _serializer0;
		
		private MsgPack.Serialization.MessagePackSerializer<System.Nullable<int>> _serializer1;
		
		public Comm_Core_Api_Mypage_Mypage_Response_ULoginbonus_ULoginbonusObjectSerializer(MsgPack.Serialization.SerializationContext context) : 
				base(context) {
			MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
			schema0 = null;
			this._serializer0 = context.GetSerializer<string>(schema0);
			MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
			schema1 = null;
			this._serializer1 = context.GetSerializer<System.Nullable<int>>(schema1);
		}
		
		protected override void PackToCore(
				MsgPack.Packer packer, 
				Comm.Core.Api.Mypage.Mypage.Response.ULoginbonus.ULoginbonusObject objectTree) {
			// The count of 1 matches the single login_count pair written below.
			packer.PackMapHeader(1);
			this._serializer0.PackTo(packer, "login_count");
			this._serializer1.PackTo(packer, objectTree.login_count);
		}
		
		protected override Comm.Core.Api.Mypage.Mypage.Response.ULoginbonus.ULoginbonusObject UnpackFromCore(MsgPack.Unpacker unpacker) {
			Comm.Core.Api.Mypage.Mypage.Response.ULoginbonus.ULoginbonusObject result = default(Comm.Core.Api.Mypage.Mypage.Response.ULoginbonus.ULoginbonusObject);
			result = new Comm.Core.Api.Mypage.Mypage.Response.ULoginbonus.ULoginbonusObject();
			// Array form: only position 0 maps to a member.
			if (unpacker.IsArrayHeader) {
				int unpacking4 = 0;
				int unpackingLength4 = 0;
				unpackingLength4 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				System.Nullable<int> nullable65 = default(System.Nullable<int>);
				nullable65 = default(System.Nullable<int>);
				if ((unpacking4 < unpackingLength4)) {
					// Read only when the array is non-empty.
					nullable65 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Mypage.Mypage.Response.ULoginbonus.ULoginbonusObject), "System.Nullable`1[System.Int32] login_count");
				}
				// An empty nullable is not assigned, so nil does not overwrite.
				if (nullable65.HasValue) {
					result.login_count = nullable65;
				}
				unpacking4 = (unpacking4 + 1);
			}
			else {
				int nullable69 = default(int);
				nullable69 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				// Map form: one key and one value consumed per pass.
				for (int nullable70 = 0; (nullable70 < nullable69); nullable70 = (nullable70 + 1)) {
					string nullable75 = default(string);
					string nullable76 = default(string);
					nullable76 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Mypage.Mypage.Response.ULoginbonus.ULoginbonusObject), "MemberName");
					if ((nullable76 != null)) {
						nullable75 = nullable76;
					}
					else {
						throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
					}
					if ((nullable75 == "login_count")) {
						System.Nullable<int> nullable80 = default(System.Nullable<int>);
						nullable80 = default(System.Nullable<int>);
						nullable80 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Mypage.Mypage.Response.ULoginbonus.ULoginbonusObject), "System.Nullable`1[System.Int32] login_count");
						if (nullable80.HasValue) {
							result.login_count = nullable80;
						}
					}
					else {
						// Unknown keys are skipped along with their values, which may be nested.
						unpacker.Skip();
					}
				}
			}
			return result;
		}

		private static T __Conditional<T>(bool condition, T whenTrue, T whenFalse) {
			if (condition)  {
				return whenTrue;
			}
			else {
				return whenFalse;
			}
		}
	}
	
	/// <summary>
	/// Serializes the network config Main object: two string arrays, resource and server.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public class Comm_Core_Api_Network_Config_Response_MainSerializer : MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.Network.Config.Response.Main> {
		
		private MsgPack.Serialization.MessagePackSerializer<string> _serializer0;
		
		/// <summary>
		/// String-array serializer shared by both members; map keys use the plain string
		/// serializer.
		/// </summary>
		private MsgPack.Serialization.MessagePackSerializer<string[]> _serializer1;
		
		public Comm_Core_Api_Network_Config_Response_MainSerializer(MsgPack.Serialization.SerializationContext context) : 
				base(context) {
			MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
			schema0 = null;
			this._serializer0 = context.GetSerializer<string>(schema0);
			MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
			schema1 = null;
			this._serializer1 = context.GetSerializer<string[]>(schema1);
		}
		
		protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Network.Config.Response.Main objectTree) {
			// Writes resource before server; the positional branch below reads items 0 and 1 in
			// that same order.
			packer.PackMapHeader(2);
			this._serializer0.PackTo(packer, "resource");
			this._serializer1.PackTo(packer, objectTree.resource);
			this._serializer0.PackTo(packer, "server");
			this._serializer1.PackTo(packer, objectTree.server);
		}
		
		protected override Comm.Core.Api.Network.Config.Response.Main UnpackFromCore(MsgPack.Unpacker unpacker) {
			Comm.Core.Api.Network.Config.Response.Main result = default(Comm.Core.Api.Network.Config.Response.Main);
			result = new Comm.Core.Api.Network.Config.Response.Main();
			// Positional form: item 0 is resource and item 1 is server, each read only if the
			// array is long enough.
			if (unpacker.IsArrayHeader) {
				int unpacking5 = 0;
				int unpackingLength5 = 0;
				unpackingLength5 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				string[] nullable82 = default(string[]);
				if ((unpacking5 < unpackingLength5)) {
					// An array member needs an explicit Read first; input that ends early is
					// reported as missing item 0.
					if ((unpacker.Read() == false)) {
						throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
					}
					// A non-collection item such as nil is passed straight to the array
					// serializer; an actual array goes through a subtree, which is disposed in
					// finally so the outer read position moves past it.
					if (!unpacker.IsArrayHeader && !unpacker.IsMapHeader) {
						nullable82 = this._serializer1.UnpackFrom(unpacker);
					}
					else {
						MsgPack.Unpacker disposable3 = default(MsgPack.Unpacker);
						disposable3 = unpacker.ReadSubtree();
						try {
							nullable82 = this._serializer1.UnpackFrom(disposable3);
						}
						finally {
							if ((disposable3 != null)) {
								disposable3.Dispose();
							}
						}
					}
				}
				// A null result, for example from a nil item, leaves resource as the new object
				// set it.
				if ((nullable82 != null)) {
					result.resource = nullable82;
				}
				unpacking5 = (unpacking5 + 1);
				string[] nullable83 = default(string[]);
				if ((unpacking5 < unpackingLength5)) {
					// Same steps for server at position 1; early end of input is reported as
					// missing item 1.
					if ((unpacker.Read() == false)) {
						throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(1);
					}
					if (!unpacker.IsArrayHeader && !unpacker.IsMapHeader) {
						nullable83 = this._serializer1.UnpackFrom(unpacker);
					}
					else {
						MsgPack.Unpacker disposable4 = default(MsgPack.Unpacker);
						disposable4 = unpacker.ReadSubtree();
						try {
							nullable83 = this._serializer1.UnpackFrom(disposable4);
						}
						finally {
							if ((disposable4 != null)) {
								disposable4.Dispose();
							}
						}
					}
				}
				if ((nullable83 != null)) {
					result.server = nullable83;
				}
				unpacking5 = (unpacking5 + 1);
			}
			else {
				int nullable84 = default(int);
				// Map form: the pair count drives the loop.
				nullable84 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				for (int nullable85 = 0; (nullable85 < nullable84); nullable85 = (nullable85 + 1)) {
					string nullable88 = default(string);
					string nullable89 = default(string);
					nullable89 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Network.Config.Response.Main), "MemberName");
					if ((nullable89 != null)) {
						nullable88 = nullable89;
					}
					else {
						throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
					}
					// server is tested first, then resource; each key goes through the same Read
					// and subtree handling as in the array branch.
					if ((nullable88 == "server")) {
						string[] nullable90 = default(string[]);
						// Reports the pair index, so the error points at the pair being read
						// rather than at a fixed member position.
						if ((unpacker.Read() == false)) {
							throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(nullable85);
						}
						if (!unpacker.IsArrayHeader && !unpacker.IsMapHeader) {
							nullable90 = this._serializer1.UnpackFrom(unpacker);
						}
						else {
							MsgPack.Unpacker disposable5 = default(MsgPack.Unpacker);
							disposable5 = unpacker.ReadSubtree();
							try {
								nullable90 = this._serializer1.UnpackFrom(disposable5);
							}
							finally {
								if ((disposable5 != null)) {
									disposable5.Dispose();
								}
							}
						}
						if ((nullable90 != null)) {
							result.server = nullable90;
						}
					}
					else {
						// Second recognised key; its value is stored only when the result is not
						// null.
						if ((nullable88 == "resource")) {
							string[] nullable91 = default(string[]);
							if ((unpacker.Read() == false)) {
								throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(nullable85);
							}
							if (!unpacker.IsArrayHeader && !unpacker.IsMapHeader) {
								nullable91 = this._serializer1.UnpackFrom(unpacker);
							}
							else {
								MsgPack.Unpacker disposable6 = default(MsgPack.Unpacker);
								disposable6 = unpacker.ReadSubtree();
								try {
									nullable91 = this._serializer1.UnpackFrom(disposable6);
								}
								finally {
									if ((disposable6 != null)) {
										disposable6.Dispose();
									}
								}
							}
							if ((nullable91 != null)) {
								result.resource = nullable91;
							}
						}
						else {
							// Any other key has its value, arrays included, skipped.
							unpacker.Skip();
						}
					}
				}
			}
			// Returns the new object, holding whichever of resource and server were present and
			// non-null.
			return result;
		}

		/// <summary>
		/// Selects whenTrue or whenFalse by condition; both values are computed before the choice.
		/// </summary>
		private static T __Conditional<T>(bool condition, T whenTrue, T whenFalse) {
			if (condition)  {
				return whenTrue;
			}
			else {
				return whenFalse;
			}
		}
	}
}

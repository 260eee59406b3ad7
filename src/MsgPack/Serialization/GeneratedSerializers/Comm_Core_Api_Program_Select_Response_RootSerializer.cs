/*
 * Converts a Comm.Core.Api.Program.Select.Response.Root to and from MessagePack. Packing writes an
 * eight-entry map keyed by member name. Unpacking reads back either that map form or a positional
 * array. The constructor fetches element serializers from the SerializationContext: the string one
 * writes every key and string value, the Main one writes and reads the nested body, and the Int32
 * one writes the two int members. UnpackFromCore reads strings and ints through UnpackHelpers and
 * always starts from a freshly constructed Root, so any member that is absent or nil keeps
 * whatever value that constructor gives it.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using MsgPack;
using MsgPack.Serialization;

namespace MsgPack.Serialization.GeneratedSerializers {
	/// <summary>
	///		Serializer implementation for <see cref="T:Comm.Core.Api.Program.Select.Response.Root"/>.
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
	public class Comm_Core_Api_Program_Select_Response_RootSerializer : MessagePackSerializer<global::Comm.Core.Api.Program.Select.Response.Root> {
		
		/// <summary>
		/// String serializer used by PackToCore for all eight keys and for the five string values;
		/// unpacking reads strings through UnpackHelpers instead.
		/// </summary>
		private MessagePackSerializer<global::System.String> _serializer0;
		
		/// <summary>
		/// Serializer for the nested body; it is the only member that is itself read by a
		/// serializer in UnpackFromCore, because its value may be a whole map or array.
		/// </summary>
		private MessagePackSerializer<global::Comm.Core.Api.Program.Select.Response.Main> _serializer1;
		
		/// <summary>
		/// Int32 serializer for exception_line and status_code, used only when packing; unpacking
		/// reads both as nullable ints through UnpackHelpers.
		/// </summary>
		private MessagePackSerializer<global::System.Int32> _serializer2;
		
		public Comm_Core_Api_Program_Select_Response_RootSerializer(global::MsgPack.Serialization.SerializationContext context) : 
				base(context) {
			// Each lookup passes a null schema, asking the context for its default serializer of
			// that type.
			global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema0 = null;
			this._serializer0 = context.GetSerializer<global::System.String>(schema0);
			global::MsgPack.Serialization.PolymorphismSchema schema1 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema1 = null;
			this._serializer1 = context.GetSerializer<global::Comm.Core.Api.Program.Select.Response.Main>(schema1);
			global::MsgPack.Serialization.PolymorphismSchema schema2 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema2 = null;
			this._serializer2 = context.GetSerializer<global::System.Int32>(schema2);
		}
		
		protected override void PackToCore(global::MsgPack.Packer packer, global::Comm.Core.Api.Program.Select.Response.Root objectTree) {
			// The header count must equal the number of key/value pairs written below, eight here;
			// adding or removing a member without changing it leaves a map whose reader misaligns
			// every later value.
			packer.PackMapHeader(8);
			// Pairs are written in alphabetical key order, which is also the position order the
			// array branch of UnpackFromCore expects, so a reordering has to be made in both
			// places together.
			this._serializer0.PackTo(packer, "body");
			this._serializer1.PackTo(packer, objectTree.body);
			this._serializer0.PackTo(packer, "dialog_message");
			this._serializer0.PackTo(packer, objectTree.dialog_message);
			this._serializer0.PackTo(packer, "error_message");
			this._serializer0.PackTo(packer, objectTree.error_message);
			this._serializer0.PackTo(packer, "exception_file");
			this._serializer0.PackTo(packer, objectTree.exception_file);
			this._serializer0.PackTo(packer, "exception_line");
			// exception_line is an int member, so its value goes through the Int32 serializer
			// while its key still goes through the string one.
			this._serializer2.PackTo(packer, objectTree.exception_line);
			this._serializer0.PackTo(packer, "execute_date");
			this._serializer0.PackTo(packer, objectTree.execute_date);
			this._serializer0.PackTo(packer, "reason_phrase");
			this._serializer0.PackTo(packer, objectTree.reason_phrase);
			this._serializer0.PackTo(packer, "status_code");
			this._serializer2.PackTo(packer, objectTree.status_code);
		}
		
		/// <summary>
		/// Reads one Root starting at the unpacker's current header; an array header selects
		/// positional reading, anything else is treated as a map.
		/// </summary>
		protected override global::Comm.Core.Api.Program.Select.Response.Root UnpackFromCore(global::MsgPack.Unpacker unpacker) {
			global::Comm.Core.Api.Program.Select.Response.Root result = default(global::Comm.Core.Api.Program.Select.Response.Root);
			// Created before any input is read so that every missing, nil or skipped member falls
			// back to the constructor's value.
			result = new global::Comm.Core.Api.Program.Select.Response.Root();
			// Array form positions: 0 body, 1 dialog_message, 2 error_message, 3 exception_file, 4
			// exception_line, 5 execute_date, 6 reason_phrase, 7 status_code.
			if (unpacker.IsArrayHeader) {
				int nullableItemsCount = default(int);
				// nullableItemsCount is the position about to be read, and each member is read
				// only while it is below itemsCount; with itemsCount 3, for example, only body,
				// dialog_message and error_message are read and the other five keep their
				// defaults.
				nullableItemsCount = 0;
				int itemsCount = default(int);
				itemsCount = UnpackHelpers.GetItemsCount(unpacker);
				global::Comm.Core.Api.Program.Select.Response.Main nullable_body = default(global::Comm.Core.Api.Program.Select.Response.Main);
				if (nullableItemsCount < itemsCount) {
					// The nested value needs an explicit Read to move onto its first token before
					// its kind can be tested; if nothing can be read the stream ended early,
					// reported as missing item 0.
					if (!unpacker.Read()) {
						throw SerializationExceptions.NewMissingItem(0);
					}
					// A scalar token such as nil is passed straight to the Main serializer, while
					// a map or array is read through a subtree unpacker confined to that
					// collection.
					if (!unpacker.IsArrayHeader && !unpacker.IsMapHeader) {
						nullable_body = this._serializer1.UnpackFrom(unpacker);
					} else {
						global::MsgPack.Unpacker subtreeUnpacker0 = default(global::MsgPack.Unpacker);
						subtreeUnpacker0 = unpacker.ReadSubtree();
						// The finally block disposes the subtree reader even when the nested
						// unpack throws.
						try {
							nullable_body = this._serializer1.UnpackFrom(subtreeUnpacker0);
						}
						finally {
							if (subtreeUnpacker0 != null) {
								subtreeUnpacker0.Dispose();
							}
						}
					}
				}
				// A null result, such as from a nil body, is not assigned, so the constructor's
				// body stays in place.
				if (nullable_body != null) {
					result.body = nullable_body;
				}
				// Incremented whether or not the position existed in the input, keeping the
				// counter equal to the next member's index.
				nullableItemsCount++;
				global::System.String nullable_dialog_message = default(global::System.String);
				if (nullableItemsCount < itemsCount) {
					// String members need no prior Read; the helper takes the next value itself
					// and is given the Root type and a member label for its reporting.
					nullable_dialog_message = UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Program.Select.Response.Root), "System.String dialog_message");
				}
				if (nullable_dialog_message != null) {
					result.dialog_message = nullable_dialog_message;
				}
				nullableItemsCount++;
				global::System.String nullable_error_message = default(global::System.String);
				if (nullableItemsCount < itemsCount) {
					nullable_error_message = UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Program.Select.Response.Root), "System.String error_message");
				}
				if (nullable_error_message != null) {
					result.error_message = nullable_error_message;
				}
				nullableItemsCount++;
				global::System.String nullable_exception_file = default(global::System.String);
				if (nullableItemsCount < itemsCount) {
					nullable_exception_file = UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Program.Select.Response.Root), "System.String exception_file");
				}
				if (nullable_exception_file != null) {
					result.exception_file = nullable_exception_file;
				}
				nullableItemsCount++;
				// Int members are read as nullable so nil can be told apart from a number; only a
				// value with HasValue is copied, so nil leaves exception_line at its default while
				// 42 sets it to 42.
				global::System.Nullable<int> nullable_exception_line = default(global::System.Nullable<int>);
				nullable_exception_line = new global::System.Nullable<int>();
				if (nullableItemsCount < itemsCount) {
					nullable_exception_line = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Program.Select.Response.Root), "Int32 exception_line");
				}
				if (nullable_exception_line.HasValue) {
					result.exception_line = nullable_exception_line.Value;
				}
				nullableItemsCount++;
				global::System.String nullable_execute_date = default(global::System.String);
				if (nullableItemsCount < itemsCount) {
					nullable_execute_date = UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Program.Select.Response.Root), "System.String execute_date");
				}
				if (nullable_execute_date != null) {
					result.execute_date = nullable_execute_date;
				}
				nullableItemsCount++;
				global::System.String nullable_reason_phrase = default(global::System.String);
				if (nullableItemsCount < itemsCount) {
					nullable_reason_phrase = UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Program.Select.Response.Root), "System.String reason_phrase");
				}
				if (nullable_reason_phrase != null) {
					result.reason_phrase = nullable_reason_phrase;
				}
				nullableItemsCount++;
				global::System.Nullable<int> nullable_status_code = default(global::System.Nullable<int>);
				nullable_status_code = new global::System.Nullable<int>();
				if (nullableItemsCount < itemsCount) {
					nullable_status_code = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Program.Select.Response.Root), "Int32 status_code");
				}
				if (nullable_status_code.HasValue) {
					result.status_code = nullable_status_code.Value;
				}
				nullableItemsCount++;
			} else {
				// Map form: memberCount key/value pairs in any order, each key read first and then
				// its value dispatched by name.
				int memberCount = default(int);
				memberCount = UnpackHelpers.GetItemsCount(unpacker);
				for (int i = 0; i < memberCount; i++) {
					string nullable_memberName = default(string);
					string nullable_memberName2 = default(string);
					// Keys must be strings, and a nil key throws instead of being skipped.
					nullable_memberName2 = UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Program.Select.Response.Root), "MemberName");
					if (nullable_memberName2 != null) {
						nullable_memberName = nullable_memberName2;
					} else {
						throw SerializationExceptions.NewNullIsProhibited("MemberName");
					}
					// Names are compared by exact, case-sensitive equality, and since each key
					// matches at most one test their order does not matter; if a key repeats, a
					// later non-nil value overwrites the earlier one.
					if ((nullable_memberName == "status_code")) {
						global::System.Nullable<int> nullable_status_code2 = default(global::System.Nullable<int>);
						nullable_status_code2 = new global::System.Nullable<int>();
						nullable_status_code2 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Program.Select.Response.Root), "Int32 status_code");
						if (nullable_status_code2.HasValue) {
							result.status_code = nullable_status_code2.Value;
						}
					} else {
						if ((nullable_memberName == "reason_phrase")) {
							global::System.String nullable_reason_phrase2 = default(global::System.String);
							nullable_reason_phrase2 = UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Program.Select.Response.Root), "System.String reason_phrase");
							if (nullable_reason_phrase2 != null) {
								result.reason_phrase = nullable_reason_phrase2;
							}
						} else {
							if ((nullable_memberName == "execute_date")) {
								global::System.String nullable_execute_date2 = default(global::System.String);
								nullable_execute_date2 = UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Program.Select.Response.Root), "System.String execute_date");
								if (nullable_execute_date2 != null) {
									result.execute_date = nullable_execute_date2;
								}
							} else {
								if ((nullable_memberName == "exception_line")) {
									global::System.Nullable<int> nullable_exception_line2 = default(global::System.Nullable<int>);
									nullable_exception_line2 = new global::System.Nullable<int>();
									nullable_exception_line2 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Program.Select.Response.Root), "Int32 exception_line");
									if (nullable_exception_line2.HasValue) {
										result.exception_line = nullable_exception_line2.Value;
									}
								} else {
									if ((nullable_memberName == "exception_file")) {
										global::System.String nullable_exception_file2 = default(global::System.String);
										nullable_exception_file2 = UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Program.Select.Response.Root), "System.String exception_file");
										if (nullable_exception_file2 != null) {
											result.exception_file = nullable_exception_file2;
										}
									} else {
										if ((nullable_memberName == "error_message")) {
											global::System.String nullable_error_message2 = default(global::System.String);
											nullable_error_message2 = UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Program.Select.Response.Root), "System.String error_message");
											if (nullable_error_message2 != null) {
												result.error_message = nullable_error_message2;
											}
										} else {
											if ((nullable_memberName == "dialog_message")) {
												global::System.String nullable_dialog_message2 = default(global::System.String);
												nullable_dialog_message2 = UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Program.Select.Response.Root), "System.String dialog_message");
												if (nullable_dialog_message2 != null) {
													result.dialog_message = nullable_dialog_message2;
												}
											} else {
												// Same Read and scalar-or-subtree handling as in the
												// array branch, except a missing value is reported
												// by the pair index i.
												if ((nullable_memberName == "body")) {
													global::Comm.Core.Api.Program.Select.Response.Main nullable_body2 = default(global::Comm.Core.Api.Program.Select.Response.Main);
													if (!unpacker.Read()) {
														throw SerializationExceptions.NewMissingItem(i);
													}
													if (!unpacker.IsArrayHeader && !unpacker.IsMapHeader) {
														nullable_body2 = this._serializer1.UnpackFrom(unpacker);
													} else {
														global::MsgPack.Unpacker subtreeUnpacker2 = default(global::MsgPack.Unpacker);
														subtreeUnpacker2 = unpacker.ReadSubtree();
														try {
															nullable_body2 = this._serializer1.UnpackFrom(subtreeUnpacker2);
														}
														finally {
															if (subtreeUnpacker2 != null) {
																subtreeUnpacker2.Dispose();
															}
														}
													}
													if (nullable_body2 != null) {
														result.body = nullable_body2;
													}
												} else {
													// The value of any unrecognised key is skipped so
													// the next iteration starts on the following key;
													// the key itself was already consumed above.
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
			// An empty map or array reaches here with every member still holding the constructor's
			// value.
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

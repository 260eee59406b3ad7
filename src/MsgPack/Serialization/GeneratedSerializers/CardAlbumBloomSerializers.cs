/*
 * Defines MessagePack serializers for the card album and card bloom API messages: the request and
 * response bodies, plus Root envelopes that wrap a response body with status, error and diagnostic
 * fields. Packing writes a map keyed by member name, with keys in alphabetical order. Unpacking
 * accepts either that map form or a positional array whose item order matches the packed key
 * order. Each Root serializer hands its body member to a Main serializer obtained from the
 * SerializationContext, and each Main serializer hands nested objects and arrays on in the same
 * way. A null or nil value read from the stream is never assigned, so such members keep whatever
 * the type's parameterless constructor set.
 */
namespace MsgPack.Serialization.GeneratedSerializers
{
	/// <summary>
	/// Serializes the album response body, whose only member is item_save_info, a nested object
	/// handed to the ItemSaveInfoObject serializer from the context.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public class Comm_Core_Api_Card_Album_Response_MainSerializer : MessagePackSerializer<Comm.Core.Api.Card.Album.Response.Main>
	{
		/// <summary>
		/// String serializer used here only to write the map key, since the single member is not a
		/// string.
		/// </summary>
		private MessagePackSerializer<string> _serializer0;
		private MessagePackSerializer<Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject> _serializer1;
		/// <summary>
		/// Resolves each member serializer from the context once, at construction, so every
		/// PackToCore and UnpackFromCore call reuses the same instances.
		/// </summary>
		public Comm_Core_Api_Card_Album_Response_MainSerializer(SerializationContext context) : 
				base(context)
		{
			global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema0 = null;
			this._serializer0 = context.GetSerializer<string>(schema0);
			global::MsgPack.Serialization.PolymorphismSchema schema1 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema1 = null;
			this._serializer1 = context.GetSerializer<Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject>(schema1);
		}
		
		/// <summary>
		/// Writes the object as a map keyed by member name, so a reader that goes by key can accept
		/// it regardless of member order.
		/// </summary>
		protected override void PackToCore(global::MsgPack.Packer packer, Comm.Core.Api.Card.Album.Response.Main objectTree)
		{
			// The header count must equal the number of key/value pairs written below. Adding a
			// member means raising this 1 and writing its key and value, or a reader will take the
			// extra pair as the start of whatever follows.
			packer.PackMapHeader(1);
			// The key goes through the string serializer, so on the wire it is a plain MessagePack
			// string that the map branch of UnpackFromCore compares against.
			this._serializer0.PackTo(packer, "item_save_info");
			this._serializer1.PackTo(packer, objectTree.item_save_info);
		}
		
		/// <summary>
		/// Called with the unpacker on this object's array or map header. Array input is
		/// positional, with item 0 as item_save_info; map input is matched by key, so order on the
		/// wire does not matter in that form.
		/// </summary>
		protected override Comm.Core.Api.Card.Album.Response.Main UnpackFromCore(global::MsgPack.Unpacker unpacker)
		{
			Comm.Core.Api.Card.Album.Response.Main result = default(Comm.Core.Api.Card.Album.Response.Main);
			// Starts from the parameterless constructor; any member that is absent from the input
			// or read as nil keeps the value that constructor gave it.
			result = new Comm.Core.Api.Card.Album.Response.Main();
			if (unpacker.IsArrayHeader)
			{
				int itemsCount = default(int);
				int currentIndex = default(int);
				currentIndex = 0;
				// GetItemsCount takes the count from the current header. An empty array, count 0,
				// skips the single positional read and returns the bare constructed object.
				itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject item_save_info = default(Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject);
				if ((currentIndex < itemsCount))
				{
					// Read moves onto the value's first token; false means the stream ended before
					// an item the header promised, reported as missing item 0.
					if ((unpacker.Read() == false))
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
					}
					// A scalar token, nil included, goes straight to the nested serializer; only
					// an array or map header needs the subtree path below.
					if (((unpacker.IsArrayHeader == false) 
								&& (unpacker.IsMapHeader == false)))
					{
						item_save_info = this._serializer1.UnpackFrom(unpacker);
					}
					else
					{
						global::MsgPack.Unpacker subtreeUnpacker = default(global::MsgPack.Unpacker);
						// ReadSubtree gives a child unpacker limited to this collection, so the
						// nested serializer cannot read past it. Disposing it in finally runs even
						// when the nested serializer throws, handing control back to the parent
						// unpacker.
						subtreeUnpacker = unpacker.ReadSubtree();
						try
						{
							item_save_info = this._serializer1.UnpackFrom(subtreeUnpacker);
						}
						finally
						{
							if ((subtreeUnpacker != null))
							{
								subtreeUnpacker.Dispose();
							}
						}
					}
				}
				// A null result, for example from a nil in the stream, is not assigned, so the
				// member keeps its constructor value.
				if ((item_save_info != null))
				{
					result.item_save_info = item_save_info;
				}
				currentIndex = (currentIndex + 1);
			}
			else
			{
				int itemsCount = default(int);
				// Map branch: the count is the number of key/value pairs, and each pass of the
				// loop consumes exactly one key and then its value, either by reading it or by
				// skipping it.
				itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				for (int i = 0; (i < itemsCount); i = (i + 1))
				{
					string nullCheck = default(string);
					string unpackHelperKey = default(string);
					// A null key is rejected just below with NewNullIsProhibited, so every map
					// entry must have a non-nil string key.
					unpackHelperKey = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Card.Album.Response.Main), "MemberName");
					if ((unpackHelperKey != null))
					{
						nullCheck = unpackHelperKey;
					}
					else
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
					}
					// Keys are compared with exact, case-sensitive string equality, so
					// "Item_Save_Info" would not match and its value would be skipped.
					if ((nullCheck == "item_save_info"))
					{
						Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject item_save_info = default(Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject);
						// Unlike the string and int helpers, a nested object needs an explicit
						// Read onto its first token; if that fails, the loop index i is reported
						// as the missing item.
						if ((unpacker.Read() == false))
						{
							throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
						}
						if (((unpacker.IsArrayHeader == false) 
									&& (unpacker.IsMapHeader == false)))
						{
							item_save_info = this._serializer1.UnpackFrom(unpacker);
						}
						else
						{
							global::MsgPack.Unpacker subtreeUnpacker = default(global::MsgPack.Unpacker);
							subtreeUnpacker = unpacker.ReadSubtree();
							try
							{
								item_save_info = this._serializer1.UnpackFrom(subtreeUnpacker);
							}
							finally
							{
								if ((subtreeUnpacker != null))
								{
									subtreeUnpacker.Dispose();
								}
							}
						}
						if ((item_save_info != null))
						{
							// If the key appears more than once, each non-null value overwrites
							// the previous one, so the last occurrence wins.
							result.item_save_info = item_save_info;
						}
					}
					else
					{
						// The value of an unknown key is skipped whole, nested collections
						// included, so extra members sent by a peer do not break parsing.
						unpacker.Skip();
					}
				}
			}
			return result;
		}
		private static T __Conditional<T>(bool condition, T whenTrue, T whenFalse)
		{
			if (condition)
			{
				return whenTrue;
			}
			else
			{
				return whenFalse;
			}
		}
	}
	
	/// <summary>
	/// Serializes the album response envelope: body, handled by the album response Main serializer,
	/// plus status, error and diagnostic fields held as strings and ints.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public class Comm_Core_Api_Card_Album_Response_RootSerializer : MessagePackSerializer<Comm.Core.Api.Card.Album.Response.Root>
	{
		/// <summary>
		/// This one string serializer writes every key and every string-valued member.
		/// </summary>
		private MessagePackSerializer<string> _serializer0;
		private MessagePackSerializer<Comm.Core.Api.Card.Album.Response.Main> _serializer1;
		/// <summary>
		/// Shared by the two int members, exception_line and status_code.
		/// </summary>
		private MessagePackSerializer<int> _serializer2;
		/// <summary>
		/// Fetches one serializer per distinct member type, string, the album Main body and int;
		/// the eight members share these three.
		/// </summary>
		public Comm_Core_Api_Card_Album_Response_RootSerializer(SerializationContext context) : 
				base(context)
		{
			global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema0 = null;
			this._serializer0 = context.GetSerializer<string>(schema0);
			global::MsgPack.Serialization.PolymorphismSchema schema1 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema1 = null;
			this._serializer1 = context.GetSerializer<Comm.Core.Api.Card.Album.Response.Main>(schema1);
			global::MsgPack.Serialization.PolymorphismSchema schema2 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema2 = null;
			this._serializer2 = context.GetSerializer<int>(schema2);
		}
		
		protected override void PackToCore(global::MsgPack.Packer packer, Comm.Core.Api.Card.Album.Response.Root objectTree)
		{
			// Eight pairs follow in alphabetical key order, the same order in which the array
			// branch reads positions, with body at 0 through status_code at 7. Keep the two in
			// step when adding a member.
			packer.PackMapHeader(8);
			this._serializer0.PackTo(packer, "body");
			this._serializer1.PackTo(packer, objectTree.body);
			this._serializer0.PackTo(packer, "dialog_message");
			// For string members, _serializer0 writes both the key and the value.
			this._serializer0.PackTo(packer, objectTree.dialog_message);
			this._serializer0.PackTo(packer, "error_message");
			this._serializer0.PackTo(packer, objectTree.error_message);
			this._serializer0.PackTo(packer, "exception_file");
			this._serializer0.PackTo(packer, objectTree.exception_file);
			this._serializer0.PackTo(packer, "exception_line");
			// exception_line is an int, so its value goes through _serializer2 while its key still
			// goes through the string serializer.
			this._serializer2.PackTo(packer, objectTree.exception_line);
			this._serializer0.PackTo(packer, "execute_date");
			this._serializer0.PackTo(packer, objectTree.execute_date);
			this._serializer0.PackTo(packer, "reason_phrase");
			this._serializer0.PackTo(packer, objectTree.reason_phrase);
			this._serializer0.PackTo(packer, "status_code");
			this._serializer2.PackTo(packer, objectTree.status_code);
		}
		
		/// <summary>
		/// Decodes an envelope in array or map form into a fresh Root. In both forms body is
		/// unpacked by the album Main serializer and the other seven members by the UnpackHelpers
		/// string and int readers.
		/// </summary>
		protected override Comm.Core.Api.Card.Album.Response.Root UnpackFromCore(global::MsgPack.Unpacker unpacker)
		{
			Comm.Core.Api.Card.Album.Response.Root result = default(Comm.Core.Api.Card.Album.Response.Root);
			result = new Comm.Core.Api.Card.Album.Response.Root();
			// Array form: item 0 is body, 1 dialog_message, 2 error_message, 3 exception_file, 4
			// exception_line, 5 execute_date, 6 reason_phrase, 7 status_code.
			if (unpacker.IsArrayHeader)
			{
				int itemsCount = default(int);
				int currentIndex = default(int);
				currentIndex = 0;
				itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				Comm.Core.Api.Card.Album.Response.Main body = default(Comm.Core.Api.Card.Album.Response.Main);
				// Each member is read only while currentIndex is below itemsCount. For a 3-item
				// array, body, dialog_message and error_message are read; from currentIndex 3 on
				// the test fails, and the remaining five members keep their constructor values.
				if ((currentIndex < itemsCount))
				{
					if ((unpacker.Read() == false))
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
					}
					// body is passed directly when it starts with a scalar token and through a
					// subtree when it starts with an array or map header.
					if (((unpacker.IsArrayHeader == false) 
								&& (unpacker.IsMapHeader == false)))
					{
						body = this._serializer1.UnpackFrom(unpacker);
					}
					else
					{
						global::MsgPack.Unpacker subtreeUnpacker = default(global::MsgPack.Unpacker);
						subtreeUnpacker = unpacker.ReadSubtree();
						try
						{
							body = this._serializer1.UnpackFrom(subtreeUnpacker);
						}
						finally
						{
							if ((subtreeUnpacker != null))
							{
								subtreeUnpacker.Dispose();
							}
						}
					}
				}
				if ((body != null))
				{
					result.body = body;
				}
				currentIndex = (currentIndex + 1);
				string dialog_message = default(string);
				if ((currentIndex < itemsCount))
				{
					// The string helper reads the next token itself, so no separate Read comes
					// before it; a null result is ignored just below.
					dialog_message = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Card.Album.Response.Root), "System.String dialog_message");
				}
				if ((dialog_message != null))
				{
					result.dialog_message = dialog_message;
				}
				currentIndex = (currentIndex + 1);
				string error_message = default(string);
				if ((currentIndex < itemsCount))
				{
					error_message = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Card.Album.Response.Root), "System.String error_message");
				}
				if ((error_message != null))
				{
					result.error_message = error_message;
				}
				currentIndex = (currentIndex + 1);
				string exception_file = default(string);
				if ((currentIndex < itemsCount))
				{
					exception_file = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Card.Album.Response.Root), "System.String exception_file");
				}
				if ((exception_file != null))
				{
					result.exception_file = exception_file;
				}
				currentIndex = (currentIndex + 1);
				System.Nullable<int> exception_line = default(System.Nullable<int>);
				if ((currentIndex < itemsCount))
				{
					// Ints are read as Nullable<int> so that nil can be told apart from 0: nil
					// leaves exception_line untouched, while an explicit 0 is assigned.
					exception_line = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Card.Album.Response.Root), "Int32 exception_line");
				}
				if (exception_line.HasValue)
				{
					result.exception_line = exception_line.Value;
				}
				currentIndex = (currentIndex + 1);
				string execute_date = default(string);
				if ((currentIndex < itemsCount))
				{
					execute_date = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Card.Album.Response.Root), "System.String execute_date");
				}
				if ((execute_date != null))
				{
					result.execute_date = execute_date;
				}
				currentIndex = (currentIndex + 1);
				string reason_phrase = default(string);
				if ((currentIndex < itemsCount))
				{
					reason_phrase = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Card.Album.Response.Root), "System.String reason_phrase");
				}
				if ((reason_phrase != null))
				{
					result.reason_phrase = reason_phrase;
				}
				currentIndex = (currentIndex + 1);
				System.Nullable<int> status_code = default(System.Nullable<int>);
				if ((currentIndex < itemsCount))
				{
					status_code = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Card.Album.Response.Root), "Int32 status_code");
				}
				if (status_code.HasValue)
				{
					result.status_code = status_code.Value;
				}
				currentIndex = (currentIndex + 1);
			}
			else
			{
				int itemsCount = default(int);
				itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				// Map form: keys may arrive in any order and in any subset. Each pass tests its
				// key against the members from status_code down to body and skips the value when
				// none match.
				for (int i = 0; (i < itemsCount); i = (i + 1))
				{
					string nullCheck = default(string);
					string unpackHelperKey = default(string);
					unpackHelperKey = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Card.Album.Response.Root), "MemberName");
					if ((unpackHelperKey != null))
					{
						nullCheck = unpackHelperKey;
					}
					else
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
					}
					// For a map of {"status_code": 200, "extra": "x"}, the first pass sets
					// status_code to 200 and the second skips "x"; every other member keeps its
					// constructor value.
					if ((nullCheck == "status_code"))
					{
						System.Nullable<int> status_code = default(System.Nullable<int>);
						status_code = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Card.Album.Response.Root), "Int32 status_code");
						if (status_code.HasValue)
						{
							result.status_code = status_code.Value;
						}
					}
					else
					{
						if ((nullCheck == "reason_phrase"))
						{
							string reason_phrase = default(string);
							reason_phrase = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Card.Album.Response.Root), "System.String reason_phrase");
							if ((reason_phrase != null))
							{
								result.reason_phrase = reason_phrase;
							}
						}
						else
						{
							if ((nullCheck == "execute_date"))
							{
								string execute_date = default(string);
								execute_date = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Card.Album.Response.Root), "System.String execute_date");
								if ((execute_date != null))
								{
									result.execute_date = execute_date;
								}
							}
							else
							{
								if ((nullCheck == "exception_line"))
								{
									System.Nullable<int> exception_line = default(System.Nullable<int>);
									exception_line = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Card.Album.Response.Root), "Int32 exception_line");
									if (exception_line.HasValue)
									{
										result.exception_line = exception_line.Value;
									}
								}
								else
								{
									if ((nullCheck == "exception_file"))
									{
										string exception_file = default(string);
										exception_file = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Card.Album.Response.Root), "System.String exception_file");
										if ((exception_file != null))
										{
											result.exception_file = exception_file;
										}
									}
									else
									{
										if ((nullCheck == "error_message"))
										{
											string error_message = default(string);
											error_message = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Card.Album.Response.Root), "System.String error_message");
											if ((error_message != null))
											{
												result.error_message = error_message;
											}
										}
										else
										{
											if ((nullCheck == "dialog_message"))
											{
												string dialog_message = default(string);
												dialog_message = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Card.Album.Response.Root), "System.String dialog_message");
												if ((dialog_message != null))
												{
													result.dialog_message = dialog_message;
												}
											}
											else
											{
												if ((nullCheck == "body"))
												{
													Comm.Core.Api.Card.Album.Response.Main body = default(Comm.Core.Api.Card.Album.Response.Main);
													// body is the only nested object in the envelope, so
													// only it needs the explicit Read and the
													// scalar-or-subtree handling; i names the map entry
													// that ran out.
													if ((unpacker.Read() == false))
													{
														throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
													}
													if (((unpacker.IsArrayHeader == false) 
																&& (unpacker.IsMapHeader == false)))
													{
														body = this._serializer1.UnpackFrom(unpacker);
													}
													else
													{
														global::MsgPack.Unpacker subtreeUnpacker = default(global::MsgPack.Unpacker);
														subtreeUnpacker = unpacker.ReadSubtree();
														try
														{
															body = this._serializer1.UnpackFrom(subtreeUnpacker);
														}
														finally
														{
															if ((subtreeUnpacker != null))
															{
																subtreeUnpacker.Dispose();
															}
														}
													}
													if ((body != null))
													{
														result.body = body;
													}
												}
												else
												{
													// The value of a key that matches no member is
													// dropped here, so the envelope tolerates members it
													// does not know.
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
		private static T __Conditional<T>(bool condition, T whenTrue, T whenFalse)
		{
			if (condition)
			{
				return whenTrue;
			}
			else
			{
				return whenFalse;
			}
		}
	}
	
	/// <summary>
	/// Serializes the bloom request body: two long card numbers under the keys base_card_no and
	/// material_card_no.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public class Comm_Core_Api_Card_Bloom_Request_MainSerializer : MessagePackSerializer<Comm.Core.Api.Card.Bloom.Request.Main>
	{
		private MessagePackSerializer<string> _serializer0;
		/// <summary>
		/// Shared by both long members.
		/// </summary>
		private MessagePackSerializer<long> _serializer1;
		public Comm_Core_Api_Card_Bloom_Request_MainSerializer(SerializationContext context) : 
				base(context)
		{
			global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema0 = null;
			this._serializer0 = context.GetSerializer<string>(schema0);
			global::MsgPack.Serialization.PolymorphismSchema schema1 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema1 = null;
			this._serializer1 = context.GetSerializer<long>(schema1);
		}
		
		protected override void PackToCore(global::MsgPack.Packer packer, Comm.Core.Api.Card.Bloom.Request.Main objectTree)
		{
			// Two pairs, base_card_no then material_card_no; the array branch reads them at
			// positions 0 and 1 in the same order.
			packer.PackMapHeader(2);
			this._serializer0.PackTo(packer, "base_card_no");
			this._serializer1.PackTo(packer, objectTree.base_card_no);
			this._serializer0.PackTo(packer, "material_card_no");
			this._serializer1.PackTo(packer, objectTree.material_card_no);
		}
		
		/// <summary>
		/// Decodes the request in array or map form. Both members go through
		/// UnpackNullableInt64Value, which reads the member's own token, so no separate Read is
		/// needed.
		/// </summary>
		protected override Comm.Core.Api.Card.Bloom.Request.Main UnpackFromCore(global::MsgPack.Unpacker unpacker)
		{
			Comm.Core.Api.Card.Bloom.Request.Main result = default(Comm.Core.Api.Card.Bloom.Request.Main);
			result = new Comm.Core.Api.Card.Bloom.Request.Main();
			// Array form: a one-item array sets only base_card_no, and an empty array sets
			// neither.
			if (unpacker.IsArrayHeader)
			{
				int itemsCount = default(int);
				int currentIndex = default(int);
				currentIndex = 0;
				itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				System.Nullable<long> base_card_no = default(System.Nullable<long>);
				if ((currentIndex < itemsCount))
				{
					// Read as Nullable<long>. A nil yields no value and leaves the member as
					// constructed, while 0 is assigned like any other number.
					base_card_no = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt64Value(unpacker, typeof(Comm.Core.Api.Card.Bloom.Request.Main), "Int64 base_card_no");
				}
				if (base_card_no.HasValue)
				{
					result.base_card_no = base_card_no.Value;
				}
				currentIndex = (currentIndex + 1);
				System.Nullable<long> material_card_no = default(System.Nullable<long>);
				if ((currentIndex < itemsCount))
				{
					material_card_no = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt64Value(unpacker, typeof(Comm.Core.Api.Card.Bloom.Request.Main), "Int64 material_card_no");
				}
				if (material_card_no.HasValue)
				{
					result.material_card_no = material_card_no.Value;
				}
				currentIndex = (currentIndex + 1);
			}
			else
			{
				int itemsCount = default(int);
				itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				// Map form: both members are scalars, so the loop needs no explicit Read or
				// subtree handling, only a key match followed by a value read.
				for (int i = 0; (i < itemsCount); i = (i + 1))
				{
					string nullCheck = default(string);
					string unpackHelperKey = default(string);
					unpackHelperKey = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Card.Bloom.Request.Main), "MemberName");
					if ((unpackHelperKey != null))
					{
						nullCheck = unpackHelperKey;
					}
					else
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
					}
					// With duplicate material_card_no keys, each non-nil value is assigned in turn
					// and the last one stays.
					if ((nullCheck == "material_card_no"))
					{
						System.Nullable<long> material_card_no = default(System.Nullable<long>);
						material_card_no = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt64Value(unpacker, typeof(Comm.Core.Api.Card.Bloom.Request.Main), "Int64 material_card_no");
						if (material_card_no.HasValue)
						{
							result.material_card_no = material_card_no.Value;
						}
					}
					else
					{
						if ((nullCheck == "base_card_no"))
						{
							System.Nullable<long> base_card_no = default(System.Nullable<long>);
							base_card_no = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt64Value(unpacker, typeof(Comm.Core.Api.Card.Bloom.Request.Main), "Int64 base_card_no");
							if (base_card_no.HasValue)
							{
								result.base_card_no = base_card_no.Value;
							}
						}
						else
						{
							// Skipping the unmatched value keeps the next pass positioned on a
							// key.
							unpacker.Skip();
						}
					}
				}
			}
			return result;
		}
		private static T __Conditional<T>(bool condition, T whenTrue, T whenFalse)
		{
			if (condition)
			{
				return whenTrue;
			}
			else
			{
				return whenFalse;
			}
		}
	}
	
	/// <summary>
	/// Serializes the bloom response body: item_save_info, a nested object, and u_deck_theater, an
	/// array of UDeckTheaterObject. Both are passed to serializers from the context.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public class Comm_Core_Api_Card_Bloom_Response_MainSerializer : MessagePackSerializer<Comm.Core.Api.Card.Bloom.Response.Main>
	{
		private MessagePackSerializer<string> _serializer0;
		private MessagePackSerializer<Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject> _serializer1;
		/// <summary>
		/// This serializer handles the whole UDeckTheaterObject array, elements included.
		/// </summary>
		private MessagePackSerializer<Comm.Core.Api.GenericObjects.User.UDeckTheater.UDeckTheaterObject[]> _serializer2;
		public Comm_Core_Api_Card_Bloom_Response_MainSerializer(SerializationContext context) : 
				base(context)
		{
			global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema0 = null;
			this._serializer0 = context.GetSerializer<string>(schema0);
			global::MsgPack.Serialization.PolymorphismSchema schema1 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema1 = null;
			this._serializer1 = context.GetSerializer<Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject>(schema1);
			global::MsgPack.Serialization.PolymorphismSchema schema2 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema2 = null;
			this._serializer2 = context.GetSerializer<Comm.Core.Api.GenericObjects.User.UDeckTheater.UDeckTheaterObject[]>(schema2);
		}
		
		protected override void PackToCore(global::MsgPack.Packer packer, Comm.Core.Api.Card.Bloom.Response.Main objectTree)
		{
			// Two pairs in key order, item_save_info then u_deck_theater, matching positions 0 and
			// 1 of the array branch.
			packer.PackMapHeader(2);
			this._serializer0.PackTo(packer, "item_save_info");
			this._serializer1.PackTo(packer, objectTree.item_save_info);
			this._serializer0.PackTo(packer, "u_deck_theater");
			this._serializer2.PackTo(packer, objectTree.u_deck_theater);
		}
		
		/// <summary>
		/// Decodes in the same two forms as the album body, with a second nested member. Each
		/// nested value is fetched with an explicit Read and then passed on directly or through a
		/// subtree.
		/// </summary>
		protected override Comm.Core.Api.Card.Bloom.Response.Main UnpackFromCore(global::MsgPack.Unpacker unpacker)
		{
			Comm.Core.Api.Card.Bloom.Response.Main result = default(Comm.Core.Api.Card.Bloom.Response.Main);
			result = new Comm.Core.Api.Card.Bloom.Response.Main();
			if (unpacker.IsArrayHeader)
			{
				int itemsCount = default(int);
				int currentIndex = default(int);
				currentIndex = 0;
				itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject item_save_info = default(Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject);
				if ((currentIndex < itemsCount))
				{
					if ((unpacker.Read() == false))
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
					}
					if (((unpacker.IsArrayHeader == false) 
								&& (unpacker.IsMapHeader == false)))
					{
						item_save_info = this._serializer1.UnpackFrom(unpacker);
					}
					else
					{
						global::MsgPack.Unpacker subtreeUnpacker = default(global::MsgPack.Unpacker);
						subtreeUnpacker = unpacker.ReadSubtree();
						try
						{
							item_save_info = this._serializer1.UnpackFrom(subtreeUnpacker);
						}
						finally
						{
							if ((subtreeUnpacker != null))
							{
								subtreeUnpacker.Dispose();
							}
						}
					}
				}
				if ((item_save_info != null))
				{
					result.item_save_info = item_save_info;
				}
				currentIndex = (currentIndex + 1);
				Comm.Core.Api.GenericObjects.User.UDeckTheater.UDeckTheaterObject[] u_deck_theater = default(Comm.Core.Api.GenericObjects.User.UDeckTheater.UDeckTheaterObject[]);
				if ((currentIndex < itemsCount))
				{
					if ((unpacker.Read() == false))
					{
						// The missing-item index is the fixed position 1, because this is the
						// second positional member.
						throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(1);
					}
					// An array value starts with an array header and so takes the subtree branch.
					// A scalar such as nil goes straight to the array serializer, and only a
					// non-null result is assigned.
					if (((unpacker.IsArrayHeader == false) 
								&& (unpacker.IsMapHeader == false)))
					{
						u_deck_theater = this._serializer2.UnpackFrom(unpacker);
					}
					else
					{
						global::MsgPack.Unpacker subtreeUnpacker = default(global::MsgPack.Unpacker);
						subtreeUnpacker = unpacker.ReadSubtree();
						try
						{
							u_deck_theater = this._serializer2.UnpackFrom(subtreeUnpacker);
						}
						finally
						{
							if ((subtreeUnpacker != null))
							{
								subtreeUnpacker.Dispose();
							}
						}
					}
				}
				if ((u_deck_theater != null))
				{
					result.u_deck_theater = u_deck_theater;
				}
				currentIndex = (currentIndex + 1);
			}
			else
			{
				int itemsCount = default(int);
				itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				for (int i = 0; (i < itemsCount); i = (i + 1))
				{
					string nullCheck = default(string);
					string unpackHelperKey = default(string);
					unpackHelperKey = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Card.Bloom.Response.Main), "MemberName");
					if ((unpackHelperKey != null))
					{
						nullCheck = unpackHelperKey;
					}
					else
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
					}
					// Both members are nested, so each key branch does its own Read and
					// scalar-or-subtree dispatch before assigning.
					if ((nullCheck == "u_deck_theater"))
					{
						Comm.Core.Api.GenericObjects.User.UDeckTheater.UDeckTheaterObject[] u_deck_theater = default(Comm.Core.Api.GenericObjects.User.UDeckTheater.UDeckTheaterObject[]);
						if ((unpacker.Read() == false))
						{
							throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
						}
						if (((unpacker.IsArrayHeader == false) 
									&& (unpacker.IsMapHeader == false)))
						{
							u_deck_theater = this._serializer2.UnpackFrom(unpacker);
						}
						else
						{
							global::MsgPack.Unpacker subtreeUnpacker = default(global::MsgPack.Unpacker);
							subtreeUnpacker = unpacker.ReadSubtree();
							try
							{
								u_deck_theater = this._serializer2.UnpackFrom(subtreeUnpacker);
							}
							finally
							{
								if ((subtreeUnpacker != null))
								{
									subtreeUnpacker.Dispose();
								}
							}
						}
						if ((u_deck_theater != null))
						{
							result.u_deck_theater = u_deck_theater;
						}
					}
					else
					{
						if ((nullCheck == "item_save_info"))
						{
							Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject item_save_info = default(Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject);
							if ((unpacker.Read() == false))
							{
								throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
							}
							if (((unpacker.IsArrayHeader == false) 
										&& (unpacker.IsMapHeader == false)))
							{
								item_save_info = this._serializer1.UnpackFrom(unpacker);
							}
							else
							{
								global::MsgPack.Unpacker subtreeUnpacker = default(global::MsgPack.Unpacker);
								subtreeUnpacker = unpacker.ReadSubtree();
								try
								{
									item_save_info = this._serializer1.UnpackFrom(subtreeUnpacker);
								}
								finally
								{
									if ((subtreeUnpacker != null))
									{
										subtreeUnpacker.Dispose();
									}
								}
							}
							if ((item_save_info != null))
							{
								result.item_save_info = item_save_info;
							}
						}
						else
						{
							// An unknown key's value is skipped whole, so unrecognised members in
							// the map are tolerated.
							unpacker.Skip();
						}
					}
				}
			}
			return result;
		}
		private static T __Conditional<T>(bool condition, T whenTrue, T whenFalse)
		{
			if (condition)
			{
				return whenTrue;
			}
			else
			{
				return whenFalse;
			}
		}
	}
	
	/// <summary>
	/// Serializes the bloom response envelope. It has the same eight members, keys and layout as
	/// the album envelope; only the body differs, being the bloom response Main.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public class Comm_Core_Api_Card_Bloom_Response_RootSerializer : MessagePackSerializer<Comm.Core.Api.Card.Bloom.Response.Root>
	{
		private MessagePackSerializer<string> _serializer0;
		private MessagePackSerializer<Comm.Core.Api.Card.Bloom.Response.Main> _serializer1;
		private MessagePackSerializer<int> _serializer2;
		public Comm_Core_Api_Card_Bloom_Response_RootSerializer(SerializationContext context) : 
				base(context)
		{
			global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema0 = null;
			this._serializer0 = context.GetSerializer<string>(schema0);
			global::MsgPack.Serialization.PolymorphismSchema schema1 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema1 = null;
			this._serializer1 = context.GetSerializer<Comm.Core.Api.Card.Bloom.Response.Main>(schema1);
			global::MsgPack.Serialization.PolymorphismSchema schema2 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema2 = null;
			this._serializer2 = context.GetSerializer<int>(schema2);
		}
		
		protected override void PackToCore(global::MsgPack.Packer packer, Comm.Core.Api.Card.Bloom.Response.Root objectTree)
		{
			// Same eight keys in the same order as the album envelope, so the two envelopes share
			// one wire layout apart from what body holds.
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
		
		/// <summary>
		/// Decodes the bloom envelope the same way the album envelope is decoded, with the bloom
		/// response Main serializer taking the body.
		/// </summary>
		protected override Comm.Core.Api.Card.Bloom.Response.Root UnpackFromCore(global::MsgPack.Unpacker unpacker)
		{
			Comm.Core.Api.Card.Bloom.Response.Root result = default(Comm.Core.Api.Card.Bloom.Response.Root);
			result = new Comm.Core.Api.Card.Bloom.Response.Root();
			if (unpacker.IsArrayHeader)
			{
				int itemsCount = default(int);
				int currentIndex = default(int);
				currentIndex = 0;
				// Positions follow the packed key order, body at 0 through status_code at 7; a
				// member whose position lies beyond a short array is left as constructed.
				itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				Comm.Core.Api.Card.Bloom.Response.Main body = default(Comm.Core.Api.Card.Bloom.Response.Main);
				if ((currentIndex < itemsCount))
				{
					if ((unpacker.Read() == false))
					{
						// The header counted body, but the stream ended before its token could be
						// read, so item 0 is reported missing.
						throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
					}
					if (((unpacker.IsArrayHeader == false) 
								&& (unpacker.IsMapHeader == false)))
					{
						body = this._serializer1.UnpackFrom(unpacker);
					}
					else
					{
						global::MsgPack.Unpacker subtreeUnpacker = default(global::MsgPack.Unpacker);
						subtreeUnpacker = unpacker.ReadSubtree();
						try
						{
							body = this._serializer1.UnpackFrom(subtreeUnpacker);
						}
						finally
						{
							if ((subtreeUnpacker != null))
							{
								subtreeUnpacker.Dispose();
							}
						}
					}
				}
				if ((body != null))
				{
					result.body = body;
				}
				currentIndex = (currentIndex + 1);
				string dialog_message = default(string);
				if ((currentIndex < itemsCount))
				{
					dialog_message = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Card.Bloom.Response.Root), "System.String dialog_message");
				}
				if ((dialog_message != null))
				{
					result.dialog_message = dialog_message;
				}
				currentIndex = (currentIndex + 1);
				string error_message = default(string);
				if ((currentIndex < itemsCount))
				{
					error_message = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Card.Bloom.Response.Root), "System.String error_message");
				}
				if ((error_message != null))
				{
					result.error_message = error_message;
				}
				currentIndex = (currentIndex + 1);
				string exception_file = default(string);
				if ((currentIndex < itemsCount))
				{
					exception_file = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Card.Bloom.Response.Root), "System.String exception_file");
				}
				if ((exception_file != null))
				{
					result.exception_file = exception_file;
				}
				currentIndex = (currentIndex + 1);
				System.Nullable<int> exception_line = default(System.Nullable<int>);
				if ((currentIndex < itemsCount))
				{
					// exception_line sits at position 4 and is read as Nullable<int>; an explicit
					// 0 is assigned, a nil is not.
					exception_line = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Card.Bloom.Response.Root), "Int32 exception_line");
				}
				if (exception_line.HasValue)
				{
					result.exception_line = exception_line.Value;
				}
				currentIndex = (currentIndex + 1);
				string execute_date = default(string);
				if ((currentIndex < itemsCount))
				{
					execute_date = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Card.Bloom.Response.Root), "System.String execute_date");
				}
				if ((execute_date != null))
				{
					result.execute_date = execute_date;
				}
				currentIndex = (currentIndex + 1);
				string reason_phrase = default(string);
				if ((currentIndex < itemsCount))
				{
					reason_phrase = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Card.Bloom.Response.Root), "System.String reason_phrase");
				}
				if ((reason_phrase != null))
				{
					result.reason_phrase = reason_phrase;
				}
				currentIndex = (currentIndex + 1);
				System.Nullable<int> status_code = default(System.Nullable<int>);
				if ((currentIndex < itemsCount))
				{
					// status_code is the last position, 7, so it is only read from an array of at
					// least 8 items.
					status_code = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Card.Bloom.Response.Root), "Int32 status_code");
				}
				if (status_code.HasValue)
				{
					result.status_code = status_code.Value;
				}
				currentIndex = (currentIndex + 1);
			}
			else
			{
				int itemsCount = default(int);
				itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				for (int i = 0; (i < itemsCount); i = (i + 1))
				{
					string nullCheck = default(string);
					string unpackHelperKey = default(string);
					// Each map key must be a string. A null key ends the whole unpack with
					// NewNullIsProhibited instead of being skipped.
					unpackHelperKey = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Card.Bloom.Response.Root), "MemberName");
					if ((unpackHelperKey != null))
					{
						nullCheck = unpackHelperKey;
					}
					else
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
					}
					// Key tests run from status_code down to body. Because each key matches at
					// most one branch, this order changes only how many comparisons a key takes,
					// not the result.
					if ((nullCheck == "status_code"))
					{
						System.Nullable<int> status_code = default(System.Nullable<int>);
						status_code = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Card.Bloom.Response.Root), "Int32 status_code");
						if (status_code.HasValue)
						{
							result.status_code = status_code.Value;
						}
					}
					else
					{
						if ((nullCheck == "reason_phrase"))
						{
							string reason_phrase = default(string);
							reason_phrase = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Card.Bloom.Response.Root), "System.String reason_phrase");
							if ((reason_phrase != null))
							{
								result.reason_phrase = reason_phrase;
							}
						}
						else
						{
							if ((nullCheck == "execute_date"))
							{
								string execute_date = default(string);
								execute_date = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Card.Bloom.Response.Root), "System.String execute_date");
								if ((execute_date != null))
								{
									result.execute_date = execute_date;
								}
							}
							else
							{
								if ((nullCheck == "exception_line"))
								{
									System.Nullable<int> exception_line = default(System.Nullable<int>);
									exception_line = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Card.Bloom.Response.Root), "Int32 exception_line");
									if (exception_line.HasValue)
									{
										result.exception_line = exception_line.Value;
									}
								}
								else
								{
									if ((nullCheck == "exception_file"))
									{
										string exception_file = default(string);
										exception_file = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Card.Bloom.Response.Root), "System.String exception_file");
										if ((exception_file != null))
										{
											result.exception_file = exception_file;
										}
									}
									else
									{
										if ((nullCheck == "error_message"))
										{
											string error_message = default(string);
											error_message = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Card.Bloom.Response.Root), "System.String error_message");
											if ((error_message != null))
											{
												result.error_message = error_message;
											}
										}
										else
										{
											if ((nullCheck == "dialog_message"))
											{
												string dialog_message = default(string);
												dialog_message = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Card.Bloom.Response.Root), "System.String dialog_message");
												if ((dialog_message != null))
												{
													result.dialog_message = dialog_message;
												}
											}
											else
											{
												if ((nullCheck == "body"))
												{
													Comm.Core.Api.Card.Bloom.Response.Main body = default(Comm.Core.Api.Card.Bloom.Response.Main);
													// Reads onto body's first token; if the stream ends
													// here, i, the index of this map entry, is reported
													// missing.
													if ((unpacker.Read() == false))
													{
														throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
													}
													if (((unpacker.IsArrayHeader == false) 
																&& (unpacker.IsMapHeader == false)))
													{
														body = this._serializer1.UnpackFrom(unpacker);
													}
													else
													{
														global::MsgPack.Unpacker subtreeUnpacker = default(global::MsgPack.Unpacker);
														subtreeUnpacker = unpacker.ReadSubtree();
														try
														{
															body = this._serializer1.UnpackFrom(subtreeUnpacker);
														}
														finally
														{
															if ((subtreeUnpacker != null))
															{
																subtreeUnpacker.Dispose();
															}
														}
													}
													if ((body != null))
													{
														result.body = body;
													}
												}
												else
												{
													// The unmatched key's value is skipped, keeping the
													// loop aligned on the next key.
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
		private static T __Conditional<T>(bool condition, T whenTrue, T whenFalse)
		{
			if (condition)
			{
				return whenTrue;
			}
			else
			{
				return whenFalse;
			}
		}
	}
}

/*
 * Converts the Theater.Start response Root envelope to and from MessagePack: a body of type Main
 * plus status and diagnostic fields. The constructor resolves a string serializer used for keys
 * and for every string value, the Main serializer the context supplies for body, and an int
 * serializer shared by exception_line and status_code. PackToCore writes an eight-entry map in
 * alphabetical key order, and UnpackFromCore accepts that map or an eight-position array in the
 * same order. Missing entries and nil values leave the member as the new Root set it.
 */
#pragma warning disable 108
namespace MsgPack.Serialization.GeneratedSerializers
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public class Comm_Core_Api_Theater_Start_Response_RootSerializer : global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.Theater.Start.Response.Root>
	{
		/// <summary>
		/// Writes every key and also the five string values: dialog_message, error_message,
		/// exception_file, execute_date and reason_phrase.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<string> _serializer0;
		/// <summary>
		/// Whatever serializer the context returns for Main handles body, so body's wire layout is
		/// decided there, not here.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.Theater.Start.Response.Main> _serializer1;
		/// <summary>
		/// Packs exception_line and status_code; unpacking those two goes through UnpackHelpers
		/// instead.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<int> _serializer2;
		public Comm_Core_Api_Theater_Start_Response_RootSerializer(global::MsgPack.Serialization.SerializationContext context) : 
				base(context)
		{
			global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema0 = null;
			this._serializer0 = context.GetSerializer<string>(schema0);
			global::MsgPack.Serialization.PolymorphismSchema schema1 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema1 = null;
			this._serializer1 = context.GetSerializer<global::Comm.Core.Api.Theater.Start.Response.Main>(schema1);
			global::MsgPack.Serialization.PolymorphismSchema schema2 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema2 = null;
			this._serializer2 = context.GetSerializer<int>(schema2);
		}
		
		protected override void PackToCore(global::MsgPack.Packer packer, global::Comm.Core.Api.Theater.Start.Response.Root objectTree)
		{
			// Eight pairs follow. The count and the keys written must stay in step, and their
			// order sets the positions read by the array branch.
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
		
		protected override global::Comm.Core.Api.Theater.Start.Response.Root UnpackFromCore(global::MsgPack.Unpacker unpacker)
		{
			global::Comm.Core.Api.Theater.Start.Response.Root result = default(global::Comm.Core.Api.Theater.Start.Response.Root);
			result = new global::Comm.Core.Api.Theater.Start.Response.Root();
			// Array positions: 0 body, 1 dialog_message, 2 error_message, 3 exception_file, 4
			// exception_line, 5 execute_date, 6 reason_phrase, 7 status_code. For example, an
			// array of 5 items fills body through exception_line and leaves the last three as
			// constructed.
			if (unpacker.IsArrayHeader)
			{
				int i = 0;
				int itemsCount = 0;
				itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				global::Comm.Core.Api.Theater.Start.Response.Main nullable0 = null;
				if ((i < itemsCount))
				{
					// Read steps onto the body element; an early end of stream is reported as
					// missing item 0.
					if (unpacker.Read() == false)
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
					}
					// A scalar token, nil included, is passed straight to the Main serializer. A
					// nested array or map is read through a subtree unpacker that is disposed in
					// finally even when that serializer throws.
					if (((unpacker.IsArrayHeader == false) 
								&& (unpacker.IsMapHeader == false)))
					{
						nullable0 = this._serializer1.UnpackFrom(unpacker);
					}
					else
					{
						global::MsgPack.Unpacker subtreeUnpacker = default(global::MsgPack.Unpacker);
						subtreeUnpacker = unpacker.ReadSubtree();
						try
						{
							nullable0 = this._serializer1.UnpackFrom(subtreeUnpacker);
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
				// A null body is not assigned, so body stays as constructed.
				if ((nullable0 != null))
				{
					result.body = nullable0;
				}
				i = (i + 1);
				string nullable1 = null;
				if ((i < itemsCount))
				{
					// String members are read by UnpackStringValue, which consumes the next value
					// itself, so no Read call precedes it.
					nullable1 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Theater.Start.Response.Root), "System.String dialog_message");
				}
				// A nil string leaves dialog_message as constructed; the same null check guards
				// each string member below.
				if ((nullable1 != null))
				{
					result.dialog_message = nullable1;
				}
				i = (i + 1);
				string nullable2 = null;
				if ((i < itemsCount))
				{
					nullable2 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Theater.Start.Response.Root), "System.String error_message");
				}
				if ((nullable2 != null))
				{
					result.error_message = nullable2;
				}
				i = (i + 1);
				string nullable3 = null;
				if ((i < itemsCount))
				{
					nullable3 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Theater.Start.Response.Root), "System.String exception_file");
				}
				if ((nullable3 != null))
				{
					result.exception_file = nullable3;
				}
				i = (i + 1);
				int? nullable4 = default(int?);
				if ((i < itemsCount))
				{
					nullable4 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Theater.Start.Response.Root), "Int32 exception_line");
				}
				// A nil exception_line yields no value, and the int member keeps its initial
				// value.
				if (nullable4.HasValue)
				{
					result.exception_line = nullable4.Value;
				}
				i = (i + 1);
				string nullable5 = null;
				if ((i < itemsCount))
				{
					nullable5 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Theater.Start.Response.Root), "System.String execute_date");
				}
				if ((nullable5 != null))
				{
					result.execute_date = nullable5;
				}
				i = (i + 1);
				string nullable6 = null;
				if ((i < itemsCount))
				{
					nullable6 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Theater.Start.Response.Root), "System.String reason_phrase");
				}
				if ((nullable6 != null))
				{
					result.reason_phrase = nullable6;
				}
				i = (i + 1);
				int? nullable7 = default(int?);
				if ((i < itemsCount))
				{
					nullable7 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Theater.Start.Response.Root), "Int32 status_code");
				}
				if (nullable7.HasValue)
				{
					result.status_code = nullable7.Value;
				}
				i = (i + 1);
			}
			else
			{
				int itemsCount = 0;
				itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				// Map form: entries are matched by key name in any order, and a later duplicate
				// overwrites an earlier one. itemsCount is the number of key/value pairs.
				for (int i = 0; (i < itemsCount); i = (i + 1))
				{
					string key0 = null;
					string value0 = null;
					// The key must be a non-null string, or the loop throws.
					value0 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Theater.Start.Response.Root), "MemberName");
					if ((value0 != null))
					{
						key0 = value0;
					}
					else
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
					}
					// Keys are tested from status_code back to body; the order is irrelevant
					// because no key matches two branches.
					if ((key0 == "status_code"))
					{
						int? nullable8 = default(int?);
						nullable8 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Theater.Start.Response.Root), "Int32 status_code");
						if (nullable8.HasValue)
						{
							result.status_code = nullable8.Value;
						}
					}
					else
					{
						if ((key0 == "reason_phrase"))
						{
							string nullable9 = null;
							nullable9 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Theater.Start.Response.Root), "System.String reason_phrase");
							if ((nullable9 != null))
							{
								result.reason_phrase = nullable9;
							}
						}
						else
						{
							if ((key0 == "execute_date"))
							{
								string nullable10 = null;
								nullable10 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Theater.Start.Response.Root), "System.String execute_date");
								if ((nullable10 != null))
								{
									result.execute_date = nullable10;
								}
							}
							else
							{
								if ((key0 == "exception_line"))
								{
									int? nullable11 = default(int?);
									nullable11 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Theater.Start.Response.Root), "Int32 exception_line");
									if (nullable11.HasValue)
									{
										result.exception_line = nullable11.Value;
									}
								}
								else
								{
									if ((key0 == "exception_file"))
									{
										string nullable12 = null;
										nullable12 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Theater.Start.Response.Root), "System.String exception_file");
										if ((nullable12 != null))
										{
											result.exception_file = nullable12;
										}
									}
									else
									{
										if ((key0 == "error_message"))
										{
											string nullable13 = null;
											nullable13 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Theater.Start.Response.Root), "System.String error_message");
											if ((nullable13 != null))
											{
												result.error_message = nullable13;
											}
										}
										else
										{
											if ((key0 == "dialog_message"))
											{
												string nullable14 = null;
												nullable14 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Theater.Start.Response.Root), "System.String dialog_message");
												if ((nullable14 != null))
												{
													result.dialog_message = nullable14;
												}
											}
											else
											{
												if ((key0 == "body"))
												{
													global::Comm.Core.Api.Theater.Start.Response.Main nullable15 = null;
													if ((unpacker.Read() == false))
													{
														// The reported missing index is i, the entry's
														// position in the map.
														throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
													}
													if (((unpacker.IsArrayHeader == false) 
																&& (unpacker.IsMapHeader == false)))
													{
														nullable15 = this._serializer1.UnpackFrom(unpacker);
													}
													else
													{
														global::MsgPack.Unpacker subtreeUnpacker = default(global::MsgPack.Unpacker);
														subtreeUnpacker = unpacker.ReadSubtree();
														try
														{
															nullable15 = this._serializer1.UnpackFrom(subtreeUnpacker);
														}
														finally
														{
															if ((subtreeUnpacker != null))
															{
																subtreeUnpacker.Dispose();
															}
														}
													}
													if ((nullable15 != null))
													{
														result.body = nullable15;
													}
												}
												else
												{
													// An unknown key's value is skipped, so the
													// following read lands on the next key.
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
		/// <summary>
		/// Returns whenTrue when condition holds, otherwise whenFalse; both arguments are evaluated
		/// before the call.
		/// </summary>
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
#pragma warning restore 108

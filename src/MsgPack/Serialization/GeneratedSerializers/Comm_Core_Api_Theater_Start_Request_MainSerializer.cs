/*
 * Converts a Theater.Start request Main object to and from MessagePack. The constructor fetches
 * one serializer per member type from the SerializationContext, and both directions reuse them.
 * PackToCore writes a three-entry map keyed by member name. UnpackFromCore accepts either that map
 * or a positional array in the same key order. Members absent from the input, or read as nil, keep
 * the values a fresh Main starts with.
 */
#pragma warning disable 108
namespace MsgPack.Serialization.GeneratedSerializers
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public class Comm_Core_Api_Theater_Start_Request_MainSerializer : global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.Theater.Start.Request.Main>
	{
		/// <summary>
		/// Writes every map key in PackToCore; no member of this type is a string.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<string> _serializer0;
		/// <summary>
		/// Packs both program_id and theater_id; unpacking reads them through UnpackHelpers
		/// instead.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<int> _serializer1;
		private global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.GenericObjects.User.UDeckTheater.UDeckTheaterObject[]> _serializer2;
		/// <summary>
		/// Each GetSerializer call passes a null PolymorphismSchema, so no polymorphic type
		/// information is requested for any member. The serializers are resolved once here, not on
		/// every pack or unpack call.
		/// </summary>
		public Comm_Core_Api_Theater_Start_Request_MainSerializer(global::MsgPack.Serialization.SerializationContext context) : 
				base(context)
		{
			global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema0 = null;
			this._serializer0 = context.GetSerializer<string>(schema0);
			global::MsgPack.Serialization.PolymorphismSchema schema1 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema1 = null;
			this._serializer1 = context.GetSerializer<int>(schema1);
			global::MsgPack.Serialization.PolymorphismSchema schema2 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema2 = null;
			this._serializer2 = context.GetSerializer<global::Comm.Core.Api.GenericObjects.User.UDeckTheater.UDeckTheaterObject[]>(schema2);
		}
		
		protected override void PackToCore(global::MsgPack.Packer packer, global::Comm.Core.Api.Theater.Start.Request.Main objectTree)
		{
			// The header count must equal the number of key/value pairs written below, so adding
			// or removing a member means changing both. Keys go out in alphabetical order, which
			// is also the position order the array branch of UnpackFromCore expects.
			packer.PackMapHeader(3);
			this._serializer0.PackTo(packer, "program_id");
			this._serializer1.PackTo(packer, objectTree.program_id);
			this._serializer0.PackTo(packer, "theater_id");
			this._serializer1.PackTo(packer, objectTree.theater_id);
			this._serializer0.PackTo(packer, "u_deck_theater");
			this._serializer2.PackTo(packer, objectTree.u_deck_theater);
		}
		
		protected override global::Comm.Core.Api.Theater.Start.Request.Main UnpackFromCore(global::MsgPack.Unpacker unpacker)
		{
			global::Comm.Core.Api.Theater.Start.Request.Main result = default(global::Comm.Core.Api.Theater.Start.Request.Main);
			result = new global::Comm.Core.Api.Theater.Start.Request.Main();
			// Array form is positional: index 0 is program_id, 1 is theater_id and 2 is
			// u_deck_theater. For example, [5, 7] sets program_id to 5 and theater_id to 7 and
			// leaves u_deck_theater untouched, because the third i < itemsCount check fails.
			if (unpacker.IsArrayHeader)
			{
				int i = 0;
				int itemsCount = 0;
				itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				int? nullable0 = default(int?);
				if ((i < itemsCount))
				{
					nullable0 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Theater.Start.Request.Main), "Int32 program_id");
				}
				// A nil at this position yields no value, so program_id keeps whatever the new
				// Main gave it rather than being overwritten.
				if (nullable0.HasValue)
				{
					result.program_id = nullable0.Value;
				}
				i = (i + 1);
				int? nullable1 = default(int?);
				if ((i < itemsCount))
				{
					nullable1 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Theater.Start.Request.Main), "Int32 theater_id");
				}
				if (nullable1.HasValue)
				{
					result.theater_id = nullable1.Value;
				}
				i = (i + 1);
				global::Comm.Core.Api.GenericObjects.User.UDeckTheater.UDeckTheaterObject[] nullable2 = null;
				if ((i < itemsCount))
				{
					// Read advances onto the element; false means the stream ended before position
					// 2, which is reported as a missing item at that fixed index.
					if (unpacker.Read() == false)
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(2);
					}
					// A scalar token, nil included, is handed straight to the array serializer; an
					// array or map header is read through a subtree unpacker bounded to that
					// container.
					if (((unpacker.IsArrayHeader == false) 
								&& (unpacker.IsMapHeader == false)))
					{
						nullable2 = this._serializer2.UnpackFrom(unpacker);
					}
					else
					{
						global::MsgPack.Unpacker subtreeUnpacker = default(global::MsgPack.Unpacker);
						subtreeUnpacker = unpacker.ReadSubtree();
						try
						{
							nullable2 = this._serializer2.UnpackFrom(subtreeUnpacker);
						}
						finally
						{
							// The subtree is disposed in finally, so it is released even when the
							// element serializer throws.
							if ((subtreeUnpacker != null))
							{
								subtreeUnpacker.Dispose();
							}
						}
					}
				}
				// A null result leaves u_deck_theater unchanged.
				if ((nullable2 != null))
				{
					result.u_deck_theater = nullable2;
				}
				i = (i + 1);
			}
			else
			{
				// Map form: keys are matched by name, so entries may arrive in any order, and a
				// repeated key overwrites the earlier value because each match assigns again.
				int itemsCount = 0;
				itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				for (int i = 0; (i < itemsCount); i = (i + 1))
				{
					string key0 = null;
					string value0 = null;
					// Each entry's key must be a non-null string; a nil key throws rather than
					// being skipped.
					value0 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Theater.Start.Request.Main), "MemberName");
					if ((value0 != null))
					{
						key0 = value0;
					}
					else
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
					}
					// Keys are tested in reverse alphabetical order, which does not affect the
					// result because each key matches at most one branch.
					if ((key0 == "u_deck_theater"))
					{
						global::Comm.Core.Api.GenericObjects.User.UDeckTheater.UDeckTheaterObject[] nullable3 = null;
						if ((unpacker.Read() == false))
						{
							// Here the missing-item index is i, the entry's position in the map,
							// not the member's array position.
							throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
						}
						if (((unpacker.IsArrayHeader == false) 
									&& (unpacker.IsMapHeader == false)))
						{
							nullable3 = this._serializer2.UnpackFrom(unpacker);
						}
						else
						{
							global::MsgPack.Unpacker subtreeUnpacker = default(global::MsgPack.Unpacker);
							subtreeUnpacker = unpacker.ReadSubtree();
							try
							{
								nullable3 = this._serializer2.UnpackFrom(subtreeUnpacker);
							}
							finally
							{
								if ((subtreeUnpacker != null))
								{
									subtreeUnpacker.Dispose();
								}
							}
						}
						if ((nullable3 != null))
						{
							result.u_deck_theater = nullable3;
						}
					}
					else
					{
						if ((key0 == "theater_id"))
						{
							int? nullable4 = default(int?);
							nullable4 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Theater.Start.Request.Main), "Int32 theater_id");
							if (nullable4.HasValue)
							{
								result.theater_id = nullable4.Value;
							}
						}
						else
						{
							if ((key0 == "program_id"))
							{
								int? nullable5 = default(int?);
								nullable5 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Theater.Start.Request.Main), "Int32 program_id");
								if (nullable5.HasValue)
								{
									result.program_id = nullable5.Value;
								}
							}
							else
							{
								// Skip consumes the value of an unknown key, so the next iteration
								// starts on the next key instead of on this value.
								unpacker.Skip();
							}
						}
					}
				}
			}
			return result;
		}
		/// <summary>
		/// Returns whenTrue or whenFalse depending on condition; the caller evaluates both
		/// arguments before the choice is made.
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

/*
 * Converts a Theater.Start response Main object to and from MessagePack. The constructor resolves
 * serializers for string keys, the nullable int, the item event info type, the item save info type
 * and the deck array. The item event info serializer is shared by event_point_achievement and
 * theater_first_clear because both have that type. PackToCore writes a five-entry map keyed by
 * member name in alphabetical order, and UnpackFromCore reads either that map or a five-position
 * array in the same order. Anything absent from the input, or decoded as nil or null, leaves the
 * member as the new Main set it.
 */
#pragma warning disable 108
namespace MsgPack.Serialization.GeneratedSerializers
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public class Comm_Core_Api_Theater_Start_Response_MainSerializer : global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.Theater.Start.Response.Main>
	{
		private global::MsgPack.Serialization.MessagePackSerializer<string> _serializer0;
		/// <summary>
		/// Packs the nullable boost_event_point; unpacking that member goes through UnpackHelpers,
		/// not this field.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<int?> _serializer1;
		/// <summary>
		/// Serves two members, event_point_achievement and theater_first_clear, in both packing and
		/// unpacking.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject> _serializer2;
		private global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject> _serializer3;
		private global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.GenericObjects.User.UDeckTheater.UDeckTheaterObject[]> _serializer4;
		/// <summary>
		/// Serializers are resolved once per instance, each with a null PolymorphismSchema, so no
		/// member carries polymorphic type information.
		/// </summary>
		public Comm_Core_Api_Theater_Start_Response_MainSerializer(global::MsgPack.Serialization.SerializationContext context) : 
				base(context)
		{
			global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema0 = null;
			this._serializer0 = context.GetSerializer<string>(schema0);
			global::MsgPack.Serialization.PolymorphismSchema schema1 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema1 = null;
			this._serializer1 = context.GetSerializer<int?>(schema1);
			global::MsgPack.Serialization.PolymorphismSchema schema2 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema2 = null;
			this._serializer2 = context.GetSerializer<global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject>(schema2);
			global::MsgPack.Serialization.PolymorphismSchema schema3 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema3 = null;
			this._serializer3 = context.GetSerializer<global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject>(schema3);
			global::MsgPack.Serialization.PolymorphismSchema schema4 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema4 = null;
			this._serializer4 = context.GetSerializer<global::Comm.Core.Api.GenericObjects.User.UDeckTheater.UDeckTheaterObject[]>(schema4);
		}
		
		protected override void PackToCore(global::MsgPack.Packer packer, global::Comm.Core.Api.Theater.Start.Response.Main objectTree)
		{
			// Five pairs follow. The count must stay equal to the number of keys written, and the
			// key order here is the position order the array branch reads.
			packer.PackMapHeader(5);
			this._serializer0.PackTo(packer, "boost_event_point");
			this._serializer1.PackTo(packer, objectTree.boost_event_point);
			this._serializer0.PackTo(packer, "event_point_achievement");
			this._serializer2.PackTo(packer, objectTree.event_point_achievement);
			this._serializer0.PackTo(packer, "item_save_info");
			this._serializer3.PackTo(packer, objectTree.item_save_info);
			this._serializer0.PackTo(packer, "theater_first_clear");
			// Uses the same serializer as event_point_achievement, because both members share a
			// type.
			this._serializer2.PackTo(packer, objectTree.theater_first_clear);
			this._serializer0.PackTo(packer, "u_deck_theater");
			this._serializer4.PackTo(packer, objectTree.u_deck_theater);
		}
		
		protected override global::Comm.Core.Api.Theater.Start.Response.Main UnpackFromCore(global::MsgPack.Unpacker unpacker)
		{
			global::Comm.Core.Api.Theater.Start.Response.Main result = default(global::Comm.Core.Api.Theater.Start.Response.Main);
			result = new global::Comm.Core.Api.Theater.Start.Response.Main();
			// Array form maps positions to members: 0 boost_event_point, 1
			// event_point_achievement, 2 item_save_info, 3 theater_first_clear, 4 u_deck_theater.
			// With a three-item array, positions 3 and 4 fail the i < itemsCount check and those
			// members stay as constructed.
			if (unpacker.IsArrayHeader)
			{
				int i = 0;
				int itemsCount = 0;
				itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				int? nullable0 = default(int?);
				if ((i < itemsCount))
				{
					nullable0 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Theater.Start.Response.Main), "System.Nullable`1[System.Int32] boost_event_point");
				}
				// Only a present value is assigned, so a nil here leaves boost_event_point as
				// constructed instead of writing null over it.
				if (nullable0.HasValue)
				{
					result.boost_event_point = nullable0;
				}
				i = (i + 1);
				global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject nullable1 = null;
				if ((i < itemsCount))
				{
					// Read moves onto the element; if the stream ends first, the error names the
					// fixed position 1.
					if (unpacker.Read() == false)
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(1);
					}
					// Scalars, nil included, go straight to the serializer. A nested array or map
					// is read through a subtree unpacker limited to that container, which is
					// disposed in finally even if deserialization throws.
					if (((unpacker.IsArrayHeader == false) 
								&& (unpacker.IsMapHeader == false)))
					{
						nullable1 = this._serializer2.UnpackFrom(unpacker);
					}
					else
					{
						global::MsgPack.Unpacker subtreeUnpacker = default(global::MsgPack.Unpacker);
						subtreeUnpacker = unpacker.ReadSubtree();
						try
						{
							nullable1 = this._serializer2.UnpackFrom(subtreeUnpacker);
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
				// A null result leaves event_point_achievement unchanged.
				if ((nullable1 != null))
				{
					result.event_point_achievement = nullable1;
				}
				i = (i + 1);
				// Position 2 follows the same read-then-subtree pattern, using the item save info
				// serializer.
				global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject nullable2 = null;
				if ((i < itemsCount))
				{
					if (unpacker.Read() == false)
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(2);
					}
					if (((unpacker.IsArrayHeader == false) 
								&& (unpacker.IsMapHeader == false)))
					{
						nullable2 = this._serializer3.UnpackFrom(unpacker);
					}
					else
					{
						global::MsgPack.Unpacker subtreeUnpacker = default(global::MsgPack.Unpacker);
						subtreeUnpacker = unpacker.ReadSubtree();
						try
						{
							nullable2 = this._serializer3.UnpackFrom(subtreeUnpacker);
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
				if ((nullable2 != null))
				{
					result.item_save_info = nullable2;
				}
				i = (i + 1);
				// Position 3 reuses the item event info serializer, this time for
				// theater_first_clear.
				global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject nullable3 = null;
				if ((i < itemsCount))
				{
					if (unpacker.Read() == false)
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(3);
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
				}
				if ((nullable3 != null))
				{
					result.theater_first_clear = nullable3;
				}
				i = (i + 1);
				// Position 4 is the deck array; its reported missing index is the literal 4.
				global::Comm.Core.Api.GenericObjects.User.UDeckTheater.UDeckTheaterObject[] nullable4 = null;
				if ((i < itemsCount))
				{
					if (unpacker.Read() == false)
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(4);
					}
					if (((unpacker.IsArrayHeader == false) 
								&& (unpacker.IsMapHeader == false)))
					{
						nullable4 = this._serializer4.UnpackFrom(unpacker);
					}
					else
					{
						global::MsgPack.Unpacker subtreeUnpacker = default(global::MsgPack.Unpacker);
						subtreeUnpacker = unpacker.ReadSubtree();
						try
						{
							nullable4 = this._serializer4.UnpackFrom(subtreeUnpacker);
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
				if ((nullable4 != null))
				{
					result.u_deck_theater = nullable4;
				}
				i = (i + 1);
			}
			else
			{
				// Map form: each of the itemsCount entries is a key followed by its value. Entries
				// are matched by name in any order, and a key seen twice ends with its last value.
				int itemsCount = 0;
				itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				for (int i = 0; (i < itemsCount); i = (i + 1))
				{
					string key0 = null;
					string value0 = null;
					// A nil key is rejected with an exception instead of being skipped.
					value0 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Theater.Start.Response.Main), "MemberName");
					if ((value0 != null))
					{
						key0 = value0;
					}
					else
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
					}
					// The branches test keys from u_deck_theater down to boost_event_point; since
					// each key matches at most one branch, the order has no effect on the result.
					if ((key0 == "u_deck_theater"))
					{
						global::Comm.Core.Api.GenericObjects.User.UDeckTheater.UDeckTheaterObject[] nullable5 = null;
						if ((unpacker.Read() == false))
						{
							// In map form the missing-item index is i, the entry position, which
							// can differ from the member's array position.
							throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
						}
						if (((unpacker.IsArrayHeader == false) 
									&& (unpacker.IsMapHeader == false)))
						{
							nullable5 = this._serializer4.UnpackFrom(unpacker);
						}
						else
						{
							global::MsgPack.Unpacker subtreeUnpacker = default(global::MsgPack.Unpacker);
							subtreeUnpacker = unpacker.ReadSubtree();
							try
							{
								nullable5 = this._serializer4.UnpackFrom(subtreeUnpacker);
							}
							finally
							{
								if ((subtreeUnpacker != null))
								{
									subtreeUnpacker.Dispose();
								}
							}
						}
						if ((nullable5 != null))
						{
							result.u_deck_theater = nullable5;
						}
					}
					else
					{
						// Uses the same serializer and null rule as the event_point_achievement
						// branch below, but writes theater_first_clear.
						if ((key0 == "theater_first_clear"))
						{
							global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject nullable6 = null;
							if ((unpacker.Read() == false))
							{
								throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
							}
							if (((unpacker.IsArrayHeader == false) 
										&& (unpacker.IsMapHeader == false)))
							{
								nullable6 = this._serializer2.UnpackFrom(unpacker);
							}
							else
							{
								global::MsgPack.Unpacker subtreeUnpacker = default(global::MsgPack.Unpacker);
								subtreeUnpacker = unpacker.ReadSubtree();
								try
								{
									nullable6 = this._serializer2.UnpackFrom(subtreeUnpacker);
								}
								finally
								{
									if ((subtreeUnpacker != null))
									{
										subtreeUnpacker.Dispose();
									}
								}
							}
							if ((nullable6 != null))
							{
								result.theater_first_clear = nullable6;
							}
						}
						else
						{
							// A nested item_save_info map is read through a subtree; a null result
							// leaves the member unchanged.
							if ((key0 == "item_save_info"))
							{
								global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject nullable7 = null;
								if ((unpacker.Read() == false))
								{
									throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
								}
								if (((unpacker.IsArrayHeader == false) 
											&& (unpacker.IsMapHeader == false)))
								{
									nullable7 = this._serializer3.UnpackFrom(unpacker);
								}
								else
								{
									global::MsgPack.Unpacker subtreeUnpacker = default(global::MsgPack.Unpacker);
									subtreeUnpacker = unpacker.ReadSubtree();
									try
									{
										nullable7 = this._serializer3.UnpackFrom(subtreeUnpacker);
									}
									finally
									{
										if ((subtreeUnpacker != null))
										{
											subtreeUnpacker.Dispose();
										}
									}
								}
								if ((nullable7 != null))
								{
									result.item_save_info = nullable7;
								}
							}
							else
							{
								if ((key0 == "event_point_achievement"))
								{
									global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject nullable8 = null;
									if ((unpacker.Read() == false))
									{
										throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
									}
									if (((unpacker.IsArrayHeader == false) 
												&& (unpacker.IsMapHeader == false)))
									{
										nullable8 = this._serializer2.UnpackFrom(unpacker);
									}
									else
									{
										global::MsgPack.Unpacker subtreeUnpacker = default(global::MsgPack.Unpacker);
										subtreeUnpacker = unpacker.ReadSubtree();
										try
										{
											nullable8 = this._serializer2.UnpackFrom(subtreeUnpacker);
										}
										finally
										{
											if ((subtreeUnpacker != null))
											{
												subtreeUnpacker.Dispose();
											}
										}
									}
									if ((nullable8 != null))
									{
										result.event_point_achievement = nullable8;
									}
								}
								else
								{
									// boost_event_point is read through UnpackHelpers as a
									// nullable Int32, not through _serializer1, and only a present
									// value is assigned.
									if ((key0 == "boost_event_point"))
									{
										int? nullable9 = default(int?);
										nullable9 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Theater.Start.Response.Main), "System.Nullable`1[System.Int32] boost_event_point");
										if (nullable9.HasValue)
										{
											result.boost_event_point = nullable9;
										}
									}
									else
									{
										// Skip consumes the value of an unrecognised key, so the
										// next loop iteration reads a key rather than leftover
										// value tokens.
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
		/// <summary>
		/// Chooses whenTrue or whenFalse by condition; both values are already computed when it is
		/// called.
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

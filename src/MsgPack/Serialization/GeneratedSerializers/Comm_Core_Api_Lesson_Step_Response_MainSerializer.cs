/*
 * Converts a lesson step response object of type Main to and from MessagePack. PackToCore always
 * writes a 32-entry map whose keys are the field names in alphabetical order. UnpackFromCore reads
 * either that map form or a positional array, and the array must use the same alphabetical order.
 * The constructor fetches one element serializer per distinct field type from the
 * SerializationContext and stores it in a field. Both directions then go through those stored
 * serializers. Integer and string values go through UnpackHelpers on the way in. Fields absent
 * from the input keep whatever a fresh Main holds after construction.
 */
#pragma warning disable 1591

namespace MsgPack.Serialization.GeneratedSerializers
{
	/// <summary>
	/// GeneratedCodeAttribute tags the class as tool-produced code for analyzers.
	/// DebuggerNonUserCodeAttribute makes the debugger step over its members instead of stopping
	/// inside them.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public class Comm_Core_Api_Lesson_Step_Response_MainSerializer : MessagePackSerializer<Comm.Core.Api.Lesson.Step.Response.Main>
	{
		
		/// <summary>
		/// Has two roles: it writes every map key in PackToCore, and it also writes the value of
		/// the hash field, which is the only string-typed member.
		/// </summary>
		private MessagePackSerializer<string> _serializer0;
		
		/// <summary>
		/// Shared by every Int32 member on the packing side, which is most of the 32 fields.
		/// Unpacking does not use it and reads integers through UnpackHelpers instead.
		/// </summary>
		private MessagePackSerializer<int> _serializer1;
		
		/// <summary>
		/// Each object-typed member has a serializer of its own type. These are used in both
		/// directions, and for containers they are passed a subtree unpacker when unpacking.
		/// </summary>
		private MessagePackSerializer<Comm.Core.Api.Lesson.Step.Response.EtudeEventInfo.EtudeEventInfoObject> _serializer2;
		
		private MessagePackSerializer<Comm.Core.Api.Lesson.Step.Response.Intimacy.IntimacyObject> _serializer3;
		
		private MessagePackSerializer<Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject> _serializer4;
		
		private MessagePackSerializer<Comm.Core.Api.Lesson.Step.Response.LessonAdvEventInfo.LessonAdvEventInfoObject> _serializer5;
		
		/// <summary>
		/// Reused for two members, lesson_learning and rank_up, because both have the
		/// ItemEventInfoRootObject type. A change to this serializer affects both keys at once.
		/// </summary>
		private MessagePackSerializer<Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject> _serializer6;
		
		private MessagePackSerializer<Comm.Core.Api.Lesson.Step.Response.Mission.MissionObject> _serializer7;
		
		private MessagePackSerializer<Comm.Core.Api.Lesson.Step.Response.PerformanceEventInfo.PerformanceEventInfoObject> _serializer8;
		
		private MessagePackSerializer<Comm.Core.Api.Lesson.Step.Response.RankUpEventInfo.RankUpEventInfoObject> _serializer9;
		
		private MessagePackSerializer<Comm.Core.Api.Lesson.Step.Response.SpecialLessonAdvEventInfo.SpecialLessonAdvEventInfoObject> _serializer10;
		
		/// <summary>
		/// Resolves all element serializers once, up front, so that packing and unpacking never
		/// have to look them up again. Every field must be assigned here, because PackToCore and
		/// UnpackFromCore dereference each one without a null check.
		/// </summary>
		public Comm_Core_Api_Lesson_Step_Response_MainSerializer(MsgPack.Serialization.SerializationContext context) : 
				base(context)
		{
			// A null PolymorphismSchema asks the context for the plain serializer of the declared
			// type. No type-embedding or polymorphic handling is requested, and the same null
			// schema pattern is used for all eleven lookups below.
			MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
			schema0 = null;
			// The string serializer is fetched first, because every key written by PackToCore
			// depends on it.
			this._serializer0 = context.GetSerializer<string>(schema0);
			MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
			schema1 = null;
			this._serializer1 = context.GetSerializer<int>(schema1);
			MsgPack.Serialization.PolymorphismSchema schema2 = default(MsgPack.Serialization.PolymorphismSchema);
			schema2 = null;
			this._serializer2 = context.GetSerializer<Comm.Core.Api.Lesson.Step.Response.EtudeEventInfo.EtudeEventInfoObject>(schema2);
			MsgPack.Serialization.PolymorphismSchema schema3 = default(MsgPack.Serialization.PolymorphismSchema);
			schema3 = null;
			this._serializer3 = context.GetSerializer<Comm.Core.Api.Lesson.Step.Response.Intimacy.IntimacyObject>(schema3);
			MsgPack.Serialization.PolymorphismSchema schema4 = default(MsgPack.Serialization.PolymorphismSchema);
			schema4 = null;
			this._serializer4 = context.GetSerializer<Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject>(schema4);
			MsgPack.Serialization.PolymorphismSchema schema5 = default(MsgPack.Serialization.PolymorphismSchema);
			schema5 = null;
			this._serializer5 = context.GetSerializer<Comm.Core.Api.Lesson.Step.Response.LessonAdvEventInfo.LessonAdvEventInfoObject>(schema5);
			MsgPack.Serialization.PolymorphismSchema schema6 = default(MsgPack.Serialization.PolymorphismSchema);
			schema6 = null;
			// Only one lookup is made for ItemEventInfoRootObject, even though two members of Main
			// have that type.
			this._serializer6 = context.GetSerializer<Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject>(schema6);
			MsgPack.Serialization.PolymorphismSchema schema7 = default(MsgPack.Serialization.PolymorphismSchema);
			schema7 = null;
			this._serializer7 = context.GetSerializer<Comm.Core.Api.Lesson.Step.Response.Mission.MissionObject>(schema7);
			MsgPack.Serialization.PolymorphismSchema schema8 = default(MsgPack.Serialization.PolymorphismSchema);
			schema8 = null;
			this._serializer8 = context.GetSerializer<Comm.Core.Api.Lesson.Step.Response.PerformanceEventInfo.PerformanceEventInfoObject>(schema8);
			MsgPack.Serialization.PolymorphismSchema schema9 = default(MsgPack.Serialization.PolymorphismSchema);
			schema9 = null;
			this._serializer9 = context.GetSerializer<Comm.Core.Api.Lesson.Step.Response.RankUpEventInfo.RankUpEventInfoObject>(schema9);
			MsgPack.Serialization.PolymorphismSchema schema10 = default(MsgPack.Serialization.PolymorphismSchema);
			schema10 = null;
			// This is the last lookup, and after it all eleven fields are set. Adding a member of
			// a new type to Main needs a new field and a new lookup here, or the pack and unpack
			// code would have no serializer to call.
			this._serializer10 = context.GetSerializer<Comm.Core.Api.Lesson.Step.Response.SpecialLessonAdvEventInfo.SpecialLessonAdvEventInfoObject>(schema10);
		}
		
		/// <summary>
		/// Writes objectTree as a MessagePack map: one header, then 32 key/value pairs. The keys
		/// come out in alphabetical order, which is also the positional order that the array branch
		/// of UnpackFromCore expects. Nothing here checks objectTree or its reference-typed members
		/// for null; any such value is passed straight to the element serializer as it is.
		/// </summary>
		protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Lesson.Step.Response.Main objectTree)
		{
			packer.PackMapHeader(32);
			// Each pair is written key first and then value. The key is always packed with the
			// string serializer, whatever the value's type, and actorshigh_flag is an Int32, so
			// its value goes through _serializer1.
			this._serializer0.PackTo(packer, "actorshigh_flag");
			this._serializer1.PackTo(packer, objectTree.actorshigh_flag);
			this._serializer0.PackTo(packer, "add_player_exp");
			this._serializer1.PackTo(packer, objectTree.add_player_exp);
			this._serializer0.PackTo(packer, "add_player_exp_actorshigh");
			this._serializer1.PackTo(packer, objectTree.add_player_exp_actorshigh);
			this._serializer0.PackTo(packer, "add_point");
			this._serializer1.PackTo(packer, objectTree.add_point);
			this._serializer0.PackTo(packer, "add_point_actorshigh");
			this._serializer1.PackTo(packer, objectTree.add_point_actorshigh);
			this._serializer0.PackTo(packer, "add_tension");
			this._serializer1.PackTo(packer, objectTree.add_tension);
			this._serializer0.PackTo(packer, "drop_card_count");
			this._serializer1.PackTo(packer, objectTree.drop_card_count);
			this._serializer0.PackTo(packer, "drop_card_flag");
			this._serializer1.PackTo(packer, objectTree.drop_card_flag);
			this._serializer0.PackTo(packer, "drop_item_count");
			this._serializer1.PackTo(packer, objectTree.drop_item_count);
			this._serializer0.PackTo(packer, "drop_item_flag");
			this._serializer1.PackTo(packer, objectTree.drop_item_flag);
			// Object-typed values are delegated whole to their own serializer, which writes the
			// nested structure for etude_event_info at this point in the map.
			this._serializer0.PackTo(packer, "etude_event_info");
			this._serializer2.PackTo(packer, objectTree.etude_event_info);
			this._serializer0.PackTo(packer, "etude_flag");
			this._serializer1.PackTo(packer, objectTree.etude_flag);
			// The value of hash also uses _serializer0, since it is a string just like the keys.
			this._serializer0.PackTo(packer, "hash");
			this._serializer0.PackTo(packer, objectTree.hash);
			this._serializer0.PackTo(packer, "intimacy");
			this._serializer3.PackTo(packer, objectTree.intimacy);
			this._serializer0.PackTo(packer, "item_save_info");
			this._serializer4.PackTo(packer, objectTree.item_save_info);
			this._serializer0.PackTo(packer, "learning");
			this._serializer1.PackTo(packer, objectTree.learning);
			this._serializer0.PackTo(packer, "lesson_adv_event_info");
			this._serializer5.PackTo(packer, objectTree.lesson_adv_event_info);
			this._serializer0.PackTo(packer, "lesson_adv_flag");
			this._serializer1.PackTo(packer, objectTree.lesson_adv_flag);
			this._serializer0.PackTo(packer, "lesson_learning");
			// lesson_learning is packed with _serializer6, the same instance that packs rank_up
			// further down.
			this._serializer6.PackTo(packer, objectTree.lesson_learning);
			this._serializer0.PackTo(packer, "mission");
			this._serializer7.PackTo(packer, objectTree.mission);
			this._serializer0.PackTo(packer, "next_lesson_count");
			this._serializer1.PackTo(packer, objectTree.next_lesson_count);
			this._serializer0.PackTo(packer, "performance_event_info");
			this._serializer8.PackTo(packer, objectTree.performance_event_info);
			this._serializer0.PackTo(packer, "performance_flag");
			this._serializer1.PackTo(packer, objectTree.performance_flag);
			this._serializer0.PackTo(packer, "player_exp");
			this._serializer1.PackTo(packer, objectTree.player_exp);
			this._serializer0.PackTo(packer, "position_no");
			this._serializer1.PackTo(packer, objectTree.position_no);
			this._serializer0.PackTo(packer, "rank_up");
			// rank_up reuses _serializer6 because it has the same type as lesson_learning.
			this._serializer6.PackTo(packer, objectTree.rank_up);
			this._serializer0.PackTo(packer, "rank_up_event_info");
			this._serializer9.PackTo(packer, objectTree.rank_up_event_info);
			this._serializer0.PackTo(packer, "rank_up_flag");
			this._serializer1.PackTo(packer, objectTree.rank_up_flag);
			this._serializer0.PackTo(packer, "remaining_actorshigh");
			this._serializer1.PackTo(packer, objectTree.remaining_actorshigh);
			this._serializer0.PackTo(packer, "special_lesson_adv_event_info");
			this._serializer10.PackTo(packer, objectTree.special_lesson_adv_event_info);
			this._serializer0.PackTo(packer, "special_lesson_adv_flag");
			this._serializer1.PackTo(packer, objectTree.special_lesson_adv_flag);
			this._serializer0.PackTo(packer, "tension");
			// tension is the 32nd pair and closes the map. No end marker follows, because a
			// MessagePack map is delimited only by its header count.
			this._serializer1.PackTo(packer, objectTree.tension);
		}
		
		/// <summary>
		/// Builds a Main from the unpacker, which must already be positioned on the container
		/// header: IsArrayHeader is inspected before any Read call. Array input is matched to
		/// fields by position, and map input by key name. In both cases a member is overwritten
		/// only when the input actually provides a value for it, so any member not supplied keeps
		/// its value from the new instance.
		/// </summary>
		protected override Comm.Core.Api.Lesson.Step.Response.Main UnpackFromCore(MsgPack.Unpacker unpacker)
		{
			Comm.Core.Api.Lesson.Step.Response.Main result = default(Comm.Core.Api.Lesson.Step.Response.Main);
			// The instance is created before either branch runs, so that every field absent from
			// the input still holds the value the Main constructor gives it, not an undefined one.
			result = new Comm.Core.Api.Lesson.Step.Response.Main();
			// Positional form: the element at index n fills the nth field in alphabetical order,
			// exactly as PackToCore orders its keys. For example, element 0 is actorshigh_flag,
			// element 12 is hash and element 31 is tension.
			if (unpacker.IsArrayHeader)
			{
				int itemsCount = default(int);
				// itemsCount is the index of the field being considered. It rises by one after
				// each field whether or not anything was read, so it always equals that field's
				// positional index.
				itemsCount = 0;
				int maybeNull = default(int);
				// maybeNull holds the number of elements that the array header declares. Every
				// field below is read only while its index is below this count.
				maybeNull = UnpackHelpers.GetItemsCount(unpacker);
				System.Nullable<int> nullable = default(System.Nullable<int>);
				nullable = default(System.Nullable<int>);
				// For an array of length 3, indexes 0, 1 and 2 pass this test and are read. From
				// index 3 onward (add_point) each test fails, so all later fields keep their
				// defaults. An empty array reads nothing at all. Elements past the 32nd are not
				// read by this method.
				if ((itemsCount < maybeNull))
				{
					// The helper advances the unpacker itself and reads the next element as an
					// Int32. The type and the "Int32 actorshigh_flag" label passed to it identify
					// the member in whatever the helper reports.
					nullable = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Lesson.Step.Response.Main), "Int32 actorshigh_flag");
				}
				// The field is assigned only when the helper returned a value. Otherwise the field
				// keeps the value set by the constructor, and this includes the case where the
				// index was past the end of the array.
				if (nullable.HasValue)
				{
					result.actorshigh_flag = nullable.Value;
				}
				// The counter must advance even when nothing was read, because the following field
				// is checked against its own fixed index, not against how many elements were
				// actually consumed.
				itemsCount = (itemsCount + 1);
				System.Nullable<int> nullable1 = default(System.Nullable<int>);
				nullable1 = default(System.Nullable<int>);
				if ((itemsCount < maybeNull))
				{
					nullable1 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Lesson.Step.Response.Main), "Int32 add_player_exp");
				}
				if (nullable1.HasValue)
				{
					result.add_player_exp = nullable1.Value;
				}
				itemsCount = (itemsCount + 1);
				System.Nullable<int> nullable2 = default(System.Nullable<int>);
				nullable2 = default(System.Nullable<int>);
				if ((itemsCount < maybeNull))
				{
					nullable2 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Lesson.Step.Response.Main), "Int32 add_player_exp_actorshigh");
				}
				if (nullable2.HasValue)
				{
					result.add_player_exp_actorshigh = nullable2.Value;
				}
				itemsCount = (itemsCount + 1);
				System.Nullable<int> nullable3 = default(System.Nullable<int>);
				nullable3 = default(System.Nullable<int>);
				if ((itemsCount < maybeNull))
				{
					nullable3 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Lesson.Step.Response.Main), "Int32 add_point");
				}
				if (nullable3.HasValue)
				{
					result.add_point = nullable3.Value;
				}
				itemsCount = (itemsCount + 1);
				System.Nullable<int> nullable4 = default(System.Nullable<int>);
				nullable4 = default(System.Nullable<int>);
				if ((itemsCount < maybeNull))
				{
					nullable4 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Lesson.Step.Response.Main), "Int32 add_point_actorshigh");
				}
				if (nullable4.HasValue)
				{
					result.add_point_actorshigh = nullable4.Value;
				}
				itemsCount = (itemsCount + 1);
				System.Nullable<int> nullable5 = default(System.Nullable<int>);
				nullable5 = default(System.Nullable<int>);
				if ((itemsCount < maybeNull))
				{
					nullable5 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Lesson.Step.Response.Main), "Int32 add_tension");
				}
				if (nullable5.HasValue)
				{
					result.add_tension = nullable5.Value;
				}
				itemsCount = (itemsCount + 1);
				System.Nullable<int> nullable6 = default(System.Nullable<int>);
				nullable6 = default(System.Nullable<int>);
				if ((itemsCount < maybeNull))
				{
					nullable6 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Lesson.Step.Response.Main), "Int32 drop_card_count");
				}
				if (nullable6.HasValue)
				{
					result.drop_card_count = nullable6.Value;
				}
				itemsCount = (itemsCount + 1);
				System.Nullable<int> nullable7 = default(System.Nullable<int>);
				nullable7 = default(System.Nullable<int>);
				if ((itemsCount < maybeNull))
				{
					nullable7 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Lesson.Step.Response.Main), "Int32 drop_card_flag");
				}
				if (nullable7.HasValue)
				{
					result.drop_card_flag = nullable7.Value;
				}
				itemsCount = (itemsCount + 1);
				System.Nullable<int> nullable8 = default(System.Nullable<int>);
				nullable8 = default(System.Nullable<int>);
				if ((itemsCount < maybeNull))
				{
					nullable8 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Lesson.Step.Response.Main), "Int32 drop_item_count");
				}
				if (nullable8.HasValue)
				{
					result.drop_item_count = nullable8.Value;
				}
				itemsCount = (itemsCount + 1);
				System.Nullable<int> nullable9 = default(System.Nullable<int>);
				nullable9 = default(System.Nullable<int>);
				if ((itemsCount < maybeNull))
				{
					nullable9 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Lesson.Step.Response.Main), "Int32 drop_item_flag");
				}
				if (nullable9.HasValue)
				{
					result.drop_item_flag = nullable9.Value;
				}
				itemsCount = (itemsCount + 1);
				// Object-typed positions follow a different pattern: an explicit Read, then either
				// a direct read or a read through a subtree, then a null check before assignment.
				Comm.Core.Api.Lesson.Step.Response.EtudeEventInfo.EtudeEventInfoObject nullable10 = default(Comm.Core.Api.Lesson.Step.Response.EtudeEventInfo.EtudeEventInfoObject);
				nullable10 = default(Comm.Core.Api.Lesson.Step.Response.EtudeEventInfo.EtudeEventInfoObject);
				if ((itemsCount < maybeNull))
				{
					// Unlike the integer helper, the nested serializer expects the unpacker to be
					// positioned on the item already, so the item is read here. If Read returns
					// false, the stream ended before this element.
					if ((unpacker.Read() == false))
					{
						// 10 is the positional index of etude_event_info: it follows the ten
						// fields from actorshigh_flag through drop_item_flag, which occupy 0 to 9.
						throw SerializationExceptions.NewMissingItem(10);
					}
					// A scalar item, which includes nil, can be handed straight to the nested
					// serializer. An array or map header instead requires a subtree reader, so
					// that the nested serializer sees exactly the items of that one collection.
					if (((unpacker.IsArrayHeader == false) 
								&& (unpacker.IsMapHeader == false)))
					{
						// Scalar path: the nested serializer reads from the parent unpacker
						// itself. No subtree is created, so nothing has to be disposed.
						nullable10 = this._serializer2.UnpackFrom(unpacker);
					}
					else
					{
						MsgPack.Unpacker subtreeUnpacker = default(MsgPack.Unpacker);
						subtreeUnpacker = null;
						// ReadSubtree returns an unpacker limited to the collection whose header
						// was just read. The nested serializer therefore cannot read past its own
						// data into the next field of Main.
						subtreeUnpacker = unpacker.ReadSubtree();
						try
						{
							nullable10 = this._serializer2.UnpackFrom(subtreeUnpacker);
						}
						finally
						{
							// The null check guards the finally block in case ReadSubtree threw
							// before assigning. Disposing the subtree reader in finally releases
							// it even when the nested serializer throws.
							if ((subtreeUnpacker != null))
							{
								subtreeUnpacker.Dispose();
							}
						}
					}
				}
				// A null result leaves etude_event_info as the constructor set it, instead of
				// overwriting it with null.
				if ((nullable10 != null))
				{
					result.etude_event_info = nullable10;
				}
				itemsCount = (itemsCount + 1);
				System.Nullable<int> nullable11 = default(System.Nullable<int>);
				nullable11 = default(System.Nullable<int>);
				if ((itemsCount < maybeNull))
				{
					nullable11 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Lesson.Step.Response.Main), "Int32 etude_flag");
				}
				if (nullable11.HasValue)
				{
					result.etude_flag = nullable11.Value;
				}
				itemsCount = (itemsCount + 1);
				// hash is the only string member, so it is held in a plain string local rather
				// than a Nullable wrapper. Null then means that nothing usable was read.
				string nullable12 = default(string);
				nullable12 = default(string);
				if ((itemsCount < maybeNull))
				{
					// UnpackStringValue advances to the next element and reads it as a string,
					// tagging it with the "System.String hash" label in the same way the integer
					// helper is tagged.
					nullable12 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Lesson.Step.Response.Main), "System.String hash");
				}
				// A null string does not replace whatever hash already holds on the new instance.
				if ((nullable12 != null))
				{
					result.hash = nullable12;
				}
				itemsCount = (itemsCount + 1);
				Comm.Core.Api.Lesson.Step.Response.Intimacy.IntimacyObject nullable13 = default(Comm.Core.Api.Lesson.Step.Response.Intimacy.IntimacyObject);
				nullable13 = default(Comm.Core.Api.Lesson.Step.Response.Intimacy.IntimacyObject);
				if ((itemsCount < maybeNull))
				{
					if ((unpacker.Read() == false))
					{
						// 13 is intimacy's position: etude_flag is at 11 and hash at 12.
						throw SerializationExceptions.NewMissingItem(13);
					}
					if (((unpacker.IsArrayHeader == false) 
								&& (unpacker.IsMapHeader == false)))
					{
						// Scalar intimacy items are read in place by _serializer3, with no
						// subtree.
						nullable13 = this._serializer3.UnpackFrom(unpacker);
					}
					else
					{
						MsgPack.Unpacker subtreeUnpacker1 = default(MsgPack.Unpacker);
						subtreeUnpacker1 = null;
						subtreeUnpacker1 = unpacker.ReadSubtree();
						try
						{
							nullable13 = this._serializer3.UnpackFrom(subtreeUnpacker1);
						}
						finally
						{
							if ((subtreeUnpacker1 != null))
							{
								subtreeUnpacker1.Dispose();
							}
						}
					}
				}
				// As with the other objects, a null intimacy result is ignored and the default is
				// kept.
				if ((nullable13 != null))
				{
					result.intimacy = nullable13;
				}
				itemsCount = (itemsCount + 1);
				Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject nullable14 = default(Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject);
				nullable14 = default(Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject);
				if ((itemsCount < maybeNull))
				{
					if ((unpacker.Read() == false))
					{
						// item_save_info is at index 14 in the positional order.
						throw SerializationExceptions.NewMissingItem(14);
					}
					if (((unpacker.IsArrayHeader == false) 
								&& (unpacker.IsMapHeader == false)))
					{
						nullable14 = this._serializer4.UnpackFrom(unpacker);
					}
					else
					{
						MsgPack.Unpacker subtreeUnpacker2 = default(MsgPack.Unpacker);
						subtreeUnpacker2 = null;
						subtreeUnpacker2 = unpacker.ReadSubtree();
						try
						{
							nullable14 = this._serializer4.UnpackFrom(subtreeUnpacker2);
						}
						finally
						{
							if ((subtreeUnpacker2 != null))
							{
								subtreeUnpacker2.Dispose();
							}
						}
					}
				}
				if ((nullable14 != null))
				{
					result.item_save_info = nullable14;
				}
				// After item_save_info the counter is 15, the index of learning.
				itemsCount = (itemsCount + 1);
				System.Nullable<int> nullable15 = default(System.Nullable<int>);
				nullable15 = default(System.Nullable<int>);
				if ((itemsCount < maybeNull))
				{
					nullable15 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Lesson.Step.Response.Main), "Int32 learning");
				}
				if (nullable15.HasValue)
				{
					result.learning = nullable15.Value;
				}
				itemsCount = (itemsCount + 1);
				Comm.Core.Api.Lesson.Step.Response.LessonAdvEventInfo.LessonAdvEventInfoObject nullable16 = default(Comm.Core.Api.Lesson.Step.Response.LessonAdvEventInfo.LessonAdvEventInfoObject);
				nullable16 = default(Comm.Core.Api.Lesson.Step.Response.LessonAdvEventInfo.LessonAdvEventInfoObject);
				if ((itemsCount < maybeNull))
				{
					if ((unpacker.Read() == false))
					{
						// 16 is the position of lesson_adv_event_info, which sits between learning
						// (15) and lesson_adv_flag (17).
						throw SerializationExceptions.NewMissingItem(16);
					}
					if (((unpacker.IsArrayHeader == false) 
								&& (unpacker.IsMapHeader == false)))
					{
						nullable16 = this._serializer5.UnpackFrom(unpacker);
					}
					else
					{
						MsgPack.Unpacker subtreeUnpacker3 = default(MsgPack.Unpacker);
						subtreeUnpacker3 = null;
						subtreeUnpacker3 = unpacker.ReadSubtree();
						try
						{
							nullable16 = this._serializer5.UnpackFrom(subtreeUnpacker3);
						}
						finally
						{
							if ((subtreeUnpacker3 != null))
							{
								subtreeUnpacker3.Dispose();
							}
						}
					}
				}
				if ((nullable16 != null))
				{
					result.lesson_adv_event_info = nullable16;
				}
				itemsCount = (itemsCount + 1);
				System.Nullable<int> nullable17 = default(System.Nullable<int>);
				nullable17 = default(System.Nullable<int>);
				if ((itemsCount < maybeNull))
				{
					nullable17 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Lesson.Step.Response.Main), "Int32 lesson_adv_flag");
				}
				if (nullable17.HasValue)
				{
					result.lesson_adv_flag = nullable17.Value;
				}
				itemsCount = (itemsCount + 1);
				// lesson_learning, at index 18, is decoded with _serializer6, the same serializer
				// used for rank_up at index 25.
				Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject nullable18 = default(Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject);
				nullable18 = default(Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject);
				if ((itemsCount < maybeNull))
				{
					if ((unpacker.Read() == false))
					{
						// Position 18; the missing-item index matches the alphabetical slot of
						// lesson_learning.
						throw SerializationExceptions.NewMissingItem(18);
					}
					if (((unpacker.IsArrayHeader == false) 
								&& (unpacker.IsMapHeader == false)))
					{
						nullable18 = this._serializer6.UnpackFrom(unpacker);
					}
					else
					{
						MsgPack.Unpacker subtreeUnpacker4 = default(MsgPack.Unpacker);
						subtreeUnpacker4 = null;
						subtreeUnpacker4 = unpacker.ReadSubtree();
						try
						{
							nullable18 = this._serializer6.UnpackFrom(subtreeUnpacker4);
						}
						finally
						{
							if ((subtreeUnpacker4 != null))
							{
								subtreeUnpacker4.Dispose();
							}
						}
					}
				}
				if ((nullable18 != null))
				{
					result.lesson_learning = nullable18;
				}
				itemsCount = (itemsCount + 1);
				Comm.Core.Api.Lesson.Step.Response.Mission.MissionObject nullable19 = default(Comm.Core.Api.Lesson.Step.Response.Mission.MissionObject);
				nullable19 = default(Comm.Core.Api.Lesson.Step.Response.Mission.MissionObject);
				if ((itemsCount < maybeNull))
				{
					if ((unpacker.Read() == false))
					{
						// mission is at index 19, so a stream that ends right here raises the
						// missing-item error with 19.
						throw SerializationExceptions.NewMissingItem(19);
					}
					if (((unpacker.IsArrayHeader == false) 
								&& (unpacker.IsMapHeader == false)))
					{
						nullable19 = this._serializer7.UnpackFrom(unpacker);
					}
					else
					{
						MsgPack.Unpacker subtreeUnpacker5 = default(MsgPack.Unpacker);
						subtreeUnpacker5 = null;
						subtreeUnpacker5 = unpacker.ReadSubtree();
						try
						{
							nullable19 = this._serializer7.UnpackFrom(subtreeUnpacker5);
						}
						finally
						{
							if ((subtreeUnpacker5 != null))
							{
								subtreeUnpacker5.Dispose();
							}
						}
					}
				}
				if ((nullable19 != null))
				{
					result.mission = nullable19;
				}
				itemsCount = (itemsCount + 1);
				System.Nullable<int> nullable20 = default(System.Nullable<int>);
				nullable20 = default(System.Nullable<int>);
				if ((itemsCount < maybeNull))
				{
					nullable20 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Lesson.Step.Response.Main), "Int32 next_lesson_count");
				}
				if (nullable20.HasValue)
				{
					result.next_lesson_count = nullable20.Value;
				}
				itemsCount = (itemsCount + 1);
				Comm.Core.Api.Lesson.Step.Response.PerformanceEventInfo.PerformanceEventInfoObject nullable21 = default(Comm.Core.Api.Lesson.Step.Response.PerformanceEventInfo.PerformanceEventInfoObject);
				nullable21 = default(Comm.Core.Api.Lesson.Step.Response.PerformanceEventInfo.PerformanceEventInfoObject);
				if ((itemsCount < maybeNull))
				{
					if ((unpacker.Read() == false))
					{
						// performance_event_info is at index 21, after next_lesson_count at 20.
						throw SerializationExceptions.NewMissingItem(21);
					}
					if (((unpacker.IsArrayHeader == false) 
								&& (unpacker.IsMapHeader == false)))
					{
						nullable21 = this._serializer8.UnpackFrom(unpacker);
					}
					else
					{
						MsgPack.Unpacker subtreeUnpacker6 = default(MsgPack.Unpacker);
						subtreeUnpacker6 = null;
						subtreeUnpacker6 = unpacker.ReadSubtree();
						try
						{
							nullable21 = this._serializer8.UnpackFrom(subtreeUnpacker6);
						}
						finally
						{
							if ((subtreeUnpacker6 != null))
							{
								subtreeUnpacker6.Dispose();
							}
						}
					}
				}
				if ((nullable21 != null))
				{
					result.performance_event_info = nullable21;
				}
				itemsCount = (itemsCount + 1);
				System.Nullable<int> nullable22 = default(System.Nullable<int>);
				nullable22 = default(System.Nullable<int>);
				if ((itemsCount < maybeNull))
				{
					nullable22 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Lesson.Step.Response.Main), "Int32 performance_flag");
				}
				if (nullable22.HasValue)
				{
					result.performance_flag = nullable22.Value;
				}
				// player_exp at 23 and position_no at 24 are plain integers and follow the same
				// guard, read and assign steps as the other Int32 fields.
				itemsCount = (itemsCount + 1);
				System.Nullable<int> nullable23 = default(System.Nullable<int>);
				nullable23 = default(System.Nullable<int>);
				if ((itemsCount < maybeNull))
				{
					nullable23 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Lesson.Step.Response.Main), "Int32 player_exp");
				}
				if (nullable23.HasValue)
				{
					result.player_exp = nullable23.Value;
				}
				itemsCount = (itemsCount + 1);
				System.Nullable<int> nullable24 = default(System.Nullable<int>);
				nullable24 = default(System.Nullable<int>);
				if ((itemsCount < maybeNull))
				{
					nullable24 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Lesson.Step.Response.Main), "Int32 position_no");
				}
				if (nullable24.HasValue)
				{
					result.position_no = nullable24.Value;
				}
				itemsCount = (itemsCount + 1);
				Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject nullable25 = default(Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject);
				nullable25 = default(Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject);
				if ((itemsCount < maybeNull))
				{
					if ((unpacker.Read() == false))
					{
						// rank_up is at position 25. Its value goes through _serializer6 again,
						// the same serializer that read lesson_learning at position 18.
						throw SerializationExceptions.NewMissingItem(25);
					}
					if (((unpacker.IsArrayHeader == false) 
								&& (unpacker.IsMapHeader == false)))
					{
						nullable25 = this._serializer6.UnpackFrom(unpacker);
					}
					else
					{
						MsgPack.Unpacker subtreeUnpacker7 = default(MsgPack.Unpacker);
						subtreeUnpacker7 = null;
						subtreeUnpacker7 = unpacker.ReadSubtree();
						try
						{
							nullable25 = this._serializer6.UnpackFrom(subtreeUnpacker7);
						}
						finally
						{
							if ((subtreeUnpacker7 != null))
							{
								subtreeUnpacker7.Dispose();
							}
						}
					}
				}
				if ((nullable25 != null))
				{
					result.rank_up = nullable25;
				}
				itemsCount = (itemsCount + 1);
				Comm.Core.Api.Lesson.Step.Response.RankUpEventInfo.RankUpEventInfoObject nullable26 = default(Comm.Core.Api.Lesson.Step.Response.RankUpEventInfo.RankUpEventInfoObject);
				nullable26 = default(Comm.Core.Api.Lesson.Step.Response.RankUpEventInfo.RankUpEventInfoObject);
				if ((itemsCount < maybeNull))
				{
					if ((unpacker.Read() == false))
					{
						// rank_up_event_info is at position 26, directly after rank_up.
						throw SerializationExceptions.NewMissingItem(26);
					}
					if (((unpacker.IsArrayHeader == false) 
								&& (unpacker.IsMapHeader == false)))
					{
						nullable26 = this._serializer9.UnpackFrom(unpacker);
					}
					else
					{
						MsgPack.Unpacker subtreeUnpacker8 = default(MsgPack.Unpacker);
						subtreeUnpacker8 = null;
						subtreeUnpacker8 = unpacker.ReadSubtree();
						try
						{
							nullable26 = this._serializer9.UnpackFrom(subtreeUnpacker8);
						}
						finally
						{
							if ((subtreeUnpacker8 != null))
							{
								subtreeUnpacker8.Dispose();
							}
						}
					}
				}
				if ((nullable26 != null))
				{
					result.rank_up_event_info = nullable26;
				}
				itemsCount = (itemsCount + 1);
				System.Nullable<int> nullable27 = default(System.Nullable<int>);
				nullable27 = default(System.Nullable<int>);
				if ((itemsCount < maybeNull))
				{
					nullable27 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Lesson.Step.Response.Main), "Int32 rank_up_flag");
				}
				if (nullable27.HasValue)
				{
					result.rank_up_flag = nullable27.Value;
				}
				itemsCount = (itemsCount + 1);
				System.Nullable<int> nullable28 = default(System.Nullable<int>);
				nullable28 = default(System.Nullable<int>);
				if ((itemsCount < maybeNull))
				{
					nullable28 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Lesson.Step.Response.Main), "Int32 remaining_actorshigh");
				}
				if (nullable28.HasValue)
				{
					result.remaining_actorshigh = nullable28.Value;
				}
				itemsCount = (itemsCount + 1);
				Comm.Core.Api.Lesson.Step.Response.SpecialLessonAdvEventInfo.SpecialLessonAdvEventInfoObject nullable29 = default(Comm.Core.Api.Lesson.Step.Response.SpecialLessonAdvEventInfo.SpecialLessonAdvEventInfoObject);
				nullable29 = default(Comm.Core.Api.Lesson.Step.Response.SpecialLessonAdvEventInfo.SpecialLessonAdvEventInfoObject);
				if ((itemsCount < maybeNull))
				{
					if ((unpacker.Read() == false))
					{
						// 29 is the slot of special_lesson_adv_event_info, the last object-typed
						// member in the positional order.
						throw SerializationExceptions.NewMissingItem(29);
					}
					if (((unpacker.IsArrayHeader == false) 
								&& (unpacker.IsMapHeader == false)))
					{
						nullable29 = this._serializer10.UnpackFrom(unpacker);
					}
					else
					{
						MsgPack.Unpacker subtreeUnpacker9 = default(MsgPack.Unpacker);
						subtreeUnpacker9 = null;
						subtreeUnpacker9 = unpacker.ReadSubtree();
						try
						{
							nullable29 = this._serializer10.UnpackFrom(subtreeUnpacker9);
						}
						finally
						{
							if ((subtreeUnpacker9 != null))
							{
								subtreeUnpacker9.Dispose();
							}
						}
					}
				}
				if ((nullable29 != null))
				{
					result.special_lesson_adv_event_info = nullable29;
				}
				itemsCount = (itemsCount + 1);
				System.Nullable<int> nullable30 = default(System.Nullable<int>);
				nullable30 = default(System.Nullable<int>);
				if ((itemsCount < maybeNull))
				{
					nullable30 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Lesson.Step.Response.Main), "Int32 special_lesson_adv_flag");
				}
				if (nullable30.HasValue)
				{
					result.special_lesson_adv_flag = nullable30.Value;
				}
				itemsCount = (itemsCount + 1);
				System.Nullable<int> nullable31 = default(System.Nullable<int>);
				nullable31 = default(System.Nullable<int>);
				if ((itemsCount < maybeNull))
				{
					// tension is the final slot, 31, and is read only when the array holds all 32
					// elements.
					nullable31 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Lesson.Step.Response.Main), "Int32 tension");
				}
				if (nullable31.HasValue)
				{
					result.tension = nullable31.Value;
				}
				// The final increment leaves the counter at 32, but nothing reads it afterwards.
				// Extra trailing array elements are therefore left unread.
				itemsCount = (itemsCount + 1);
			}
			else
			{
				// Keyed form, which is what PackToCore produces. Entries may appear in any order,
				// and each value is routed by comparing its key against the known member names.
				int itemsCount1 = default(int);
				// For a map this is the number of key/value pairs, so the loop runs once per pair,
				// not once per item.
				itemsCount1 = UnpackHelpers.GetItemsCount(unpacker);
				// Each pass consumes exactly one key and one value. The value is read by a
				// matching branch or discarded by Skip, which keeps the reader aligned on the next
				// key.
				for (int i = 0; (i < itemsCount1); i = (i + 1))
				{
					string key = default(string);
					string key1 = default(string);
					// The key is read as a string; "MemberName" is the label handed to the helper
					// for this value.
					key1 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Lesson.Step.Response.Main), "MemberName");
					// A null key cannot be matched to any member, so instead of skipping it the
					// method stops with a null-is-prohibited error.
					if ((key1 != null))
					{
						key = key1;
					}
					else
					{
						throw SerializationExceptions.NewNullIsProhibited("MemberName");
					}
					// The comparisons run in reverse alphabetical order, starting from tension. C#
					// string == is ordinal and case-sensitive, so a key such as "Tension" matches
					// none of them and is skipped. A repeated key is simply processed again, and a
					// later value that is present overwrites the earlier one.
					if ((key == "tension"))
					{
						System.Nullable<int> nullable32 = default(System.Nullable<int>);
						nullable32 = default(System.Nullable<int>);
						// In the map form there is no position check. The key has already been
						// consumed, so the helper reads the value that follows it.
						nullable32 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Lesson.Step.Response.Main), "Int32 tension");
						if (nullable32.HasValue)
						{
							result.tension = nullable32.Value;
						}
					}
					else
					{
						if ((key == "special_lesson_adv_flag"))
						{
							System.Nullable<int> nullable33 = default(System.Nullable<int>);
							nullable33 = default(System.Nullable<int>);
							nullable33 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Lesson.Step.Response.Main), "Int32 special_lesson_adv_flag");
							if (nullable33.HasValue)
							{
								result.special_lesson_adv_flag = nullable33.Value;
							}
						}
						else
						{
							if ((key == "special_lesson_adv_event_info"))
							{
								Comm.Core.Api.Lesson.Step.Response.SpecialLessonAdvEventInfo.SpecialLessonAdvEventInfoObject nullable34 = default(Comm.Core.Api.Lesson.Step.Response.SpecialLessonAdvEventInfo.SpecialLessonAdvEventInfoObject);
								nullable34 = default(Comm.Core.Api.Lesson.Step.Response.SpecialLessonAdvEventInfo.SpecialLessonAdvEventInfoObject);
								// In the map branch the missing-item error carries i, the index of
								// the pair being processed, not the member's fixed slot. For
								// example, if special_lesson_adv_event_info is the third pair, a
								// truncated stream reports 2.
								if ((unpacker.Read() == false))
								{
									throw SerializationExceptions.NewMissingItem(i);
								}
								if (((unpacker.IsArrayHeader == false) 
											&& (unpacker.IsMapHeader == false)))
								{
									// A scalar special_lesson_adv_event_info value is read
									// directly with _serializer10, the same way as in the array
									// branch.
									nullable34 = this._serializer10.UnpackFrom(unpacker);
								}
								else
								{
									MsgPack.Unpacker subtreeUnpacker10 = default(MsgPack.Unpacker);
									subtreeUnpacker10 = null;
									// A container value again gets its own bounded subtree reader,
									// so the nested serializer cannot consume the next key of this
									// map.
									subtreeUnpacker10 = unpacker.ReadSubtree();
									try
									{
										nullable34 = this._serializer10.UnpackFrom(subtreeUnpacker10);
									}
									finally
									{
										if ((subtreeUnpacker10 != null))
										{
											subtreeUnpacker10.Dispose();
										}
									}
								}
								// A null object does not clear the field; the existing value is
								// kept.
								if ((nullable34 != null))
								{
									result.special_lesson_adv_event_info = nullable34;
								}
							}
							else
							{
								if ((key == "remaining_actorshigh"))
								{
									System.Nullable<int> nullable35 = default(System.Nullable<int>);
									nullable35 = default(System.Nullable<int>);
									nullable35 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Lesson.Step.Response.Main), "Int32 remaining_actorshigh");
									if (nullable35.HasValue)
									{
										result.remaining_actorshigh = nullable35.Value;
									}
								}
								else
								{
									if ((key == "rank_up_flag"))
									{
										System.Nullable<int> nullable36 = default(System.Nullable<int>);
										nullable36 = default(System.Nullable<int>);
										nullable36 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Lesson.Step.Response.Main), "Int32 rank_up_flag");
										if (nullable36.HasValue)
										{
											result.rank_up_flag = nullable36.Value;
										}
									}
									else
									{
										if ((key == "rank_up_event_info"))
										{
											Comm.Core.Api.Lesson.Step.Response.RankUpEventInfo.RankUpEventInfoObject nullable37 = default(Comm.Core.Api.Lesson.Step.Response.RankUpEventInfo.RankUpEventInfoObject);
											nullable37 = default(Comm.Core.Api.Lesson.Step.Response.RankUpEventInfo.RankUpEventInfoObject);
											if ((unpacker.Read() == false))
											{
												throw SerializationExceptions.NewMissingItem(i);
											}
											if (((unpacker.IsArrayHeader == false) 
														&& (unpacker.IsMapHeader == false)))
											{
												// Scalar rank_up_event_info values bypass the
												// subtree machinery and are read in place by
												// _serializer9.
												nullable37 = this._serializer9.UnpackFrom(unpacker);
											}
											else
											{
												MsgPack.Unpacker subtreeUnpacker11 = default(MsgPack.Unpacker);
												subtreeUnpacker11 = null;
												subtreeUnpacker11 = unpacker.ReadSubtree();
												try
												{
													nullable37 = this._serializer9.UnpackFrom(subtreeUnpacker11);
												}
												finally
												{
													if ((subtreeUnpacker11 != null))
													{
														subtreeUnpacker11.Dispose();
													}
												}
											}
											if ((nullable37 != null))
											{
												result.rank_up_event_info = nullable37;
											}
										}
										else
										{
											// rank_up and lesson_learning share _serializer6, so
											// both keys decode through one ItemEventInfoRootObject
											// serializer.
											if ((key == "rank_up"))
											{
												Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject nullable38 = default(Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject);
												nullable38 = default(Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject);
												if ((unpacker.Read() == false))
												{
													throw SerializationExceptions.NewMissingItem(i);
												}
												if (((unpacker.IsArrayHeader == false) 
															&& (unpacker.IsMapHeader == false)))
												{
													nullable38 = this._serializer6.UnpackFrom(unpacker);
												}
												else
												{
													MsgPack.Unpacker subtreeUnpacker12 = default(MsgPack.Unpacker);
													subtreeUnpacker12 = null;
													subtreeUnpacker12 = unpacker.ReadSubtree();
													try
													{
														nullable38 = this._serializer6.UnpackFrom(subtreeUnpacker12);
													}
													finally
													{
														if ((subtreeUnpacker12 != null))
														{
															subtreeUnpacker12.Dispose();
														}
													}
												}
												if ((nullable38 != null))
												{
													result.rank_up = nullable38;
												}
											}
											else
											{
												if ((key == "position_no"))
												{
													System.Nullable<int> nullable39 = default(System.Nullable<int>);
													nullable39 = default(System.Nullable<int>);
													nullable39 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Lesson.Step.Response.Main), "Int32 position_no");
													if (nullable39.HasValue)
													{
														result.position_no = nullable39.Value;
													}
												}
												else
												{
													if ((key == "player_exp"))
													{
														System.Nullable<int> nullable40 = default(System.Nullable<int>);
														nullable40 = default(System.Nullable<int>);
														nullable40 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Lesson.Step.Response.Main), "Int32 player_exp");
														if (nullable40.HasValue)
														{
															result.player_exp = nullable40.Value;
														}
													}
													else
													{
														if ((key == "performance_flag"))
														{
															System.Nullable<int> nullable41 = default(System.Nullable<int>);
															nullable41 = default(System.Nullable<int>);
															nullable41 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Lesson.Step.Response.Main), "Int32 performance_flag");
															if (nullable41.HasValue)
															{
																result.performance_flag = nullable41.Value;
															}
														}
														else
														{
															if ((key == "performance_event_info"))
															{
																Comm.Core.Api.Lesson.Step.Response.PerformanceEventInfo.PerformanceEventInfoObject nullable42 = default(Comm.Core.Api.Lesson.Step.Response.PerformanceEventInfo.PerformanceEventInfoObject);
																nullable42 = default(Comm.Core.Api.Lesson.Step.Response.PerformanceEventInfo.PerformanceEventInfoObject);
																if ((unpacker.Read() == false))
																{
																	throw SerializationExceptions.NewMissingItem(i);
																}
																if (((unpacker.IsArrayHeader == false) 
																			&& (unpacker.IsMapHeader == false)))
																{
																	nullable42 = this._serializer8.UnpackFrom(unpacker);
																}
																else
																{
																	MsgPack.Unpacker subtreeUnpacker13 = default(MsgPack.Unpacker);
																	subtreeUnpacker13 = null;
																	subtreeUnpacker13 = unpacker.ReadSubtree();
																	try
																	{
																		nullable42 = this._serializer8.UnpackFrom(subtreeUnpacker13);
																	}
																	finally
																	{
																		if ((subtreeUnpacker13 != null))
																		{
																			subtreeUnpacker13.Dispose();
																		}
																	}
																}
																if ((nullable42 != null))
																{
																	result.performance_event_info = nullable42;
																}
															}
															else
															{
																// next_lesson_count follows the plain integer route:
																// the helper reads the value, and the field is
																// assigned only if a value came back.
																if ((key == "next_lesson_count"))
																{
																	System.Nullable<int> nullable43 = default(System.Nullable<int>);
																	nullable43 = default(System.Nullable<int>);
																	nullable43 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Lesson.Step.Response.Main), "Int32 next_lesson_count");
																	if (nullable43.HasValue)
																	{
																		result.next_lesson_count = nullable43.Value;
																	}
																}
																else
																{
																	if ((key == "mission"))
																	{
																		Comm.Core.Api.Lesson.Step.Response.Mission.MissionObject nullable44 = default(Comm.Core.Api.Lesson.Step.Response.Mission.MissionObject);
																		nullable44 = default(Comm.Core.Api.Lesson.Step.Response.Mission.MissionObject);
																		if ((unpacker.Read() == false))
																		{
																			throw SerializationExceptions.NewMissingItem(i);
																		}
																		if (((unpacker.IsArrayHeader == false) 
																					&& (unpacker.IsMapHeader == false)))
																		{
																			nullable44 = this._serializer7.UnpackFrom(unpacker);
																		}
																		else
																		{
																			MsgPack.Unpacker subtreeUnpacker14 = default(MsgPack.Unpacker);
																			subtreeUnpacker14 = null;
																			subtreeUnpacker14 = unpacker.ReadSubtree();
																			try
																			{
																				nullable44 = this._serializer7.UnpackFrom(subtreeUnpacker14);
																			}
																			finally
																			{
																				if ((subtreeUnpacker14 != null))
																				{
																					subtreeUnpacker14.Dispose();
																				}
																			}
																		}
																		if ((nullable44 != null))
																		{
																			result.mission = nullable44;
																		}
																	}
																	else
																	{
																		// The lesson_learning key decodes with the same
																		// _serializer6 that rank_up uses, matching the way
																		// both are packed.
																		if ((key == "lesson_learning"))
																		{
																			Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject nullable45 = default(Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject);
																			nullable45 = default(Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject);
																			if ((unpacker.Read() == false))
																			{
																				throw SerializationExceptions.NewMissingItem(i);
																			}
																			if (((unpacker.IsArrayHeader == false) 
																						&& (unpacker.IsMapHeader == false)))
																			{
																				nullable45 = this._serializer6.UnpackFrom(unpacker);
																			}
																			else
																			{
																				MsgPack.Unpacker subtreeUnpacker15 = default(MsgPack.Unpacker);
																				subtreeUnpacker15 = null;
																				subtreeUnpacker15 = unpacker.ReadSubtree();
																				try
																				{
																					nullable45 = this._serializer6.UnpackFrom(subtreeUnpacker15);
																				}
																				finally
																				{
																					if ((subtreeUnpacker15 != null))
																					{
																						subtreeUnpacker15.Dispose();
																					}
																				}
																			}
																			if ((nullable45 != null))
																			{
																				result.lesson_learning = nullable45;
																			}
																		}
																		else
																		{
																			if ((key == "lesson_adv_flag"))
																			{
																				System.Nullable<int> nullable46 = default(System.Nullable<int>);
																				nullable46 = default(System.Nullable<int>);
																				nullable46 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Lesson.Step.Response.Main), "Int32 lesson_adv_flag");
																				if (nullable46.HasValue)
																				{
																					result.lesson_adv_flag = nullable46.Value;
																				}
																			}
																			else
																			{
																				if ((key == "lesson_adv_event_info"))
																				{
																					Comm.Core.Api.Lesson.Step.Response.LessonAdvEventInfo.LessonAdvEventInfoObject nullable47 = default(Comm.Core.Api.Lesson.Step.Response.LessonAdvEventInfo.LessonAdvEventInfoObject);
																					nullable47 = default(Comm.Core.Api.Lesson.Step.Response.LessonAdvEventInfo.LessonAdvEventInfoObject);
																					if ((unpacker.Read() == false))
																					{
																						throw SerializationExceptions.NewMissingItem(i);
																					}
																					if (((unpacker.IsArrayHeader == false) 
																								&& (unpacker.IsMapHeader == false)))
																					{
																						nullable47 = this._serializer5.UnpackFrom(unpacker);
																					}
																					else
																					{
																						MsgPack.Unpacker subtreeUnpacker16 = default(MsgPack.Unpacker);
																						subtreeUnpacker16 = null;
																						subtreeUnpacker16 = unpacker.ReadSubtree();
																						try
																						{
																							nullable47 = this._serializer5.UnpackFrom(subtreeUnpacker16);
																						}
																						finally
																						{
																							if ((subtreeUnpacker16 != null))
																							{
																								subtreeUnpacker16.Dispose();
																							}
																						}
																					}
																					if ((nullable47 != null))
																					{
																						result.lesson_adv_event_info = nullable47;
																					}
																				}
																				else
																				{
																					// learning is an Int32, so it takes the helper route
																					// and needs no explicit Read call.
																					if ((key == "learning"))
																					{
																						System.Nullable<int> nullable48 = default(System.Nullable<int>);
																						nullable48 = default(System.Nullable<int>);
																						nullable48 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Lesson.Step.Response.Main), "Int32 learning");
																						if (nullable48.HasValue)
																						{
																							result.learning = nullable48.Value;
																						}
																					}
																					else
																					{
																						if ((key == "item_save_info"))
																						{
																							Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject nullable49 = default(Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject);
																							nullable49 = default(Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject);
																							if ((unpacker.Read() == false))
																							{
																								throw SerializationExceptions.NewMissingItem(i);
																							}
																							if (((unpacker.IsArrayHeader == false) 
																										&& (unpacker.IsMapHeader == false)))
																							{
																								nullable49 = this._serializer4.UnpackFrom(unpacker);
																							}
																							else
																							{
																								MsgPack.Unpacker subtreeUnpacker17 = default(MsgPack.Unpacker);
																								subtreeUnpacker17 = null;
																								subtreeUnpacker17 = unpacker.ReadSubtree();
																								try
																								{
																									nullable49 = this._serializer4.UnpackFrom(subtreeUnpacker17);
																								}
																								finally
																								{
																									if ((subtreeUnpacker17 != null))
																									{
																										subtreeUnpacker17.Dispose();
																									}
																								}
																							}
																							if ((nullable49 != null))
																							{
																								result.item_save_info = nullable49;
																							}
																						}
																						else
																						{
																							// The intimacy value is read with _serializer3,
																							// either in place or through a subtree, depending on
																							// whether it is a container.
																							if ((key == "intimacy"))
																							{
																								Comm.Core.Api.Lesson.Step.Response.Intimacy.IntimacyObject nullable50 = default(Comm.Core.Api.Lesson.Step.Response.Intimacy.IntimacyObject);
																								nullable50 = default(Comm.Core.Api.Lesson.Step.Response.Intimacy.IntimacyObject);
																								if ((unpacker.Read() == false))
																								{
																									throw SerializationExceptions.NewMissingItem(i);
																								}
																								if (((unpacker.IsArrayHeader == false) 
																											&& (unpacker.IsMapHeader == false)))
																								{
																									nullable50 = this._serializer3.UnpackFrom(unpacker);
																								}
																								else
																								{
																									MsgPack.Unpacker subtreeUnpacker18 = default(MsgPack.Unpacker);
																									subtreeUnpacker18 = null;
																									subtreeUnpacker18 = unpacker.ReadSubtree();
																									try
																									{
																										nullable50 = this._serializer3.UnpackFrom(subtreeUnpacker18);
																									}
																									finally
																									{
																										if ((subtreeUnpacker18 != null))
																										{
																											subtreeUnpacker18.Dispose();
																										}
																									}
																								}
																								if ((nullable50 != null))
																								{
																									result.intimacy = nullable50;
																								}
																							}
																							else
																							{
																								// The hash key is the only one whose value is read
																								// with the string helper. A null string leaves the
																								// field untouched.
																								if ((key == "hash"))
																								{
																									string nullable51 = default(string);
																									nullable51 = default(string);
																									nullable51 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Lesson.Step.Response.Main), "System.String hash");
																									if ((nullable51 != null))
																									{
																										result.hash = nullable51;
																									}
																								}
																								else
																								{
																									if ((key == "etude_flag"))
																									{
																										System.Nullable<int> nullable52 = default(System.Nullable<int>);
																										nullable52 = default(System.Nullable<int>);
																										nullable52 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Lesson.Step.Response.Main), "Int32 etude_flag");
																										if (nullable52.HasValue)
																										{
																											result.etude_flag = nullable52.Value;
																										}
																									}
																									else
																									{
																										// etude_event_info is near the bottom of the chain,
																										// so about twenty string comparisons run before this
																										// key is recognised. The cost of each lookup grows
																										// the further a key falls in reverse alphabetical
																										// order.
																										if ((key == "etude_event_info"))
																										{
																											Comm.Core.Api.Lesson.Step.Response.EtudeEventInfo.EtudeEventInfoObject nullable53 = default(Comm.Core.Api.Lesson.Step.Response.EtudeEventInfo.EtudeEventInfoObject);
																											nullable53 = default(Comm.Core.Api.Lesson.Step.Response.EtudeEventInfo.EtudeEventInfoObject);
																											if ((unpacker.Read() == false))
																											{
																												throw SerializationExceptions.NewMissingItem(i);
																											}
																											if (((unpacker.IsArrayHeader == false) 
																														&& (unpacker.IsMapHeader == false)))
																											{
																												nullable53 = this._serializer2.UnpackFrom(unpacker);
																											}
																											else
																											{
																												MsgPack.Unpacker subtreeUnpacker19 = default(MsgPack.Unpacker);
																												subtreeUnpacker19 = null;
																												subtreeUnpacker19 = unpacker.ReadSubtree();
																												try
																												{
																													nullable53 = this._serializer2.UnpackFrom(subtreeUnpacker19);
																												}
																												finally
																												{
																													if ((subtreeUnpacker19 != null))
																													{
																														subtreeUnpacker19.Dispose();
																													}
																												}
																											}
																											if ((nullable53 != null))
																											{
																												result.etude_event_info = nullable53;
																											}
																										}
																										else
																										{
																											if ((key == "drop_item_flag"))
																											{
																												System.Nullable<int> nullable54 = default(System.Nullable<int>);
																												nullable54 = default(System.Nullable<int>);
																												nullable54 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Lesson.Step.Response.Main), "Int32 drop_item_flag");
																												if (nullable54.HasValue)
																												{
																													result.drop_item_flag = nullable54.Value;
																												}
																											}
																											else
																											{
																												if ((key == "drop_item_count"))
																												{
																													System.Nullable<int> nullable55 = default(System.Nullable<int>);
																													nullable55 = default(System.Nullable<int>);
																													nullable55 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Lesson.Step.Response.Main), "Int32 drop_item_count");
																													if (nullable55.HasValue)
																													{
																														result.drop_item_count = nullable55.Value;
																													}
																												}
																												else
																												{
																													if ((key == "drop_card_flag"))
																													{
																														System.Nullable<int> nullable56 = default(System.Nullable<int>);
																														nullable56 = default(System.Nullable<int>);
																														nullable56 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Lesson.Step.Response.Main), "Int32 drop_card_flag");
																														if (nullable56.HasValue)
																														{
																															result.drop_card_flag = nullable56.Value;
																														}
																													}
																													else
																													{
																														if ((key == "drop_card_count"))
																														{
																															System.Nullable<int> nullable57 = default(System.Nullable<int>);
																															nullable57 = default(System.Nullable<int>);
																															nullable57 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Lesson.Step.Response.Main), "Int32 drop_card_count");
																															if (nullable57.HasValue)
																															{
																																result.drop_card_count = nullable57.Value;
																															}
																														}
																														else
																														{
																															if ((key == "add_tension"))
																															{
																																System.Nullable<int> nullable58 = default(System.Nullable<int>);
																																nullable58 = default(System.Nullable<int>);
																																nullable58 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Lesson.Step.Response.Main), "Int32 add_tension");
																																if (nullable58.HasValue)
																																{
																																	result.add_tension = nullable58.Value;
																																}
																															}
																															else
																															{
																																if ((key == "add_point_actorshigh"))
																																{
																																	System.Nullable<int> nullable59 = default(System.Nullable<int>);
																																	nullable59 = default(System.Nullable<int>);
																																	nullable59 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Lesson.Step.Response.Main), "Int32 add_point_actorshigh");
																																	if (nullable59.HasValue)
																																	{
																																		result.add_point_actorshigh = nullable59.Value;
																																	}
																																}
																																else
																																{
																																	if ((key == "add_point"))
																																	{
																																		System.Nullable<int> nullable60 = default(System.Nullable<int>);
																																		nullable60 = default(System.Nullable<int>);
																																		nullable60 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Lesson.Step.Response.Main), "Int32 add_point");
																																		if (nullable60.HasValue)
																																		{
																																			result.add_point = nullable60.Value;
																																		}
																																	}
																																	else
																																	{
																																		if ((key == "add_player_exp_actorshigh"))
																																		{
																																			System.Nullable<int> nullable61 = default(System.Nullable<int>);
																																			nullable61 = default(System.Nullable<int>);
																																			nullable61 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Lesson.Step.Response.Main), "Int32 add_player_exp_actorshigh");
																																			if (nullable61.HasValue)
																																			{
																																				result.add_player_exp_actorshigh = nullable61.Value;
																																			}
																																		}
																																		else
																																		{
																																			if ((key == "add_player_exp"))
																																			{
																																				System.Nullable<int> nullable62 = default(System.Nullable<int>);
																																				nullable62 = default(System.Nullable<int>);
																																				nullable62 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Lesson.Step.Response.Main), "Int32 add_player_exp");
																																				if (nullable62.HasValue)
																																				{
																																					result.add_player_exp = nullable62.Value;
																																				}
																																			}
																																			else
																																			{
																																				// actorshigh_flag is the last known name checked;
																																				// any key that reaches this point and does not match
																																				// is unknown.
																																				if ((key == "actorshigh_flag"))
																																				{
																																					System.Nullable<int> nullable63 = default(System.Nullable<int>);
																																					nullable63 = default(System.Nullable<int>);
																																					nullable63 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Lesson.Step.Response.Main), "Int32 actorshigh_flag");
																																					if (nullable63.HasValue)
																																					{
																																						result.actorshigh_flag = nullable63.Value;
																																					}
																																				}
																																				else
																																				{
																																					// Unknown keys have their value skipped as a whole,
																																					// nested containers included. This lets input carry
																																					// extra members without breaking the keyed read, and
																																					// the loop counter still advances by one pair.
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
						}
					}
				}
			}
			// The same instance created at the start is returned, holding every member that was
			// provided and constructor defaults for the rest.
			return result;
		}
		
		/// <summary>
		/// Generic helper that returns whenTrue if condition is set and whenFalse otherwise.
		/// Because it is an ordinary method call, both arguments are evaluated before the choice is
		/// made, unlike the ?: operator, which evaluates only the chosen side.
		/// </summary>
		private static T __Conditional<T>(bool condition, T whenTrue, T whenFalse)
		{
			// Only the already computed argument values are chosen between here; no further
			// evaluation happens inside the branch.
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
#pragma warning restore 1591

/*
 * Converts three deck record types to and from MessagePack, with one serializer class per type,
 * each built on the same pattern. Packing always writes a string-keyed map, while unpacking
 * accepts either that map or a positional array, picking the branch from the header it finds. Each
 * serializer's constructor fetches its element serializers from the supplied context once, and
 * packing then reuses them for every call. When unpacking, a fresh object is created first and
 * each member is then overwritten only when the stream carries a non-nil value for it, so absent
 * or nil entries leave the values the object was constructed with.
 */
using System; using System.Collections.Generic; using System.Reflection;
namespace MsgPack.Serialization.GeneratedSerializers {
	#region -- Comm_Core_Api_GenericObjects_User_UDeckLesson_UDeckLessonObjectSerializer --

	/// <summary>
	/// Serializer for UDeckLessonObject, which has five nullable card numbers, a name, a deck
	/// number and a main_deck_flag.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute( "MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0" )]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public class Comm_Core_Api_GenericObjects_User_UDeckLesson_UDeckLessonObjectSerializer : global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.GenericObjects.User.UDeckLesson.UDeckLessonObject>
	{
		/// <summary>
		/// Used both for every map key and for the deck_name value, since both are strings.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<global::System.String> _serializer0;
		/// <summary>
		/// Packs the five card_no members, which are Nullable&lt;long&gt;, so a missing card is
		/// written as nil rather than as a number.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<global::System.Nullable<global::System.Int64>> _serializer1;
		/// <summary>
		/// Packs the non-nullable Int32 members deck_no and main_deck_flag.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<global::System.Int32> _serializer2;
		/// <summary>
		/// Resolves each element serializer once, here, so that the pack path does no lookups per
		/// object.
		/// </summary>
		public Comm_Core_Api_GenericObjects_User_UDeckLesson_UDeckLessonObjectSerializer( global::MsgPack.Serialization.SerializationContext context ) : base( context )
		{
			// A null schema asks the context for the plain, non-polymorphic serializer of the
			// type.
			global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema0 = null;
			this._serializer0 = context.GetSerializer<global::System.String>( schema0 );
			global::MsgPack.Serialization.PolymorphismSchema schema1 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema1 = null;
			this._serializer1 = context.GetSerializer<global::System.Nullable<global::System.Int64>>( schema1 );
			global::MsgPack.Serialization.PolymorphismSchema schema2 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema2 = null;
			this._serializer2 = context.GetSerializer<global::System.Int32>( schema2 );
		}

		/// <summary>
		/// Writes the object as a map of member name to value, using the three cached serializers.
		/// </summary>
		protected override void PackToCore( global::MsgPack.Packer packer, global::Comm.Core.Api.GenericObjects.User.UDeckLesson.UDeckLessonObject objectTree )
		{
			// The header count must equal the number of key/value pairs written below, 8 here;
			// adding or removing a member without changing it produces a malformed map.
			packer.PackMapHeader( 8 );
			// Each pair is a key string followed at once by its value, so the key and value calls
			// must stay adjacent and in this order.
			this._serializer0.PackTo( packer, "card_no_1" );
			this._serializer1.PackTo( packer, objectTree.card_no_1 );
			this._serializer0.PackTo( packer, "card_no_2" );
			this._serializer1.PackTo( packer, objectTree.card_no_2 );
			this._serializer0.PackTo( packer, "card_no_3" );
			this._serializer1.PackTo( packer, objectTree.card_no_3 );
			this._serializer0.PackTo( packer, "card_no_4" );
			this._serializer1.PackTo( packer, objectTree.card_no_4 );
			this._serializer0.PackTo( packer, "card_no_5" );
			this._serializer1.PackTo( packer, objectTree.card_no_5 );
			this._serializer0.PackTo( packer, "deck_name" );
			// deck_name goes through the string serializer, like the keys, so a null name is
			// packed as its own value rather than skipped.
			this._serializer0.PackTo( packer, objectTree.deck_name );
			this._serializer0.PackTo( packer, "deck_no" );
			// deck_no is a plain Int32 and is always written as a number, never nil.
			this._serializer2.PackTo( packer, objectTree.deck_no );
			this._serializer0.PackTo( packer, "main_deck_flag" );
			this._serializer2.PackTo( packer, objectTree.main_deck_flag );
		}

		/// <summary>
		/// Builds the object from either a positional array or a name-keyed map, whichever header
		/// the unpacker is on.
		/// </summary>
		protected override global::Comm.Core.Api.GenericObjects.User.UDeckLesson.UDeckLessonObject UnpackFromCore( global::MsgPack.Unpacker unpacker )
		{
			global::Comm.Core.Api.GenericObjects.User.UDeckLesson.UDeckLessonObject result = default(global::Comm.Core.Api.GenericObjects.User.UDeckLesson.UDeckLessonObject);
			// The object is constructed before any reading, so every member the stream leaves out
			// keeps whatever the constructor gives it.
			result = new global::Comm.Core.Api.GenericObjects.User.UDeckLesson.UDeckLessonObject();
			// Array form is positional: the items are read in the fixed order card_no_1 to
			// card_no_5, deck_name, deck_no, main_deck_flag.
			if ( unpacker.IsArrayHeader ) {
				int count0 = default(int);
				int totalCount = default(int);
				// totalCount is the array length from the header, and count0 is the index of the
				// next item to read.
				totalCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount( unpacker );
				// Each member is read only while count0 is still below totalCount, so a shorter
				// array fills the leading members and leaves the rest as constructed. For [5, nil,
				// 7], card_no_1 becomes 5, card_no_2 keeps its initial value, card_no_3 becomes 7,
				// and the last five checks fail.
				if ( count0 < totalCount ) {
					global::System.Nullable<global::System.Int64> nullable0 = default(global::System.Nullable<global::System.Int64>);
					// The target type and the member description are passed to the helper to
					// identify what is being read.
					nullable0 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt64Value( unpacker, typeof( global::Comm.Core.Api.GenericObjects.User.UDeckLesson.UDeckLessonObject ), "System.Nullable`1[System.Int64] card_no_1" );
					// A nil item leaves card_no_1 unchanged instead of assigning null over it.
					if ( nullable0 != null ) {
						result.card_no_1 = nullable0;
					}
				}
				// count0 advances after every slot, whether or not a value was read, so that each
				// later slot is compared against its own position.
				++count0;
				if ( count0 < totalCount ) {
					global::System.Nullable<global::System.Int64> nullable1 = default(global::System.Nullable<global::System.Int64>);
					nullable1 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt64Value( unpacker, typeof( global::Comm.Core.Api.GenericObjects.User.UDeckLesson.UDeckLessonObject ), "System.Nullable`1[System.Int64] card_no_2" );
					if ( nullable1 != null ) {
						result.card_no_2 = nullable1;
					}
				}
				++count0;
				if ( count0 < totalCount ) {
					global::System.Nullable<global::System.Int64> nullable2 = default(global::System.Nullable<global::System.Int64>);
					nullable2 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt64Value( unpacker, typeof( global::Comm.Core.Api.GenericObjects.User.UDeckLesson.UDeckLessonObject ), "System.Nullable`1[System.Int64] card_no_3" );
					if ( nullable2 != null ) {
						result.card_no_3 = nullable2;
					}
				}
				++count0;
				if ( count0 < totalCount ) {
					global::System.Nullable<global::System.Int64> nullable3 = default(global::System.Nullable<global::System.Int64>);
					nullable3 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt64Value( unpacker, typeof( global::Comm.Core.Api.GenericObjects.User.UDeckLesson.UDeckLessonObject ), "System.Nullable`1[System.Int64] card_no_4" );
					if ( nullable3 != null ) {
						result.card_no_4 = nullable3;
					}
				}
				++count0;
				if ( count0 < totalCount ) {
					global::System.Nullable<global::System.Int64> nullable4 = default(global::System.Nullable<global::System.Int64>);
					nullable4 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt64Value( unpacker, typeof( global::Comm.Core.Api.GenericObjects.User.UDeckLesson.UDeckLessonObject ), "System.Nullable`1[System.Int64] card_no_5" );
					if ( nullable4 != null ) {
						result.card_no_5 = nullable4;
					}
				}
				++count0;
				if ( count0 < totalCount ) {
					global::System.String string0 = default(global::System.String);
					// A nil string leaves deck_name as constructed.
					string0 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.GenericObjects.User.UDeckLesson.UDeckLessonObject ), "System.String deck_name" );
					if ( string0 != null ) {
						result.deck_name = string0;
					}
				}
				++count0;
				if ( count0 < totalCount ) {
					global::System.Nullable<global::System.Int32> nullable5 = default(global::System.Nullable<global::System.Int32>);
					// The Int32 member is read as Nullable<int>, so that a nil item can be told
					// apart from zero and skipped instead of being stored.
					nullable5 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value( unpacker, typeof( global::Comm.Core.Api.GenericObjects.User.UDeckLesson.UDeckLessonObject ), "Int32 deck_no" );
					if ( nullable5 != null ) {
						// Only an actual number reaches the non-nullable field, through .Value.
						result.deck_no = nullable5.Value;
					}
				}
				++count0;
				if ( count0 < totalCount ) {
					global::System.Nullable<global::System.Int32> nullable6 = default(global::System.Nullable<global::System.Int32>);
					// main_deck_flag is the eighth slot, so it is read only when the array has at
					// least 8 items.
					nullable6 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value( unpacker, typeof( global::Comm.Core.Api.GenericObjects.User.UDeckLesson.UDeckLessonObject ), "Int32 main_deck_flag" );
					if ( nullable6 != null ) {
						result.main_deck_flag = nullable6.Value;
					}
				}
				++count0;
			}
			else {
				int itemsCount0 = default(int);
				// Map form: itemsCount0 is the number of key/value pairs, and each pass of the
				// loop consumes one key and then its value.
				itemsCount0 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount( unpacker );
				for ( int i = 0; i < itemsCount0; i++ ) {
					string emitter = default(string);
					string emitter41 = default(string);
					// The key must be a string. The description "MemberName" passed here refers to
					// the key being read.
					emitter41 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.GenericObjects.User.UDeckLesson.UDeckLessonObject ), "MemberName" );
					if ( emitter41 != null ) {
						emitter = emitter41;
					}
					else {
						// A nil key cannot be matched to any member, so unpacking stops with an
						// exception instead of guessing.
						throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited( "MemberName" );
					}
					// Keys are matched by exact, case-sensitive comparison, and since each key is
					// tested on its own, the map's entries may arrive in any order. If a key
					// appears twice, the later value overwrites the earlier one.
					if ( emitter == "main_deck_flag" ) {
						global::System.Nullable<global::System.Int32> nullable8 = default(global::System.Nullable<global::System.Int32>);
						// As in the array branch, reading through a nullable lets a nil value
						// leave main_deck_flag unchanged.
						nullable8 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value( unpacker, typeof( global::Comm.Core.Api.GenericObjects.User.UDeckLesson.UDeckLessonObject ), "Int32 main_deck_flag" );
						if ( nullable8 != null ) {
							result.main_deck_flag = nullable8.Value;
						}
					}
					else if ( emitter == "deck_no" ) {
						global::System.Nullable<global::System.Int32> nullable9 = default(global::System.Nullable<global::System.Int32>);
						nullable9 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value( unpacker, typeof( global::Comm.Core.Api.GenericObjects.User.UDeckLesson.UDeckLessonObject ), "Int32 deck_no" );
						if ( nullable9 != null ) {
							result.deck_no = nullable9.Value;
						}
					}
					else if ( emitter == "deck_name" ) {
						global::System.String string1 = default(global::System.String);
						string1 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.GenericObjects.User.UDeckLesson.UDeckLessonObject ), "System.String deck_name" );
						if ( string1 != null ) {
							result.deck_name = string1;
						}
					}
					else if ( emitter == "card_no_5" ) {
						global::System.Nullable<global::System.Int64> nullable10 = default(global::System.Nullable<global::System.Int64>);
						nullable10 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt64Value( unpacker, typeof( global::Comm.Core.Api.GenericObjects.User.UDeckLesson.UDeckLessonObject ), "System.Nullable`1[System.Int64] card_no_5" );
						if ( nullable10 != null ) {
							result.card_no_5 = nullable10;
						}
					}
					else if ( emitter == "card_no_4" ) {
						global::System.Nullable<global::System.Int64> nullable11 = default(global::System.Nullable<global::System.Int64>);
						nullable11 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt64Value( unpacker, typeof( global::Comm.Core.Api.GenericObjects.User.UDeckLesson.UDeckLessonObject ), "System.Nullable`1[System.Int64] card_no_4" );
						if ( nullable11 != null ) {
							result.card_no_4 = nullable11;
						}
					}
					else if ( emitter == "card_no_3" ) {
						global::System.Nullable<global::System.Int64> nullable12 = default(global::System.Nullable<global::System.Int64>);
						nullable12 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt64Value( unpacker, typeof( global::Comm.Core.Api.GenericObjects.User.UDeckLesson.UDeckLessonObject ), "System.Nullable`1[System.Int64] card_no_3" );
						if ( nullable12 != null ) {
							result.card_no_3 = nullable12;
						}
					}
					else if ( emitter == "card_no_2" ) {
						global::System.Nullable<global::System.Int64> nullable13 = default(global::System.Nullable<global::System.Int64>);
						nullable13 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt64Value( unpacker, typeof( global::Comm.Core.Api.GenericObjects.User.UDeckLesson.UDeckLessonObject ), "System.Nullable`1[System.Int64] card_no_2" );
						if ( nullable13 != null ) {
							result.card_no_2 = nullable13;
						}
					}
					else if ( emitter == "card_no_1" ) {
						global::System.Nullable<global::System.Int64> nullable14 = default(global::System.Nullable<global::System.Int64>);
						nullable14 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt64Value( unpacker, typeof( global::Comm.Core.Api.GenericObjects.User.UDeckLesson.UDeckLessonObject ), "System.Nullable`1[System.Int64] card_no_1" );
						if ( nullable14 != null ) {
							// card_no_1 is the last key tested, and a value that matches no
							// earlier branch and is not card_no_1 falls through to Skip.
							result.card_no_1 = nullable14;
						}
					}
					else {
						// An unknown key's value must still be consumed. Skip reads past it,
						// including any nested content, so that the next pass reads a key and not
						// this value. For {"deck_no": 3, "extra": true}, deck_no becomes 3 and
						// true is skipped.
						unpacker.Skip();
					}
				}
			}
			// The result is never null here; it is the constructed object with whatever members
			// the stream supplied.
			return result;
		}


		private static T __Conditional<T>( bool condition, T whenTrue, T whenFalse )
		{
			if ( condition ) {
				return whenTrue;
			}
			else {
				return whenFalse;
			}
		}
	}

	#endregion -- Comm_Core_Api_GenericObjects_User_UDeckLesson_UDeckLessonObjectSerializer --


	#region -- Comm_Core_Api_GenericObjects_User_UDeckPerformance_UDeckPerformanceObjectSerializer --

	/// <summary>
	/// Serializer for UDeckPerformanceObject, which has the same members as the lesson deck except
	/// for main_deck_flag, leaving seven in all.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute( "MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0" )]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public class Comm_Core_Api_GenericObjects_User_UDeckPerformance_UDeckPerformanceObjectSerializer : global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.GenericObjects.User.UDeckPerformance.UDeckPerformanceObject>
	{
		/// <summary>
		/// Used for every map key and also for the deck_name value.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<global::System.String> _serializer0;
		/// <summary>
		/// Used for the five nullable card_no members.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<global::System.Nullable<global::System.Int64>> _serializer1;
		/// <summary>
		/// Used only for deck_no, the one Int32 member of this type.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<global::System.Int32> _serializer2;
		/// <summary>
		/// Looks up the three element serializers from the context once, with no polymorphism
		/// schema.
		/// </summary>
		public Comm_Core_Api_GenericObjects_User_UDeckPerformance_UDeckPerformanceObjectSerializer( global::MsgPack.Serialization.SerializationContext context ) : base( context )
		{
			global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema0 = null;
			this._serializer0 = context.GetSerializer<global::System.String>( schema0 );
			global::MsgPack.Serialization.PolymorphismSchema schema1 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema1 = null;
			this._serializer1 = context.GetSerializer<global::System.Nullable<global::System.Int64>>( schema1 );
			global::MsgPack.Serialization.PolymorphismSchema schema2 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema2 = null;
			this._serializer2 = context.GetSerializer<global::System.Int32>( schema2 );
		}

		/// <summary>
		/// Packs the seven members as a string-keyed map in the same order the array branch of
		/// UnpackFromCore expects them.
		/// </summary>
		protected override void PackToCore( global::MsgPack.Packer packer, global::Comm.Core.Api.GenericObjects.User.UDeckPerformance.UDeckPerformanceObject objectTree )
		{
			// There are seven pairs because this type has no main_deck_flag; the count must match
			// the pairs written below.
			packer.PackMapHeader( 7 );
			this._serializer0.PackTo( packer, "card_no_1" );
			this._serializer1.PackTo( packer, objectTree.card_no_1 );
			this._serializer0.PackTo( packer, "card_no_2" );
			this._serializer1.PackTo( packer, objectTree.card_no_2 );
			this._serializer0.PackTo( packer, "card_no_3" );
			this._serializer1.PackTo( packer, objectTree.card_no_3 );
			this._serializer0.PackTo( packer, "card_no_4" );
			this._serializer1.PackTo( packer, objectTree.card_no_4 );
			this._serializer0.PackTo( packer, "card_no_5" );
			this._serializer1.PackTo( packer, objectTree.card_no_5 );
			this._serializer0.PackTo( packer, "deck_name" );
			this._serializer0.PackTo( packer, objectTree.deck_name );
			this._serializer0.PackTo( packer, "deck_no" );
			// deck_no is the last pair, so the packed map ends here.
			this._serializer2.PackTo( packer, objectTree.deck_no );
		}

		/// <summary>
		/// Same two-branch reading as the lesson serializer, limited to the seven members this type
		/// has.
		/// </summary>
		protected override global::Comm.Core.Api.GenericObjects.User.UDeckPerformance.UDeckPerformanceObject UnpackFromCore( global::MsgPack.Unpacker unpacker )
		{
			global::Comm.Core.Api.GenericObjects.User.UDeckPerformance.UDeckPerformanceObject result = default(global::Comm.Core.Api.GenericObjects.User.UDeckPerformance.UDeckPerformanceObject);
			// Created first, so that any member missing from the stream keeps its constructed
			// value.
			result = new global::Comm.Core.Api.GenericObjects.User.UDeckPerformance.UDeckPerformanceObject();
			// Positional branch: slot 0 is card_no_1 and slot 6 is deck_no.
			if ( unpacker.IsArrayHeader ) {
				int count0 = default(int);
				int totalCount = default(int);
				// count0 counts the slots already passed, and totalCount is the length of the
				// array.
				totalCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount( unpacker );
				// Every read is guarded by the slot index, so an empty array returns a freshly
				// constructed object untouched.
				if ( count0 < totalCount ) {
					global::System.Nullable<global::System.Int64> nullable0 = default(global::System.Nullable<global::System.Int64>);
					nullable0 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt64Value( unpacker, typeof( global::Comm.Core.Api.GenericObjects.User.UDeckPerformance.UDeckPerformanceObject ), "System.Nullable`1[System.Int64] card_no_1" );
					if ( nullable0 != null ) {
						// Only non-nil numbers replace the card number; a nil item leaves it as
						// constructed.
						result.card_no_1 = nullable0;
					}
				}
				++count0;
				if ( count0 < totalCount ) {
					global::System.Nullable<global::System.Int64> nullable1 = default(global::System.Nullable<global::System.Int64>);
					nullable1 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt64Value( unpacker, typeof( global::Comm.Core.Api.GenericObjects.User.UDeckPerformance.UDeckPerformanceObject ), "System.Nullable`1[System.Int64] card_no_2" );
					if ( nullable1 != null ) {
						result.card_no_2 = nullable1;
					}
				}
				++count0;
				if ( count0 < totalCount ) {
					global::System.Nullable<global::System.Int64> nullable2 = default(global::System.Nullable<global::System.Int64>);
					nullable2 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt64Value( unpacker, typeof( global::Comm.Core.Api.GenericObjects.User.UDeckPerformance.UDeckPerformanceObject ), "System.Nullable`1[System.Int64] card_no_3" );
					if ( nullable2 != null ) {
						result.card_no_3 = nullable2;
					}
				}
				++count0;
				if ( count0 < totalCount ) {
					global::System.Nullable<global::System.Int64> nullable3 = default(global::System.Nullable<global::System.Int64>);
					nullable3 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt64Value( unpacker, typeof( global::Comm.Core.Api.GenericObjects.User.UDeckPerformance.UDeckPerformanceObject ), "System.Nullable`1[System.Int64] card_no_4" );
					if ( nullable3 != null ) {
						result.card_no_4 = nullable3;
					}
				}
				++count0;
				if ( count0 < totalCount ) {
					global::System.Nullable<global::System.Int64> nullable4 = default(global::System.Nullable<global::System.Int64>);
					nullable4 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt64Value( unpacker, typeof( global::Comm.Core.Api.GenericObjects.User.UDeckPerformance.UDeckPerformanceObject ), "System.Nullable`1[System.Int64] card_no_5" );
					if ( nullable4 != null ) {
						result.card_no_5 = nullable4;
					}
				}
				++count0;
				if ( count0 < totalCount ) {
					global::System.String string0 = default(global::System.String);
					// deck_name is slot 5 and is read only when the array has at least 6 items.
					string0 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.GenericObjects.User.UDeckPerformance.UDeckPerformanceObject ), "System.String deck_name" );
					if ( string0 != null ) {
						result.deck_name = string0;
					}
				}
				++count0;
				// deck_no is the final slot and needs an array of at least 7 items.
				if ( count0 < totalCount ) {
					global::System.Nullable<global::System.Int32> nullable5 = default(global::System.Nullable<global::System.Int32>);
					// Read as Nullable<int> so that nil can be detected, then stored unwrapped
					// below.
					nullable5 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value( unpacker, typeof( global::Comm.Core.Api.GenericObjects.User.UDeckPerformance.UDeckPerformanceObject ), "Int32 deck_no" );
					if ( nullable5 != null ) {
						result.deck_no = nullable5.Value;
					}
				}
				++count0;
			}
			else {
				int itemsCount0 = default(int);
				// Map branch: the loop runs once per key/value pair announced by the header.
				itemsCount0 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount( unpacker );
				for ( int i = 0; i < itemsCount0; i++ ) {
					string emitter = default(string);
					string emitter42 = default(string);
					// Each pair begins with its key, which must be read before the value so that
					// the reader stays aligned.
					emitter42 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.GenericObjects.User.UDeckPerformance.UDeckPerformanceObject ), "MemberName" );
					if ( emitter42 != null ) {
						emitter = emitter42;
					}
					else {
						// A nil key stops unpacking with an exception.
						throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited( "MemberName" );
					}
					// Keys may come in any order, and a repeated key lets its last value win.
					if ( emitter == "deck_no" ) {
						global::System.Nullable<global::System.Int32> nullable7 = default(global::System.Nullable<global::System.Int32>);
						nullable7 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value( unpacker, typeof( global::Comm.Core.Api.GenericObjects.User.UDeckPerformance.UDeckPerformanceObject ), "Int32 deck_no" );
						if ( nullable7 != null ) {
							// Only a real number is stored, so nil leaves deck_no as constructed.
							result.deck_no = nullable7.Value;
						}
					}
					else if ( emitter == "deck_name" ) {
						global::System.String string1 = default(global::System.String);
						string1 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.GenericObjects.User.UDeckPerformance.UDeckPerformanceObject ), "System.String deck_name" );
						if ( string1 != null ) {
							// A nil deck_name in the map likewise leaves the field as it was.
							result.deck_name = string1;
						}
					}
					else if ( emitter == "card_no_5" ) {
						global::System.Nullable<global::System.Int64> nullable8 = default(global::System.Nullable<global::System.Int64>);
						nullable8 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt64Value( unpacker, typeof( global::Comm.Core.Api.GenericObjects.User.UDeckPerformance.UDeckPerformanceObject ), "System.Nullable`1[System.Int64] card_no_5" );
						if ( nullable8 != null ) {
							result.card_no_5 = nullable8;
						}
					}
					else if ( emitter == "card_no_4" ) {
						global::System.Nullable<global::System.Int64> nullable9 = default(global::System.Nullable<global::System.Int64>);
						nullable9 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt64Value( unpacker, typeof( global::Comm.Core.Api.GenericObjects.User.UDeckPerformance.UDeckPerformanceObject ), "System.Nullable`1[System.Int64] card_no_4" );
						if ( nullable9 != null ) {
							result.card_no_4 = nullable9;
						}
					}
					else if ( emitter == "card_no_3" ) {
						global::System.Nullable<global::System.Int64> nullable10 = default(global::System.Nullable<global::System.Int64>);
						nullable10 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt64Value( unpacker, typeof( global::Comm.Core.Api.GenericObjects.User.UDeckPerformance.UDeckPerformanceObject ), "System.Nullable`1[System.Int64] card_no_3" );
						if ( nullable10 != null ) {
							result.card_no_3 = nullable10;
						}
					}
					else if ( emitter == "card_no_2" ) {
						global::System.Nullable<global::System.Int64> nullable11 = default(global::System.Nullable<global::System.Int64>);
						nullable11 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt64Value( unpacker, typeof( global::Comm.Core.Api.GenericObjects.User.UDeckPerformance.UDeckPerformanceObject ), "System.Nullable`1[System.Int64] card_no_2" );
						if ( nullable11 != null ) {
							result.card_no_2 = nullable11;
						}
					}
					else if ( emitter == "card_no_1" ) {
						global::System.Nullable<global::System.Int64> nullable12 = default(global::System.Nullable<global::System.Int64>);
						nullable12 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt64Value( unpacker, typeof( global::Comm.Core.Api.GenericObjects.User.UDeckPerformance.UDeckPerformanceObject ), "System.Nullable`1[System.Int64] card_no_1" );
						if ( nullable12 != null ) {
							result.card_no_1 = nullable12;
						}
					}
					else {
						// Keys this type does not know, including main_deck_flag from the lesson
						// layout, are read past so that the loop stays on key/value boundaries.
						unpacker.Skip();
					}
				}
			}
			// Returns the filled object, which is never null.
			return result;
		}


		private static T __Conditional<T>( bool condition, T whenTrue, T whenFalse )
		{
			if ( condition ) {
				return whenTrue;
			}
			else {
				return whenFalse;
			}
		}
	}

	#endregion -- Comm_Core_Api_GenericObjects_User_UDeckPerformance_UDeckPerformanceObjectSerializer --


	#region -- Comm_Core_Api_GenericObjects_User_UDeckTheater_UDeckTheaterObjectSerializer --

	/// <summary>
	/// Serializer for UDeckTheaterObject, which has six nullable card numbers, a name and a deck
	/// number.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute( "MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0" )]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public class Comm_Core_Api_GenericObjects_User_UDeckTheater_UDeckTheaterObjectSerializer : global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.GenericObjects.User.UDeckTheater.UDeckTheaterObject>
	{
		/// <summary>
		/// Serves as both the key serializer and the deck_name serializer.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<global::System.String> _serializer0;
		/// <summary>
		/// Covers card_no_1 through card_no_6.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<global::System.Nullable<global::System.Int64>> _serializer1;
		/// <summary>
		/// Covers deck_no, the only Int32 member of this type.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<global::System.Int32> _serializer2;
		/// <summary>
		/// Resolves the element serializers once, with null schemas, for reuse by every PackToCore
		/// call.
		/// </summary>
		public Comm_Core_Api_GenericObjects_User_UDeckTheater_UDeckTheaterObjectSerializer( global::MsgPack.Serialization.SerializationContext context ) : base( context )
		{
			global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema0 = null;
			this._serializer0 = context.GetSerializer<global::System.String>( schema0 );
			global::MsgPack.Serialization.PolymorphismSchema schema1 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema1 = null;
			this._serializer1 = context.GetSerializer<global::System.Nullable<global::System.Int64>>( schema1 );
			global::MsgPack.Serialization.PolymorphismSchema schema2 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema2 = null;
			this._serializer2 = context.GetSerializer<global::System.Int32>( schema2 );
		}

		/// <summary>
		/// Writes eight pairs, the six card numbers followed by deck_name and deck_no, as a
		/// string-keyed map.
		/// </summary>
		protected override void PackToCore( global::MsgPack.Packer packer, global::Comm.Core.Api.GenericObjects.User.UDeckTheater.UDeckTheaterObject objectTree )
		{
			// Eight pairs: six cards plus name and number. This must match the pairs written
			// below.
			packer.PackMapHeader( 8 );
			this._serializer0.PackTo( packer, "card_no_1" );
			this._serializer1.PackTo( packer, objectTree.card_no_1 );
			this._serializer0.PackTo( packer, "card_no_2" );
			this._serializer1.PackTo( packer, objectTree.card_no_2 );
			this._serializer0.PackTo( packer, "card_no_3" );
			this._serializer1.PackTo( packer, objectTree.card_no_3 );
			this._serializer0.PackTo( packer, "card_no_4" );
			this._serializer1.PackTo( packer, objectTree.card_no_4 );
			this._serializer0.PackTo( packer, "card_no_5" );
			this._serializer1.PackTo( packer, objectTree.card_no_5 );
			// card_no_6 is the extra member that sets this type apart from the other two decks.
			this._serializer0.PackTo( packer, "card_no_6" );
			this._serializer1.PackTo( packer, objectTree.card_no_6 );
			this._serializer0.PackTo( packer, "deck_name" );
			this._serializer0.PackTo( packer, objectTree.deck_name );
			this._serializer0.PackTo( packer, "deck_no" );
			this._serializer2.PackTo( packer, objectTree.deck_no );
		}

		/// <summary>
		/// Reads either the positional array or the keyed map into a new theater deck.
		/// </summary>
		protected override global::Comm.Core.Api.GenericObjects.User.UDeckTheater.UDeckTheaterObject UnpackFromCore( global::MsgPack.Unpacker unpacker )
		{
			global::Comm.Core.Api.GenericObjects.User.UDeckTheater.UDeckTheaterObject result = default(global::Comm.Core.Api.GenericObjects.User.UDeckTheater.UDeckTheaterObject);
			// Constructed before reading, so members the stream omits or sends as nil keep their
			// initial values.
			result = new global::Comm.Core.Api.GenericObjects.User.UDeckTheater.UDeckTheaterObject();
			// Positional order is card_no_1 to card_no_6, then deck_name, then deck_no, for eight
			// slots in all.
			if ( unpacker.IsArrayHeader ) {
				int count0 = default(int);
				int totalCount = default(int);
				// The array length decides how many leading slots are read.
				totalCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount( unpacker );
				// For an array of length 3, only card_no_1 to card_no_3 are read, and card_no_4
				// onward keep their constructed values.
				if ( count0 < totalCount ) {
					global::System.Nullable<global::System.Int64> nullable0 = default(global::System.Nullable<global::System.Int64>);
					nullable0 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt64Value( unpacker, typeof( global::Comm.Core.Api.GenericObjects.User.UDeckTheater.UDeckTheaterObject ), "System.Nullable`1[System.Int64] card_no_1" );
					if ( nullable0 != null ) {
						result.card_no_1 = nullable0;
					}
				}
				++count0;
				if ( count0 < totalCount ) {
					global::System.Nullable<global::System.Int64> nullable1 = default(global::System.Nullable<global::System.Int64>);
					nullable1 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt64Value( unpacker, typeof( global::Comm.Core.Api.GenericObjects.User.UDeckTheater.UDeckTheaterObject ), "System.Nullable`1[System.Int64] card_no_2" );
					if ( nullable1 != null ) {
						result.card_no_2 = nullable1;
					}
				}
				++count0;
				if ( count0 < totalCount ) {
					global::System.Nullable<global::System.Int64> nullable2 = default(global::System.Nullable<global::System.Int64>);
					nullable2 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt64Value( unpacker, typeof( global::Comm.Core.Api.GenericObjects.User.UDeckTheater.UDeckTheaterObject ), "System.Nullable`1[System.Int64] card_no_3" );
					if ( nullable2 != null ) {
						result.card_no_3 = nullable2;
					}
				}
				++count0;
				if ( count0 < totalCount ) {
					global::System.Nullable<global::System.Int64> nullable3 = default(global::System.Nullable<global::System.Int64>);
					nullable3 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt64Value( unpacker, typeof( global::Comm.Core.Api.GenericObjects.User.UDeckTheater.UDeckTheaterObject ), "System.Nullable`1[System.Int64] card_no_4" );
					if ( nullable3 != null ) {
						result.card_no_4 = nullable3;
					}
				}
				++count0;
				if ( count0 < totalCount ) {
					global::System.Nullable<global::System.Int64> nullable4 = default(global::System.Nullable<global::System.Int64>);
					nullable4 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt64Value( unpacker, typeof( global::Comm.Core.Api.GenericObjects.User.UDeckTheater.UDeckTheaterObject ), "System.Nullable`1[System.Int64] card_no_5" );
					if ( nullable4 != null ) {
						result.card_no_5 = nullable4;
					}
				}
				++count0;
				if ( count0 < totalCount ) {
					global::System.Nullable<global::System.Int64> nullable5 = default(global::System.Nullable<global::System.Int64>);
					// card_no_6 is slot 5, so an array that stops at five items leaves it
					// untouched.
					nullable5 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt64Value( unpacker, typeof( global::Comm.Core.Api.GenericObjects.User.UDeckTheater.UDeckTheaterObject ), "System.Nullable`1[System.Int64] card_no_6" );
					if ( nullable5 != null ) {
						result.card_no_6 = nullable5;
					}
				}
				++count0;
				if ( count0 < totalCount ) {
					global::System.String string0 = default(global::System.String);
					// deck_name is slot 6 here, one position later than in the other two decks
					// because of card_no_6.
					string0 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.GenericObjects.User.UDeckTheater.UDeckTheaterObject ), "System.String deck_name" );
					if ( string0 != null ) {
						result.deck_name = string0;
					}
				}
				++count0;
				if ( count0 < totalCount ) {
					// deck_no is slot 7, the last one, read only from an array of eight or more
					// items.
					global::System.Nullable<global::System.Int32> nullable6 = default(global::System.Nullable<global::System.Int32>);
					nullable6 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value( unpacker, typeof( global::Comm.Core.Api.GenericObjects.User.UDeckTheater.UDeckTheaterObject ), "Int32 deck_no" );
					if ( nullable6 != null ) {
						result.deck_no = nullable6.Value;
					}
				}
				++count0;
			}
			else {
				int itemsCount0 = default(int);
				// Map branch: the header gives the number of pairs, each read as a key and then
				// its value.
				itemsCount0 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount( unpacker );
				for ( int i = 0; i < itemsCount0; i++ ) {
					string emitter = default(string);
					string emitter43 = default(string);
					// Reads the key. A nil key is rejected just below.
					emitter43 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.GenericObjects.User.UDeckTheater.UDeckTheaterObject ), "MemberName" );
					if ( emitter43 != null ) {
						emitter = emitter43;
					}
					else {
						// An exception is thrown, since a nil key cannot name any member.
						throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited( "MemberName" );
					}
					// Dispatch compares the key against each known member in turn. Order in the
					// stream does not matter, and a repeated key keeps its last value.
					if ( emitter == "deck_no" ) {
						global::System.Nullable<global::System.Int32> nullable8 = default(global::System.Nullable<global::System.Int32>);
						nullable8 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value( unpacker, typeof( global::Comm.Core.Api.GenericObjects.User.UDeckTheater.UDeckTheaterObject ), "Int32 deck_no" );
						if ( nullable8 != null ) {
							result.deck_no = nullable8.Value;
						}
					}
					else if ( emitter == "deck_name" ) {
						global::System.String string1 = default(global::System.String);
						string1 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.GenericObjects.User.UDeckTheater.UDeckTheaterObject ), "System.String deck_name" );
						if ( string1 != null ) {
							result.deck_name = string1;
						}
					}
					else if ( emitter == "card_no_6" ) {
						global::System.Nullable<global::System.Int64> nullable9 = default(global::System.Nullable<global::System.Int64>);
						// card_no_6 is accepted only by this serializer; the other two decks skip
						// it as an unknown key.
						nullable9 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt64Value( unpacker, typeof( global::Comm.Core.Api.GenericObjects.User.UDeckTheater.UDeckTheaterObject ), "System.Nullable`1[System.Int64] card_no_6" );
						if ( nullable9 != null ) {
							result.card_no_6 = nullable9;
						}
					}
					else if ( emitter == "card_no_5" ) {
						global::System.Nullable<global::System.Int64> nullable10 = default(global::System.Nullable<global::System.Int64>);
						nullable10 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt64Value( unpacker, typeof( global::Comm.Core.Api.GenericObjects.User.UDeckTheater.UDeckTheaterObject ), "System.Nullable`1[System.Int64] card_no_5" );
						if ( nullable10 != null ) {
							result.card_no_5 = nullable10;
						}
					}
					else if ( emitter == "card_no_4" ) {
						global::System.Nullable<global::System.Int64> nullable11 = default(global::System.Nullable<global::System.Int64>);
						nullable11 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt64Value( unpacker, typeof( global::Comm.Core.Api.GenericObjects.User.UDeckTheater.UDeckTheaterObject ), "System.Nullable`1[System.Int64] card_no_4" );
						if ( nullable11 != null ) {
							result.card_no_4 = nullable11;
						}
					}
					else if ( emitter == "card_no_3" ) {
						global::System.Nullable<global::System.Int64> nullable12 = default(global::System.Nullable<global::System.Int64>);
						nullable12 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt64Value( unpacker, typeof( global::Comm.Core.Api.GenericObjects.User.UDeckTheater.UDeckTheaterObject ), "System.Nullable`1[System.Int64] card_no_3" );
						if ( nullable12 != null ) {
							result.card_no_3 = nullable12;
						}
					}
					else if ( emitter == "card_no_2" ) {
						global::System.Nullable<global::System.Int64> nullable13 = default(global::System.Nullable<global::System.Int64>);
						nullable13 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt64Value( unpacker, typeof( global::Comm.Core.Api.GenericObjects.User.UDeckTheater.UDeckTheaterObject ), "System.Nullable`1[System.Int64] card_no_2" );
						if ( nullable13 != null ) {
							result.card_no_2 = nullable13;
						}
					}
					else if ( emitter == "card_no_1" ) {
						global::System.Nullable<global::System.Int64> nullable14 = default(global::System.Nullable<global::System.Int64>);
						nullable14 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt64Value( unpacker, typeof( global::Comm.Core.Api.GenericObjects.User.UDeckTheater.UDeckTheaterObject ), "System.Nullable`1[System.Int64] card_no_1" );
						if ( nullable14 != null ) {
							// A nil value under card_no_1 leaves the member as constructed.
							result.card_no_1 = nullable14;
						}
					}
					else {
						// Unrecognised keys have their value skipped in full, so that the next
						// pass starts on a key.
						unpacker.Skip();
					}
				}
			}
			// Returns the constructed object with every member the stream supplied filled in.
			return result;
		}


		private static T __Conditional<T>( bool condition, T whenTrue, T whenFalse )
		{
			if ( condition ) {
				return whenTrue;
			}
			else {
				return whenFalse;
			}
		}
	}

	#endregion -- Comm_Core_Api_GenericObjects_User_UDeckTheater_UDeckTheaterObjectSerializer --

}

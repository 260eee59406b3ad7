/*
 * Maps a UStoryEventEpisodeObject's three int members, event_story_episode_id, event_story_id and
 * read_flag, to a MessagePack map and back. The constructor pulls a string serializer and an int
 * serializer from the SerializationContext. PackToCore writes each member as a name key followed
 * by its value. UnpackFromCore fills a freshly constructed object from either a positional array,
 * in the same order the keys are packed, or a name-keyed map in any order. Members the input does
 * not supply stay at their constructed values.
 */
#pragma warning disable 1591

namespace MsgPack.Serialization.GeneratedSerializers
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute( "MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0" )]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public class Comm_Core_Api_GenericObjects_User_UStoryEventEpisode_UStoryEventEpisodeObjectSerializer : global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.GenericObjects.User.UStoryEventEpisode.UStoryEventEpisodeObject>
	{
		/// <summary>
		/// Writes the member-name strings used as map keys and is held for the life of this
		/// serializer.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<string> _serializer0;
		/// <summary>
		/// Writes every value, as each packed member is an int.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<int> _serializer1;
		/// <summary>
		/// Serializers come from the supplied context once; pack and unpack calls later reuse them.
		/// </summary>
		public Comm_Core_Api_GenericObjects_User_UStoryEventEpisode_UStoryEventEpisodeObjectSerializer( global::MsgPack.Serialization.SerializationContext context ) : base( context )
		{
			global::MsgPack.Serialization.PolymorphismSchema schema0 = default( global::MsgPack.Serialization.PolymorphismSchema );
			schema0 = null;
			this._serializer0 = context.GetSerializer<string>( schema0 );
			global::MsgPack.Serialization.PolymorphismSchema schema1 = default( global::MsgPack.Serialization.PolymorphismSchema );
			schema1 = null;
			this._serializer1 = context.GetSerializer<int>( schema1 );
		}
		
		protected override void PackToCore( global::MsgPack.Packer packer, global::Comm.Core.Api.GenericObjects.User.UStoryEventEpisode.UStoryEventEpisodeObject objectTree )
		{
			// The header promises exactly 3 pairs; if it disagrees with the writes below, a reader
			// consumes the wrong number of items.
			packer.PackMapHeader( 3 );
			// The packing order, event_story_episode_id then event_story_id then read_flag,
			// doubles as the slot order for array input.
			this._serializer0.PackTo( packer, "event_story_episode_id" );
			this._serializer1.PackTo( packer, objectTree.event_story_episode_id );
			this._serializer0.PackTo( packer, "event_story_id" );
			this._serializer1.PackTo( packer, objectTree.event_story_id );
			this._serializer0.PackTo( packer, "read_flag" );
			this._serializer1.PackTo( packer, objectTree.read_flag );
		}
		
		protected override global::Comm.Core.Api.GenericObjects.User.UStoryEventEpisode.UStoryEventEpisodeObject UnpackFromCore( global::MsgPack.Unpacker unpacker )
		{
			global::Comm.Core.Api.GenericObjects.User.UStoryEventEpisode.UStoryEventEpisodeObject result = default( global::Comm.Core.Api.GenericObjects.User.UStoryEventEpisode.UStoryEventEpisodeObject );
			// Requires a parameterless constructor, whose member values are the fallback for
			// anything not read.
			result = new global::Comm.Core.Api.GenericObjects.User.UStoryEventEpisode.UStoryEventEpisodeObject();
			if ( unpacker.IsArrayHeader )
			{
				// itemsCount is the index of the next array slot and is compared against the
				// length read from the header.
				int itemsCount = 0;
				int unpackerItemsCount = 0;
				unpackerItemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount( unpacker );
				global::System.Nullable<int> nullableInt32 = default( global::System.Nullable<int> );
				// Slot 0 is read only when the array has at least one element, so an empty array
				// reads nothing and keeps every constructed value.
				if ( itemsCount < unpackerItemsCount )
				{
					nullableInt32 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value( unpacker, typeof( global::Comm.Core.Api.GenericObjects.User.UStoryEventEpisode.UStoryEventEpisodeObject ), "Int32 event_story_episode_id" );
				}
				// A slot that yields no value does not overwrite event_story_episode_id.
				if ( nullableInt32.HasValue )
				{
					result.event_story_episode_id = nullableInt32.Value;
				}
				itemsCount++;
				global::System.Nullable<int> nullableInt320 = default( global::System.Nullable<int> );
				if ( itemsCount < unpackerItemsCount )
				{
					nullableInt320 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value( unpacker, typeof( global::Comm.Core.Api.GenericObjects.User.UStoryEventEpisode.UStoryEventEpisodeObject ), "Int32 event_story_id" );
				}
				if ( nullableInt320.HasValue )
				{
					result.event_story_id = nullableInt320.Value;
				}
				itemsCount++;
				global::System.Nullable<int> nullableInt321 = default( global::System.Nullable<int> );
				// With a 2-element array, itemsCount is 2 here, 2 < 2 is false, and read_flag is
				// not read.
				if ( itemsCount < unpackerItemsCount )
				{
					nullableInt321 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value( unpacker, typeof( global::Comm.Core.Api.GenericObjects.User.UStoryEventEpisode.UStoryEventEpisodeObject ), "Int32 read_flag" );
				}
				if ( nullableInt321.HasValue )
				{
					result.read_flag = nullableInt321.Value;
				}
				itemsCount++;
			}
			else
			{
				int unpackerItemsCount = 0;
				unpackerItemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount( unpacker );
				// Loops once per map entry as counted by the header, each pass consuming one key
				// and one value.
				for ( int i = 0; i < unpackerItemsCount; i++ )
				{
					string memberName = default( string );
					string unpackingMemberName = default( string );
					unpackingMemberName = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.GenericObjects.User.UStoryEventEpisode.UStoryEventEpisodeObject ), "MemberName" );
					if ( unpackingMemberName != null )
					{
						memberName = unpackingMemberName;
					}
					else
					{
						// A nil key throws and ends the unpack, because it cannot be matched to
						// any member.
						throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited( "MemberName" );
					}
					// String == compares ordinally and case-sensitively, so a key like Read_Flag
					// falls through to Skip.
					if ( memberName == "read_flag" )
					{
						global::System.Nullable<int> nullableInt322 = default( global::System.Nullable<int> );
						nullableInt322 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value( unpacker, typeof( global::Comm.Core.Api.GenericObjects.User.UStoryEventEpisode.UStoryEventEpisodeObject ), "Int32 read_flag" );
						if ( nullableInt322.HasValue )
						{
							result.read_flag = nullableInt322.Value;
						}
					}
					else if ( memberName == "event_story_id" )
					{
						global::System.Nullable<int> nullableInt323 = default( global::System.Nullable<int> );
						nullableInt323 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value( unpacker, typeof( global::Comm.Core.Api.GenericObjects.User.UStoryEventEpisode.UStoryEventEpisodeObject ), "Int32 event_story_id" );
						if ( nullableInt323.HasValue )
						{
							result.event_story_id = nullableInt323.Value;
						}
					}
					else if ( memberName == "event_story_episode_id" )
					{
						global::System.Nullable<int> nullableInt324 = default( global::System.Nullable<int> );
						nullableInt324 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value( unpacker, typeof( global::Comm.Core.Api.GenericObjects.User.UStoryEventEpisode.UStoryEventEpisodeObject ), "Int32 event_story_episode_id" );
						if ( nullableInt324.HasValue )
						{
							result.event_story_episode_id = nullableInt324.Value;
						}
					}
					else
					{
						// Skip consumes the unrecognised value so the following key is read at the
						// right place.
						unpacker.Skip();
					}
				}
			}
			// If a key appears twice, this object holds the value from the later entry.
			return result;
		}
		
		/// <summary>
		/// Chooses whenTrue or whenFalse by condition; both are already evaluated as arguments.
		/// </summary>
		private static T __Conditional<T>( bool condition, T whenTrue, T whenFalse )
		{
			if ( condition )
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

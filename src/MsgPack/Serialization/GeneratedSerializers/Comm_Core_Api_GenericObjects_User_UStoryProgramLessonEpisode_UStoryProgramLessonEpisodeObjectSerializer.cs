/*
 * Serializes a UStoryProgramLessonEpisodeObject, three ints named lesson_episode_id, lesson_id and
 * program_id, to MessagePack and reads it back. PackToCore emits a map of name/value pairs through
 * two serializers the constructor obtains from the context. UnpackFromCore starts from a newly
 * constructed object and accepts either a map matched by key name or a positional array, whose
 * slot order must match the packed key order. Members that are absent or unpack to no value are
 * left as the constructor set them.
 */
#pragma warning disable 1591

namespace MsgPack.Serialization.GeneratedSerializers
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute( "MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0" )]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public class Comm_Core_Api_GenericObjects_User_UStoryProgramLessonEpisode_UStoryProgramLessonEpisodeObjectSerializer : global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.GenericObjects.User.UStoryProgramLessonEpisode.UStoryProgramLessonEpisodeObject>
	{
		/// <summary>
		/// Key serializer for the member names written by PackToCore.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<string> _serializer0;
		/// <summary>
		/// Value serializer shared by all three int members.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<int> _serializer1;
		/// <summary>
		/// Both serializers are looked up once from the context, before any object is packed.
		/// </summary>
		public Comm_Core_Api_GenericObjects_User_UStoryProgramLessonEpisode_UStoryProgramLessonEpisodeObjectSerializer( global::MsgPack.Serialization.SerializationContext context ) : base( context )
		{
			global::MsgPack.Serialization.PolymorphismSchema schema0 = default( global::MsgPack.Serialization.PolymorphismSchema );
			schema0 = null;
			this._serializer0 = context.GetSerializer<string>( schema0 );
			global::MsgPack.Serialization.PolymorphismSchema schema1 = default( global::MsgPack.Serialization.PolymorphismSchema );
			schema1 = null;
			this._serializer1 = context.GetSerializer<int>( schema1 );
		}
		
		protected override void PackToCore( global::MsgPack.Packer packer, global::Comm.Core.Api.GenericObjects.User.UStoryProgramLessonEpisode.UStoryProgramLessonEpisodeObject objectTree )
		{
			// Three pairs follow, so changing the member set means updating this count and the
			// writes together.
			packer.PackMapHeader( 3 );
			// Each member is written as a key string followed by its int. The order
			// lesson_episode_id, lesson_id, program_id is also the array-slot order.
			this._serializer0.PackTo( packer, "lesson_episode_id" );
			this._serializer1.PackTo( packer, objectTree.lesson_episode_id );
			this._serializer0.PackTo( packer, "lesson_id" );
			this._serializer1.PackTo( packer, objectTree.lesson_id );
			this._serializer0.PackTo( packer, "program_id" );
			this._serializer1.PackTo( packer, objectTree.program_id );
		}
		
		/// <summary>
		/// Returns a new object whose members come from the input when present and from its
		/// constructor otherwise.
		/// </summary>
		protected override global::Comm.Core.Api.GenericObjects.User.UStoryProgramLessonEpisode.UStoryProgramLessonEpisodeObject UnpackFromCore( global::MsgPack.Unpacker unpacker )
		{
			global::Comm.Core.Api.GenericObjects.User.UStoryProgramLessonEpisode.UStoryProgramLessonEpisodeObject result = default( global::Comm.Core.Api.GenericObjects.User.UStoryProgramLessonEpisode.UStoryProgramLessonEpisodeObject );
			result = new global::Comm.Core.Api.GenericObjects.User.UStoryProgramLessonEpisode.UStoryProgramLessonEpisodeObject();
			// In the array form there are no names, so slot position alone decides the member.
			if ( unpacker.IsArrayHeader )
			{
				int itemsCount = 0;
				int unpackerItemsCount = 0;
				// The array length read here bounds how many of the three slots are consumed.
				unpackerItemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount( unpacker );
				global::System.Nullable<int> nullableInt32 = default( global::System.Nullable<int> );
				if ( itemsCount < unpackerItemsCount )
				{
					nullableInt32 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value( unpacker, typeof( global::Comm.Core.Api.GenericObjects.User.UStoryProgramLessonEpisode.UStoryProgramLessonEpisodeObject ), "Int32 lesson_episode_id" );
				}
				if ( nullableInt32.HasValue )
				{
					result.lesson_episode_id = nullableInt32.Value;
				}
				itemsCount++;
				global::System.Nullable<int> nullableInt320 = default( global::System.Nullable<int> );
				// itemsCount is now 1, so a 1-element array stops here, leaving lesson_id and
				// program_id unread.
				if ( itemsCount < unpackerItemsCount )
				{
					nullableInt320 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value( unpacker, typeof( global::Comm.Core.Api.GenericObjects.User.UStoryProgramLessonEpisode.UStoryProgramLessonEpisodeObject ), "Int32 lesson_id" );
				}
				// No value means lesson_id is not assigned.
				if ( nullableInt320.HasValue )
				{
					result.lesson_id = nullableInt320.Value;
				}
				itemsCount++;
				global::System.Nullable<int> nullableInt321 = default( global::System.Nullable<int> );
				if ( itemsCount < unpackerItemsCount )
				{
					nullableInt321 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value( unpacker, typeof( global::Comm.Core.Api.GenericObjects.User.UStoryProgramLessonEpisode.UStoryProgramLessonEpisodeObject ), "Int32 program_id" );
				}
				if ( nullableInt321.HasValue )
				{
					result.program_id = nullableInt321.Value;
				}
				// Elements beyond the third are not consumed by this branch.
				itemsCount++;
			}
			else
			{
				int unpackerItemsCount = 0;
				unpackerItemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount( unpacker );
				// One pass runs per map entry, and each pass must consume exactly one key and one
				// value to stay aligned.
				for ( int i = 0; i < unpackerItemsCount; i++ )
				{
					string memberName = default( string );
					string unpackingMemberName = default( string );
					unpackingMemberName = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.GenericObjects.User.UStoryProgramLessonEpisode.UStoryProgramLessonEpisodeObject ), "MemberName" );
					if ( unpackingMemberName != null )
					{
						memberName = unpackingMemberName;
					}
					else
					{
						// A nil key raises an exception, since no member can be chosen for it.
						throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited( "MemberName" );
					}
					// Keys are matched by exact ordinal comparison, so entries may arrive in any
					// order.
					if ( memberName == "program_id" )
					{
						global::System.Nullable<int> nullableInt322 = default( global::System.Nullable<int> );
						nullableInt322 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value( unpacker, typeof( global::Comm.Core.Api.GenericObjects.User.UStoryProgramLessonEpisode.UStoryProgramLessonEpisodeObject ), "Int32 program_id" );
						if ( nullableInt322.HasValue )
						{
							result.program_id = nullableInt322.Value;
						}
					}
					else if ( memberName == "lesson_id" )
					{
						global::System.Nullable<int> nullableInt323 = default( global::System.Nullable<int> );
						nullableInt323 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value( unpacker, typeof( global::Comm.Core.Api.GenericObjects.User.UStoryProgramLessonEpisode.UStoryProgramLessonEpisodeObject ), "Int32 lesson_id" );
						if ( nullableInt323.HasValue )
						{
							result.lesson_id = nullableInt323.Value;
						}
					}
					else if ( memberName == "lesson_episode_id" )
					{
						// A duplicated lesson_episode_id key overwrites the value read from the
						// earlier entry.
						global::System.Nullable<int> nullableInt324 = default( global::System.Nullable<int> );
						nullableInt324 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value( unpacker, typeof( global::Comm.Core.Api.GenericObjects.User.UStoryProgramLessonEpisode.UStoryProgramLessonEpisodeObject ), "Int32 lesson_episode_id" );
						if ( nullableInt324.HasValue )
						{
							result.lesson_episode_id = nullableInt324.Value;
						}
					}
					else
					{
						// Values under unrecognised keys are skipped whole, keeping the reader on
						// the next key.
						unpacker.Skip();
					}
				}
			}
			// An input with no items gives back the constructor's values unchanged.
			return result;
		}
		
		/// <summary>
		/// Picks whenTrue when condition is true and whenFalse otherwise.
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

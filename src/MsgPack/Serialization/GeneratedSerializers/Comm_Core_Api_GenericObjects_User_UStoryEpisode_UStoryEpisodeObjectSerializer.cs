/*
 * Converts a UStoryEpisodeObject holding three ints, act_id, episode_id and read_flag, to and from
 * MessagePack. PackToCore always writes a map keyed by member name, using the string serializer
 * for keys and the int serializer for values. UnpackFromCore accepts a map in any key order, or a
 * positional array read in the same member order that PackToCore writes keys. In both forms, a
 * member that is missing or comes back without a value keeps what the new object's constructor
 * gave it.
 */
#pragma warning disable 1591

namespace MsgPack.Serialization.GeneratedSerializers
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute( "MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0" )]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public class Comm_Core_Api_GenericObjects_User_UStoryEpisode_UStoryEpisodeObjectSerializer : global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.GenericObjects.User.UStoryEpisode.UStoryEpisodeObject>
	{
		private global::MsgPack.Serialization.MessagePackSerializer<string> _serializer0;
		/// <summary>
		/// One int serializer serves every value, since all three packed members are int.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<int> _serializer1;
		/// <summary>
		/// Both inner serializers are resolved here, once, so every later pack call can use the
		/// fields directly.
		/// </summary>
		public Comm_Core_Api_GenericObjects_User_UStoryEpisode_UStoryEpisodeObjectSerializer( global::MsgPack.Serialization.SerializationContext context ) : base( context )
		{
			global::MsgPack.Serialization.PolymorphismSchema schema0 = default( global::MsgPack.Serialization.PolymorphismSchema );
			schema0 = null;
			this._serializer0 = context.GetSerializer<string>( schema0 );
			global::MsgPack.Serialization.PolymorphismSchema schema1 = default( global::MsgPack.Serialization.PolymorphismSchema );
			schema1 = null;
			this._serializer1 = context.GetSerializer<int>( schema1 );
		}
		
		protected override void PackToCore( global::MsgPack.Packer packer, global::Comm.Core.Api.GenericObjects.User.UStoryEpisode.UStoryEpisodeObject objectTree )
		{
			// The 3 must equal the number of key/value pairs written below, because a reader
			// trusts this count; adding a member means changing both.
			packer.PackMapHeader( 3 );
			// This key order, act_id, episode_id, read_flag, is also the position order the array
			// branch of UnpackFromCore expects.
			this._serializer0.PackTo( packer, "act_id" );
			this._serializer1.PackTo( packer, objectTree.act_id );
			this._serializer0.PackTo( packer, "episode_id" );
			this._serializer1.PackTo( packer, objectTree.episode_id );
			this._serializer0.PackTo( packer, "read_flag" );
			this._serializer1.PackTo( packer, objectTree.read_flag );
		}
		
		protected override global::Comm.Core.Api.GenericObjects.User.UStoryEpisode.UStoryEpisodeObject UnpackFromCore( global::MsgPack.Unpacker unpacker )
		{
			global::Comm.Core.Api.GenericObjects.User.UStoryEpisode.UStoryEpisodeObject result = default( global::Comm.Core.Api.GenericObjects.User.UStoryEpisode.UStoryEpisodeObject );
			result = new global::Comm.Core.Api.GenericObjects.User.UStoryEpisode.UStoryEpisodeObject();
			// Array input carries no names, so members are taken by position alone.
			if ( unpacker.IsArrayHeader )
			{
				int itemsCount = 0;
				int unpackerItemsCount = 0;
				unpackerItemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount( unpacker );
				global::System.Nullable<int> nullableInt32 = default( global::System.Nullable<int> );
				// Each position is read only while itemsCount is below the array length. With a
				// 2-element array, act_id and episode_id are set, then 2 < 2 fails and read_flag
				// stays as constructed.
				if ( itemsCount < unpackerItemsCount )
				{
					nullableInt32 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value( unpacker, typeof( global::Comm.Core.Api.GenericObjects.User.UStoryEpisode.UStoryEpisodeObject ), "Int32 act_id" );
				}
				// When the helper yields no value, act_id keeps its constructed value.
				if ( nullableInt32.HasValue )
				{
					result.act_id = nullableInt32.Value;
				}
				// The index advances even if nothing was read, so later guards compare the correct
				// position.
				itemsCount++;
				global::System.Nullable<int> nullableInt320 = default( global::System.Nullable<int> );
				if ( itemsCount < unpackerItemsCount )
				{
					nullableInt320 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value( unpacker, typeof( global::Comm.Core.Api.GenericObjects.User.UStoryEpisode.UStoryEpisodeObject ), "Int32 episode_id" );
				}
				if ( nullableInt320.HasValue )
				{
					result.episode_id = nullableInt320.Value;
				}
				itemsCount++;
				global::System.Nullable<int> nullableInt321 = default( global::System.Nullable<int> );
				if ( itemsCount < unpackerItemsCount )
				{
					nullableInt321 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value( unpacker, typeof( global::Comm.Core.Api.GenericObjects.User.UStoryEpisode.UStoryEpisodeObject ), "Int32 read_flag" );
				}
				if ( nullableInt321.HasValue )
				{
					result.read_flag = nullableInt321.Value;
				}
				itemsCount++;
			}
			else
			{
				// Any header that is not an array is handled here, and its entry count drives the
				// loop.
				int unpackerItemsCount = 0;
				unpackerItemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount( unpacker );
				for ( int i = 0; i < unpackerItemsCount; i++ )
				{
					string memberName = default( string );
					string unpackingMemberName = default( string );
					unpackingMemberName = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.GenericObjects.User.UStoryEpisode.UStoryEpisodeObject ), "MemberName" );
					if ( unpackingMemberName != null )
					{
						memberName = unpackingMemberName;
					}
					else
					{
						// A nil key names no member, so unpacking stops with an exception instead
						// of guessing.
						throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited( "MemberName" );
					}
					// Keys match by exact, case-sensitive string equality. Entry order is
					// irrelevant, and if a key repeats, the later value overwrites the earlier
					// one.
					if ( memberName == "read_flag" )
					{
						global::System.Nullable<int> nullableInt322 = default( global::System.Nullable<int> );
						nullableInt322 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value( unpacker, typeof( global::Comm.Core.Api.GenericObjects.User.UStoryEpisode.UStoryEpisodeObject ), "Int32 read_flag" );
						if ( nullableInt322.HasValue )
						{
							result.read_flag = nullableInt322.Value;
						}
					}
					else if ( memberName == "episode_id" )
					{
						global::System.Nullable<int> nullableInt323 = default( global::System.Nullable<int> );
						nullableInt323 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value( unpacker, typeof( global::Comm.Core.Api.GenericObjects.User.UStoryEpisode.UStoryEpisodeObject ), "Int32 episode_id" );
						if ( nullableInt323.HasValue )
						{
							result.episode_id = nullableInt323.Value;
						}
					}
					else if ( memberName == "act_id" )
					{
						global::System.Nullable<int> nullableInt324 = default( global::System.Nullable<int> );
						nullableInt324 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value( unpacker, typeof( global::Comm.Core.Api.GenericObjects.User.UStoryEpisode.UStoryEpisodeObject ), "Int32 act_id" );
						if ( nullableInt324.HasValue )
						{
							result.act_id = nullableInt324.Value;
						}
					}
					else
					{
						// The value of an unknown key is skipped so the next iteration begins on a
						// key, not mid-value.
						unpacker.Skip();
					}
				}
			}
			// A zero-length array or map returns the object exactly as its constructor built it.
			return result;
		}
		
		/// <summary>
		/// Returns whenTrue if condition holds, otherwise whenFalse; both arguments are evaluated
		/// before the choice.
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

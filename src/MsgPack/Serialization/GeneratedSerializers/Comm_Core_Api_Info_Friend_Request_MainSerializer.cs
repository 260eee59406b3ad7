/*
 * Converts a friend-request Main object, whose only field is the int all_flag, to and from
 * MessagePack. Packing writes a one-entry map. Unpacking reads either a one-slot array or a map
 * matched by key, skipping unknown keys. In both forms all_flag keeps its constructor value when
 * the input value is nil or absent.
 */
#pragma warning disable 1591
#pragma warning disable 0414
#pragma warning disable 0219
namespace MsgPack.Serialization.GeneratedSerializers
{
	#region -- MainSerializer --

	/// <summary>
	///		<see cref="MsgPack.Serialization.MessagePackSerializer{Comm.Core.Api.Info.Friend.Request.Main}" /> for <see cref="global::Comm.Core.Api.Info.Friend.Request.Main" />.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute( "MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0" )]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public class Comm_Core_Api_Info_Friend_Request_MainSerializer : global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.Info.Friend.Request.Main>
	{
		/// <summary>
		/// Used when packing to write the all_flag key.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<string> _serializer0;
		/// <summary>
		/// Used when packing to write the all_flag value.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<int> _serializer1;

		public Comm_Core_Api_Info_Friend_Request_MainSerializer( global::MsgPack.Serialization.SerializationContext context ) : base( context )
		{
			global::MsgPack.Serialization.PolymorphismSchema schema0 = default( global::MsgPack.Serialization.PolymorphismSchema );
			schema0 = null;
			this._serializer0 = context.GetSerializer<string>( schema0 );
			global::MsgPack.Serialization.PolymorphismSchema schema1 = default( global::MsgPack.Serialization.PolymorphismSchema );
			schema1 = null;
			this._serializer1 = context.GetSerializer<int>( schema1 );
		}

		protected override void PackToCore( global::MsgPack.Packer packer, global::Comm.Core.Api.Info.Friend.Request.Main objectTree )
		{
			// The count of 1 must match the single key/value pair written after it; a mismatch
			// misaligns whatever reads this map.
			packer.PackMapHeader( 1 );
			this._serializer0.PackTo( packer, "all_flag" );
			this._serializer1.PackTo( packer, objectTree.all_flag );
		}

		protected override global::Comm.Core.Api.Info.Friend.Request.Main UnpackFromCore( global::MsgPack.Unpacker unpacker )
		{
			global::Comm.Core.Api.Info.Friend.Request.Main result = default( global::Comm.Core.Api.Info.Friend.Request.Main );
			result = new global::Comm.Core.Api.Info.Friend.Request.Main();
			if ( unpacker.IsArrayHeader )
			{
				int itemsCount0 = default( int );
				int unpacked0 = default( int );
				unpacked0 = 0;
				itemsCount0 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount( unpacker );
				global::System.Nullable<int> deserializedValue1 = default( global::System.Nullable<int> );
				deserializedValue1 = default( global::System.Nullable<int> );
				// An empty array fails this guard, so all_flag is not read and keeps its
				// constructor value.
				if ( unpacked0 < itemsCount0 )
				{
					// Reads the slot as int?, so a nil item comes back as null rather than 0.
					deserializedValue1 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value( unpacker, typeof( global::Comm.Core.Api.Info.Friend.Request.Main ), "Int32 all_flag" );
				}
				// Only a real number overwrites all_flag; nil keeps the existing value.
				if ( deserializedValue1 != null )
				{
					result.all_flag = deserializedValue1.Value;
				}
				unpacked0 = ( 1 + unpacked0 );
			}
			else
			{
				int itemsCount1 = default( int );
				itemsCount1 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount( unpacker );
				for ( int i = 0; i < itemsCount1; i++ )
				{
					string memberName1 = default( string );
					string deserializedValue3 = default( string );
					// Each map entry begins with its key read as a string; the value is read only
					// after the key is matched.
					deserializedValue3 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Info.Friend.Request.Main ), "MemberName" );
					if ( deserializedValue3 != null )
					{
						memberName1 = deserializedValue3;
					}
					else
					{
						// A nil key aborts unpacking with an exception.
						throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited( "MemberName" );
					}
					#region -- Compare and set --
					// Exact, case-sensitive match. If all_flag appears twice, the later non-nil
					// value wins.
					switch ( memberName1 )
					{
						case "all_flag":
						{
							global::System.Nullable<int> deserializedValue2 = default( global::System.Nullable<int> );
							deserializedValue2 = default( global::System.Nullable<int> );
							deserializedValue2 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value( unpacker, typeof( global::Comm.Core.Api.Info.Friend.Request.Main ), "Int32 all_flag" );
							if ( deserializedValue2 != null )
							{
								result.all_flag = deserializedValue2.Value;
							}
							break;
						}

						// Any key other than all_flag has its value skipped, so the loop reaches
						// the next key.
						default:
						{
							unpacker.Skip();
							break;
						}
					}
					#endregion
				}
			}
			// An empty map returns the object unchanged from its constructor.
			return result;
		}

		private static T __Conditional<T>( bool condition, T whenTrue, T whenFalse )
		{
			if ( condition ) { return whenTrue; } else { return whenFalse; }
		}
	}
	#endregion -- MainSerializer --
}

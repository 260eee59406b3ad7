#pragma warning disable 1591 // XML Comment is not written for some generated types

namespace MsgPack.Serialization.GeneratedSerializers
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute( "MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0" )]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public class Comm_Core_Api_Story_Crossbackstage_Request_MainSerializer : global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.Story.Crossbackstage.Request.Main>
	{
		private global::MsgPack.Serialization.MessagePackSerializer<string> _serializer0;
		private global::MsgPack.Serialization.MessagePackSerializer<int> _serializer1;
		
		public Comm_Core_Api_Story_Crossbackstage_Request_MainSerializer( global::MsgPack.Serialization.SerializationContext context ) : base( context )
		{
			global::MsgPack.Serialization.PolymorphismSchema schema0 = default( global::MsgPack.Serialization.PolymorphismSchema );
			schema0 = null;
			this._serializer0 = context.GetSerializer<string>( schema0 );
			global::MsgPack.Serialization.PolymorphismSchema schema1 = default( global::MsgPack.Serialization.PolymorphismSchema );
			schema1 = null;
			this._serializer1 = context.GetSerializer<int>( schema1 );
		}

		protected override void PackToCore( global::MsgPack.Packer packer, global::Comm.Core.Api.Story.Crossbackstage.Request.Main objectTree )
		{
			packer.PackMapHeader( 1 );
			this._serializer0.PackTo( packer, "cross_backstage_id" );
			this._serializer1.PackTo( packer, objectTree.cross_backstage_id );
		}
		
		protected override global::Comm.Core.Api.Story.Crossbackstage.Request.Main UnpackFromCore( global::MsgPack.Unpacker unpacker )
		{
			global::Comm.Core.Api.Story.Crossbackstage.Request.Main result = default( global::Comm.Core.Api.Story.Crossbackstage.Request.Main );
			result = new global::Comm.Core.Api.Story.Crossbackstage.Request.Main();
			if ( unpacker.IsArrayHeader )
			{
				int itemsCount1 = default( int );
				itemsCount1 = 0;
				int mapItemsCount2 = default( int );
				mapItemsCount2 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount( unpacker );
				global::System.Nullable<int> nullable3 = default( global::System.Nullable<int> );
				// CollectionTraits.CollectionType.Array
				nullable3 = default( global::System.Nullable<int> );
				if ( itemsCount1 < mapItemsCount2 )
				{
					nullable3 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value( unpacker, typeof( global::Comm.Core.Api.Story.Crossbackstage.Request.Main ), "Int32 cross_backstage_id" );
				}
				// CollectionTraits.CollectionType.Array
				if ( nullable3.HasValue )
				{
					// CollectionTraits.CollectionType.Array
					result.cross_backstage_id = nullable3.GetValueOrDefault();
				}
				itemsCount1++;
			}
			else
			{
				int itemsCount4 = default( int );
				itemsCount4 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount( unpacker );
				for ( int i = 0; i < itemsCount4; i++ )
				{
					string nullable6 = default( string );
					string nullable7 = default( string );
					nullable7 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Story.Crossbackstage.Request.Main ), "MemberName" );
					if ( nullable7 != null )
					{

						nullable6 = nullable7;
					}
					else
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited( "MemberName" );
					}
					if ( nullable6 == "cross_backstage_id" )
					{
						global::System.Nullable<int> nullable8 = default( global::System.Nullable<int> );
						// CollectionTraits.CollectionType.Map
						nullable8 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value( unpacker, typeof( global::Comm.Core.Api.Story.Crossbackstage.Request.Main ), "Int32 cross_backstage_id" );
						// CollectionTraits.CollectionType.Map
						if ( nullable8.HasValue )
						{
							// CollectionTraits.CollectionType.Map
							result.cross_backstage_id = nullable8.GetValueOrDefault();
						}
					}
					else
					{
						unpacker.Skip();
					}
				}
			}
			return result;
		}

		private static T __Conditional<T>( bool condition, T whenTrue, T whenFalse )
		{
			if ( condition )
			{
				return whenTrue;
			}
			return whenFalse;
		}
	}
}
#pragma warning restore 1591

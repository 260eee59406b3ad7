#pragma warning disable 1591 // XML Comment is not written for some generated types

namespace MsgPack.Serialization.GeneratedSerializers
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute( "MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0" )]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public class Comm_Core_Api_Story_Backstage_Response_MainSerializer : global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.Story.Backstage.Response.Main>
	{
		private global::MsgPack.Serialization.MessagePackSerializer<string> _serializer0;
		private global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject> _serializer1;
		private global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject> _serializer2;
		
		public Comm_Core_Api_Story_Backstage_Response_MainSerializer( global::MsgPack.Serialization.SerializationContext context ) : base( context )
		{
			global::MsgPack.Serialization.PolymorphismSchema schema0 = default( global::MsgPack.Serialization.PolymorphismSchema );
			schema0 = null;
			this._serializer0 = context.GetSerializer<string>( schema0 );
			global::MsgPack.Serialization.PolymorphismSchema schema1 = default( global::MsgPack.Serialization.PolymorphismSchema );
			schema1 = null;
			this._serializer1 = context.GetSerializer<global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject>( schema1 );
			global::MsgPack.Serialization.PolymorphismSchema schema2 = default( global::MsgPack.Serialization.PolymorphismSchema );
			schema2 = null;
			this._serializer2 = context.GetSerializer<global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject>( schema2 );
		}

		protected override void PackToCore( global::MsgPack.Packer packer, global::Comm.Core.Api.Story.Backstage.Response.Main objectTree )
		{
			packer.PackMapHeader( 2 );
			this._serializer0.PackTo( packer, "item_save_info" );
			this._serializer1.PackTo( packer, objectTree.item_save_info );
			this._serializer0.PackTo( packer, "story_first_read" );
			this._serializer2.PackTo( packer, objectTree.story_first_read );
		}
		
		protected override global::Comm.Core.Api.Story.Backstage.Response.Main UnpackFromCore( global::MsgPack.Unpacker unpacker )
		{
			global::Comm.Core.Api.Story.Backstage.Response.Main result = default( global::Comm.Core.Api.Story.Backstage.Response.Main );
			result = new global::Comm.Core.Api.Story.Backstage.Response.Main();
			if ( unpacker.IsArrayHeader )
			{
				int itemsCount1 = default( int );
				itemsCount1 = 0;
				int mapItemsCount2 = default( int );
				mapItemsCount2 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount( unpacker );
				global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject nullable3 = default( global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject );
				if ( itemsCount1 < mapItemsCount2 )
				{
					if ( !unpacker.Read() )
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( itemsCount1 );
					}
					if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
					{

						nullable3 = this._serializer1.UnpackFrom( unpacker );
					}
					else
					{
						using ( global::MsgPack.Unpacker subtreeUnpacker4 = unpacker.ReadSubtree() )
						{

							nullable3 = this._serializer1.UnpackFrom( subtreeUnpacker4 );
						}
					}
				}
				// CollectionTraits.CollectionType.Array
				if ( nullable3 != null )
				{
					result.item_save_info = nullable3;
				}
				itemsCount1++;
				global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject nullable5 = default( global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject );
				if ( itemsCount1 < mapItemsCount2 )
				{
					if ( !unpacker.Read() )
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( itemsCount1 );
					}
					if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
					{

						nullable5 = this._serializer2.UnpackFrom( unpacker );
					}
					else
					{
						using ( global::MsgPack.Unpacker subtreeUnpacker6 = unpacker.ReadSubtree() )
						{

							nullable5 = this._serializer2.UnpackFrom( subtreeUnpacker6 );
						}
					}
				}
				// CollectionTraits.CollectionType.Array
				if ( nullable5 != null )
				{
					result.story_first_read = nullable5;
				}
				itemsCount1++;
			}
			else
			{
				int itemsCount7 = default( int );
				itemsCount7 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount( unpacker );
				for ( int i = 0; i < itemsCount7; i++ )
				{
					string nullable9 = default( string );
					string nullable10 = default( string );
					nullable10 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Story.Backstage.Response.Main ), "MemberName" );
					if ( nullable10 != null )
					{

						nullable9 = nullable10;
					}
					else
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited( "MemberName" );
					}
					if ( nullable9 == "story_first_read" )
					{
						global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject nullable14 = default( global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject );
						if ( !unpacker.Read() )
						{
							throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( i );
						}
						if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
						{

							nullable14 = this._serializer2.UnpackFrom( unpacker );
						}
						else
						{
							using ( global::MsgPack.Unpacker subtreeUnpacker15 = unpacker.ReadSubtree() )
							{

								nullable14 = this._serializer2.UnpackFrom( subtreeUnpacker15 );
							}
						}
						// CollectionTraits.CollectionType.Map
						if ( nullable14 != null )
						{
							result.story_first_read = nullable14;
						}
					}
					else
					{
						if ( nullable9 == "item_save_info" )
						{
							global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject nullable18 = default( global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject );
							if ( !unpacker.Read() )
							{
								throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( i );
							}
							if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
							{

								nullable18 = this._serializer1.UnpackFrom( unpacker );
							}
							else
							{
								using ( global::MsgPack.Unpacker subtreeUnpacker19 = unpacker.ReadSubtree() )
								{

									nullable18 = this._serializer1.UnpackFrom( subtreeUnpacker19 );
								}
							}
							// CollectionTraits.CollectionType.Map
							if ( nullable18 != null )
							{
								result.item_save_info = nullable18;
							}
						}
						else
						{
							unpacker.Skip();
						}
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

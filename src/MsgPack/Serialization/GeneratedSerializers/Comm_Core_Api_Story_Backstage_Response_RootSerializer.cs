#pragma warning disable 1591 // XML Comment is not written for some generated types

namespace MsgPack.Serialization.GeneratedSerializers
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute( "MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0" )]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public class Comm_Core_Api_Story_Backstage_Response_RootSerializer : global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.Story.Backstage.Response.Root>
	{
		private global::MsgPack.Serialization.MessagePackSerializer<string> _serializer0;
		private global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.Story.Backstage.Response.Main> _serializer1;
		private global::MsgPack.Serialization.MessagePackSerializer<int> _serializer2;
		
		public Comm_Core_Api_Story_Backstage_Response_RootSerializer( global::MsgPack.Serialization.SerializationContext context ) : base( context )
		{
			global::MsgPack.Serialization.PolymorphismSchema schema0 = default( global::MsgPack.Serialization.PolymorphismSchema );
			schema0 = null;
			this._serializer0 = context.GetSerializer<string>( schema0 );
			global::MsgPack.Serialization.PolymorphismSchema schema1 = default( global::MsgPack.Serialization.PolymorphismSchema );
			schema1 = null;
			this._serializer1 = context.GetSerializer<global::Comm.Core.Api.Story.Backstage.Response.Main>( schema1 );
			global::MsgPack.Serialization.PolymorphismSchema schema2 = default( global::MsgPack.Serialization.PolymorphismSchema );
			schema2 = null;
			this._serializer2 = context.GetSerializer<int>( schema2 );
		}

		protected override void PackToCore( global::MsgPack.Packer packer, global::Comm.Core.Api.Story.Backstage.Response.Root objectTree )
		{
			packer.PackMapHeader( 8 );
			this._serializer0.PackTo( packer, "body" );
			this._serializer1.PackTo( packer, objectTree.body );
			this._serializer0.PackTo( packer, "dialog_message" );
			this._serializer0.PackTo( packer, objectTree.dialog_message );
			this._serializer0.PackTo( packer, "error_message" );
			this._serializer0.PackTo( packer, objectTree.error_message );
			this._serializer0.PackTo( packer, "exception_file" );
			this._serializer0.PackTo( packer, objectTree.exception_file );
			this._serializer0.PackTo( packer, "exception_line" );
			this._serializer2.PackTo( packer, objectTree.exception_line );
			this._serializer0.PackTo( packer, "execute_date" );
			this._serializer0.PackTo( packer, objectTree.execute_date );
			this._serializer0.PackTo( packer, "reason_phrase" );
			this._serializer0.PackTo( packer, objectTree.reason_phrase );
			this._serializer0.PackTo( packer, "status_code" );
			this._serializer2.PackTo( packer, objectTree.status_code );
		}
		
		protected override global::Comm.Core.Api.Story.Backstage.Response.Root UnpackFromCore( global::MsgPack.Unpacker unpacker )
		{
			global::Comm.Core.Api.Story.Backstage.Response.Root result = default( global::Comm.Core.Api.Story.Backstage.Response.Root );
			result = new global::Comm.Core.Api.Story.Backstage.Response.Root();
			if ( unpacker.IsArrayHeader )
			{
				int itemsCount1 = default( int );
				itemsCount1 = 0;
				int mapItemsCount2 = default( int );
				mapItemsCount2 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount( unpacker );
				global::Comm.Core.Api.Story.Backstage.Response.Main nullable3 = default( global::Comm.Core.Api.Story.Backstage.Response.Main );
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
					result.body = nullable3;
				}
				itemsCount1++;
				string nullable5 = default( string );
				if ( itemsCount1 < mapItemsCount2 )
				{
					nullable5 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Story.Backstage.Response.Root ), "System.String dialog_message" );
				}
				// CollectionTraits.CollectionType.Array
				if ( nullable5 != null )
				{
					result.dialog_message = nullable5;
				}
				itemsCount1++;
				string nullable6 = default( string );
				if ( itemsCount1 < mapItemsCount2 )
				{
					nullable6 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Story.Backstage.Response.Root ), "System.String error_message" );
				}
				// CollectionTraits.CollectionType.Array
				if ( nullable6 != null )
				{
					result.error_message = nullable6;
				}
				itemsCount1++;
				string nullable7 = default( string );
				if ( itemsCount1 < mapItemsCount2 )
				{
					nullable7 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Story.Backstage.Response.Root ), "System.String exception_file" );
				}
				// CollectionTraits.CollectionType.Array
				if ( nullable7 != null )
				{
					result.exception_file = nullable7;
				}
				itemsCount1++;
				global::System.Nullable<int> nullable8 = default( global::System.Nullable<int> );
				// CollectionTraits.CollectionType.Array
				nullable8 = default( global::System.Nullable<int> );
				if ( itemsCount1 < mapItemsCount2 )
				{
					nullable8 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value( unpacker, typeof( global::Comm.Core.Api.Story.Backstage.Response.Root ), "Int32 exception_line" );
				}
				// CollectionTraits.CollectionType.Array
				if ( nullable8.HasValue )
				{
					// CollectionTraits.CollectionType.Array
					result.exception_line = nullable8.GetValueOrDefault();
				}
				itemsCount1++;
				string nullable10 = default( string );
				if ( itemsCount1 < mapItemsCount2 )
				{
					nullable10 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Story.Backstage.Response.Root ), "System.String execute_date" );
				}
				// CollectionTraits.CollectionType.Array
				if ( nullable10 != null )
				{
					result.execute_date = nullable10;
				}
				itemsCount1++;
				string nullable11 = default( string );
				if ( itemsCount1 < mapItemsCount2 )
				{
					nullable11 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Story.Backstage.Response.Root ), "System.String reason_phrase" );
				}
				// CollectionTraits.CollectionType.Array
				if ( nullable11 != null )
				{
					result.reason_phrase = nullable11;
				}
				itemsCount1++;
				global::System.Nullable<int> nullable12 = default( global::System.Nullable<int> );
				// CollectionTraits.CollectionType.Array
				nullable12 = default( global::System.Nullable<int> );
				if ( itemsCount1 < mapItemsCount2 )
				{
					nullable12 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value( unpacker, typeof( global::Comm.Core.Api.Story.Backstage.Response.Root ), "Int32 status_code" );
				}
				// CollectionTraits.CollectionType.Array
				if ( nullable12.HasValue )
				{
					// CollectionTraits.CollectionType.Array
					result.status_code = nullable12.GetValueOrDefault();
				}
				itemsCount1++;
			}
			else
			{
				int itemsCount13 = default( int );
				itemsCount13 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount( unpacker );
				for ( int i = 0; i < itemsCount13; i++ )
				{
					string nullable15 = default( string );
					string nullable16 = default( string );
					nullable16 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Story.Backstage.Response.Root ), "MemberName" );
					if ( nullable16 != null )
					{

						nullable15 = nullable16;
					}
					else
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited( "MemberName" );
					}
					if ( nullable15 == "status_code" )
					{
						global::System.Nullable<int> nullable17 = default( global::System.Nullable<int> );
						// CollectionTraits.CollectionType.Map
						nullable17 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value( unpacker, typeof( global::Comm.Core.Api.Story.Backstage.Response.Root ), "Int32 status_code" );
						// CollectionTraits.CollectionType.Map
						if ( nullable17.HasValue )
						{
							// CollectionTraits.CollectionType.Map
							result.status_code = nullable17.GetValueOrDefault();
						}
					}
					else
					{
						if ( nullable15 == "reason_phrase" )
						{
							string nullable18 = default( string );
							nullable18 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Story.Backstage.Response.Root ), "System.String reason_phrase" );
							// CollectionTraits.CollectionType.Map
							if ( nullable18 != null )
							{
								result.reason_phrase = nullable18;
							}
						}
						else
						{
							if ( nullable15 == "execute_date" )
							{
								string nullable20 = default( string );
								nullable20 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Story.Backstage.Response.Root ), "System.String execute_date" );
								// CollectionTraits.CollectionType.Map
								if ( nullable20 != null )
								{
									result.execute_date = nullable20;
								}
							}
							else
							{
								if ( nullable15 == "exception_line" )
								{
									global::System.Nullable<int> nullable22 = default( global::System.Nullable<int> );
									// CollectionTraits.CollectionType.Map
									nullable22 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value( unpacker, typeof( global::Comm.Core.Api.Story.Backstage.Response.Root ), "Int32 exception_line" );
									// CollectionTraits.CollectionType.Map
									if ( nullable22.HasValue )
									{
										// CollectionTraits.CollectionType.Map
										result.exception_line = nullable22.GetValueOrDefault();
									}
								}
								else
								{
									if ( nullable15 == "exception_file" )
									{
										string nullable23 = default( string );
										nullable23 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Story.Backstage.Response.Root ), "System.String exception_file" );
										// CollectionTraits.CollectionType.Map
										if ( nullable23 != null )
										{
											result.exception_file = nullable23;
										}
									}
									else
									{
										if ( nullable15 == "error_message" )
										{
											string nullable25 = default( string );
											nullable25 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Story.Backstage.Response.Root ), "System.String error_message" );
											// CollectionTraits.CollectionType.Map
											if ( nullable25 != null )
											{
												result.error_message = nullable25;
											}
										}
										else
										{
											if ( nullable15 == "dialog_message" )
											{
												string nullable27 = default( string );
												nullable27 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Story.Backstage.Response.Root ), "System.String dialog_message" );
												// CollectionTraits.CollectionType.Map
												if ( nullable27 != null )
												{
													result.dialog_message = nullable27;
												}
											}
											else
											{
												if ( nullable15 == "body" )
												{
													global::Comm.Core.Api.Story.Backstage.Response.Main nullable29 = default( global::Comm.Core.Api.Story.Backstage.Response.Main );
													if ( !unpacker.Read() )
													{
														throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( i );
													}
													if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
													{

														nullable29 = this._serializer1.UnpackFrom( unpacker );
													}
													else
													{
														using ( global::MsgPack.Unpacker subtreeUnpacker30 = unpacker.ReadSubtree() )
														{

															nullable29 = this._serializer1.UnpackFrom( subtreeUnpacker30 );
														}
													}
													// CollectionTraits.CollectionType.Map
													if ( nullable29 != null )
													{
														result.body = nullable29;
													}
												}
												else
												{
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

/*
 * Converts a config-response Root object to and from MessagePack, with its body field held as a
 * nested Main. PackToCore writes a map of 8 pairs in alphabetical key order and hands body to the
 * Main serializer obtained from the context in the constructor, so body's own fields appear as a
 * nested value inside the Root map. UnpackFromCore creates a fresh Root and fills it either from
 * an array, by position in that same order, or from a map, by key name with unknown keys skipped.
 * Body is read back through the same Main serializer, while strings and ints use UnpackHelpers.
 */
#pragma warning disable 1591
#pragma warning disable 0414
#pragma warning disable 0219
namespace MsgPack.Serialization.GeneratedSerializers
{
	#region -- RootSerializer --

	/// <summary>
	///		<see cref="MsgPack.Serialization.MessagePackSerializer{Comm.Core.Api.Info.Config.Response.Root}" /> for <see cref="global::Comm.Core.Api.Info.Config.Response.Root" />.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute( "MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0" )]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public class Comm_Core_Api_Info_Config_Response_RootSerializer : global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.Info.Config.Response.Root>
	{
		/// <summary>
		/// Used when packing, for every key and for the five string values.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<string> _serializer0;
		/// <summary>
		/// Whatever serializer the context supplies for Main. Both pack and unpack use it for body,
		/// unlike the other two fields, which only the pack side uses.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.Info.Config.Response.Main> _serializer1;
		/// <summary>
		/// Packs the two int values, exception_line and status_code.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<int> _serializer2;

		/// <summary>
		/// Looks up the three serializers once, each with a null polymorphism schema, and keeps
		/// them for every later call.
		/// </summary>
		public Comm_Core_Api_Info_Config_Response_RootSerializer( global::MsgPack.Serialization.SerializationContext context ) : base( context )
		{
			global::MsgPack.Serialization.PolymorphismSchema schema0 = default( global::MsgPack.Serialization.PolymorphismSchema );
			schema0 = null;
			this._serializer0 = context.GetSerializer<string>( schema0 );
			global::MsgPack.Serialization.PolymorphismSchema schema1 = default( global::MsgPack.Serialization.PolymorphismSchema );
			schema1 = null;
			this._serializer1 = context.GetSerializer<global::Comm.Core.Api.Info.Config.Response.Main>( schema1 );
			global::MsgPack.Serialization.PolymorphismSchema schema2 = default( global::MsgPack.Serialization.PolymorphismSchema );
			schema2 = null;
			this._serializer2 = context.GetSerializer<int>( schema2 );
		}

		/// <summary>
		/// Writes 8 pairs: body, five strings and two ints. Keys are in alphabetical order so they
		/// line up with the array slots that UnpackFromCore reads.
		/// </summary>
		protected override void PackToCore( global::MsgPack.Packer packer, global::Comm.Core.Api.Info.Config.Response.Root objectTree )
		{
			packer.PackMapHeader( 8 );
			this._serializer0.PackTo( packer, "body" );
			// Body is packed by the Main serializer, so its own fields nest as one value under the
			// body key.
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

		/// <summary>
		/// Expects the unpacker to be on the Root collection header. The new Root keeps its
		/// constructor values for any field that is nil or not present.
		/// </summary>
		protected override global::Comm.Core.Api.Info.Config.Response.Root UnpackFromCore( global::MsgPack.Unpacker unpacker )
		{
			global::Comm.Core.Api.Info.Config.Response.Root result = default( global::Comm.Core.Api.Info.Config.Response.Root );
			result = new global::Comm.Core.Api.Info.Config.Response.Root();
			if ( unpacker.IsArrayHeader )
			{
				int itemsCount0 = default( int );
				int unpacked0 = default( int );
				unpacked0 = 0;
				itemsCount0 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount( unpacker );
				// Body occupies slot 0 of the array form.
				global::Comm.Core.Api.Info.Config.Response.Main deserializedValue1 = default( global::Comm.Core.Api.Info.Config.Response.Main );
				deserializedValue1 = default( global::Comm.Core.Api.Info.Config.Response.Main );
				if ( unpacked0 < itemsCount0 )
				{
					// Unlike the helper-based reads below, body needs an explicit Read to move
					// onto its value before its type can be inspected. Running out of data here
					// throws a missing-item error for slot 0.
					if ( !unpacker.Read() )
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( 0 );
					}
					// A nested array or map is read through a subtree unpacker, so the Main
					// serializer sees only the body collection. The using block disposes that
					// unpacker before the next slot is read.
					if ( unpacker.IsArrayHeader || unpacker.IsMapHeader )
					{
						using ( global::MsgPack.Unpacker subtreeUnpacker = unpacker.ReadSubtree() )
						{
							deserializedValue1 = this._serializer1.UnpackFrom( subtreeUnpacker );
						}
					}
					else
					{
						// A scalar here, such as nil, is handed straight to the Main serializer on
						// the outer unpacker.
						deserializedValue1 = this._serializer1.UnpackFrom( unpacker );
					}
				}
				// A null result leaves body at its constructor value.
				if ( deserializedValue1 != null )
				{
					result.body = deserializedValue1;
				}
				// Advances to slot 1 even if the body slot was missing, keeping the later slots at
				// fixed positions.
				unpacked0 = ( 1 + unpacked0 );
				string deserializedValue0 = default( string );
				deserializedValue0 = default( string );
				if ( unpacked0 < itemsCount0 )
				{
					deserializedValue0 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Info.Config.Response.Root ), "System.String dialog_message" );
				}
				if ( deserializedValue0 != null )
				{
					result.dialog_message = deserializedValue0;
				}
				unpacked0 = ( 1 + unpacked0 );
				string deserializedValue6 = default( string );
				deserializedValue6 = default( string );
				if ( unpacked0 < itemsCount0 )
				{
					deserializedValue6 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Info.Config.Response.Root ), "System.String error_message" );
				}
				if ( deserializedValue6 != null )
				{
					result.error_message = deserializedValue6;
				}
				unpacked0 = ( 1 + unpacked0 );
				string deserializedValue5 = default( string );
				deserializedValue5 = default( string );
				if ( unpacked0 < itemsCount0 )
				{
					deserializedValue5 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Info.Config.Response.Root ), "System.String exception_file" );
				}
				if ( deserializedValue5 != null )
				{
					result.exception_file = deserializedValue5;
				}
				unpacked0 = ( 1 + unpacked0 );
				global::System.Nullable<int> deserializedValue7 = default( global::System.Nullable<int> );
				deserializedValue7 = default( global::System.Nullable<int> );
				if ( unpacked0 < itemsCount0 )
				{
					deserializedValue7 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value( unpacker, typeof( global::Comm.Core.Api.Info.Config.Response.Root ), "Int32 exception_line" );
				}
				if ( deserializedValue7 != null )
				{
					result.exception_line = deserializedValue7.Value;
				}
				unpacked0 = ( 1 + unpacked0 );
				string deserializedValue8 = default( string );
				deserializedValue8 = default( string );
				if ( unpacked0 < itemsCount0 )
				{
					deserializedValue8 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Info.Config.Response.Root ), "System.String execute_date" );
				}
				if ( deserializedValue8 != null )
				{
					result.execute_date = deserializedValue8;
				}
				unpacked0 = ( 1 + unpacked0 );
				string deserializedValue9 = default( string );
				deserializedValue9 = default( string );
				if ( unpacked0 < itemsCount0 )
				{
					deserializedValue9 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Info.Config.Response.Root ), "System.String reason_phrase" );
				}
				if ( deserializedValue9 != null )
				{
					result.reason_phrase = deserializedValue9;
				}
				unpacked0 = ( 1 + unpacked0 );
				global::System.Nullable<int> deserializedValue10 = default( global::System.Nullable<int> );
				deserializedValue10 = default( global::System.Nullable<int> );
				// Slot 7, the last one. An array of 7 items makes this guard compare 7 < 7, which
				// fails, so status_code keeps its existing value.
				if ( unpacked0 < itemsCount0 )
				{
					deserializedValue10 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value( unpacker, typeof( global::Comm.Core.Api.Info.Config.Response.Root ), "Int32 status_code" );
				}
				if ( deserializedValue10 != null )
				{
					result.status_code = deserializedValue10.Value;
				}
				unpacked0 = ( 1 + unpacked0 );
			}
			else
			{
				// Map form: the count is the number of name/value pairs, which may arrive in any
				// order.
				int itemsCount1 = default( int );
				itemsCount1 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount( unpacker );
				for ( int i = 0; i < itemsCount1; i++ )
				{
					string memberName1 = default( string );
					string deserializedValue12 = default( string );
					deserializedValue12 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Info.Config.Response.Root ), "MemberName" );
					if ( deserializedValue12 != null )
					{
						memberName1 = deserializedValue12;
					}
					else
					{
						// A nil key stops unpacking with an exception instead of being skipped.
						throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited( "MemberName" );
					}
					#region -- Compare and set --
					// Key matching is exact and case-sensitive. A repeated key overwrites the
					// earlier value unless the new one is nil.
					switch ( memberName1 )
					{
						case "status_code":
						{
							global::System.Nullable<int> deserializedValue13 = default( global::System.Nullable<int> );
							deserializedValue13 = default( global::System.Nullable<int> );
							deserializedValue13 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value( unpacker, typeof( global::Comm.Core.Api.Info.Config.Response.Root ), "Int32 status_code" );
							if ( deserializedValue13 != null )
							{
								result.status_code = deserializedValue13.Value;
							}
							break;
						}

						case "reason_phrase":
						{
							string deserializedValue14 = default( string );
							deserializedValue14 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Info.Config.Response.Root ), "System.String reason_phrase" );
							if ( deserializedValue14 != null )
							{
								result.reason_phrase = deserializedValue14;
							}
							break;
						}

						case "execute_date":
						{
							string deserializedValue15 = default( string );
							deserializedValue15 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Info.Config.Response.Root ), "System.String execute_date" );
							if ( deserializedValue15 != null )
							{
								result.execute_date = deserializedValue15;
							}
							break;
						}

						case "exception_line":
						{
							global::System.Nullable<int> deserializedValue16 = default( global::System.Nullable<int> );
							deserializedValue16 = default( global::System.Nullable<int> );
							deserializedValue16 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value( unpacker, typeof( global::Comm.Core.Api.Info.Config.Response.Root ), "Int32 exception_line" );
							if ( deserializedValue16 != null )
							{
								result.exception_line = deserializedValue16.Value;
							}
							break;
						}

						case "exception_file":
						{
							string deserializedValue17 = default( string );
							deserializedValue17 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Info.Config.Response.Root ), "System.String exception_file" );
							if ( deserializedValue17 != null )
							{
								result.exception_file = deserializedValue17;
							}
							break;
						}

						case "error_message":
						{
							string deserializedValue18 = default( string );
							deserializedValue18 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Info.Config.Response.Root ), "System.String error_message" );
							if ( deserializedValue18 != null )
							{
								result.error_message = deserializedValue18;
							}
							break;
						}

						case "dialog_message":
						{
							string deserializedValue19 = default( string );
							deserializedValue19 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Info.Config.Response.Root ), "System.String dialog_message" );
							if ( deserializedValue19 != null )
							{
								result.dialog_message = deserializedValue19;
							}
							break;
						}

						case "body":
						{
							global::Comm.Core.Api.Info.Config.Response.Main deserializedValue20 = default( global::Comm.Core.Api.Info.Config.Response.Main );
							deserializedValue20 = default( global::Comm.Core.Api.Info.Config.Response.Main );
							if ( !unpacker.Read() )
							{
								// In the map form the missing-item error reports the pair index i
								// rather than a fixed slot.
								throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( i );
							}
							// Same subtree handling as the array form, so a nested Main is read
							// without touching the key that follows it.
							if ( unpacker.IsArrayHeader || unpacker.IsMapHeader )
							{
								using ( global::MsgPack.Unpacker subtreeUnpacker = unpacker.ReadSubtree() )
								{
									deserializedValue20 = this._serializer1.UnpackFrom( subtreeUnpacker );
								}
							}
							else
							{
								deserializedValue20 = this._serializer1.UnpackFrom( unpacker );
							}
							if ( deserializedValue20 != null )
							{
								result.body = deserializedValue20;
							}
							break;
						}

						// Unrecognized keys have their value skipped, so the loop stays on key
						// boundaries.
						default:
						{
							unpacker.Skip();
							break;
						}
					}
					#endregion
				}
			}
			return result;
		}

		private static T __Conditional<T>( bool condition, T whenTrue, T whenFalse )
		{
			if ( condition ) { return whenTrue; } else { return whenFalse; }
		}
	}
	#endregion -- RootSerializer --
}

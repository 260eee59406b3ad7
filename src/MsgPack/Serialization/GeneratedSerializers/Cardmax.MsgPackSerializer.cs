/*
 * Converts two response types to and from MessagePack. Root holds a body of type Main, five
 * strings and two ints, and Main holds a single item_save_info object. Packing always writes a map
 * keyed by member name in alphabetical order. Unpacking accepts either that map or a positional
 * array in the same order. Root delegates its body to whatever serializer the shared
 * SerializationContext supplies for Main, and Main delegates in turn to the context's serializer
 * for ItemSaveInfoObject. A member whose incoming value is nil or absent keeps the value the
 * parameterless constructor gave it.
 */
#pragma warning disable 1591

namespace MsgPack.Serialization.GeneratedSerializers
{
	/// <summary>
	///		Serializer for <see cref="Comm.Core.Api.Shop.Cardmax.Response.Main" />.
	///		
	///		<strong>This is a generated serializer.</strong>
	///		<strong>Do not modify this type in your code, as it could be re-generated.</strong>
	///		<strong>If you want to modify this code, generate source code by SerializationTarget.Source.</strong>
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	public class Comm_Core_Api_Shop_Cardmax_Response_MainSerializer : MessagePackSerializer<global::Comm.Core.Api.Shop.Cardmax.Response.Main>
	{
		/// <summary>
		/// Writes only the map key "item_save_info" in this class. It is fetched once in the
		/// constructor and reused on every call.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<string> _serializer0;
		/// <summary>
		/// Handles the nested item_save_info value in both directions. Packing hands it the member
		/// as is, so how a null member is written is left to that serializer.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject> _serializer1;

		/// <summary>
		/// Resolves both field serializers up front, each with a null PolymorphismSchema, so that
		/// PackToCore and UnpackFromCore never look them up per call.
		/// </summary>
		public Comm_Core_Api_Shop_Cardmax_Response_MainSerializer( global::MsgPack.Serialization.SerializationContext context )
			:base( context )
		{
			global::MsgPack.Serialization.PolymorphismSchema schema0 = default( global::MsgPack.Serialization.PolymorphismSchema );
			schema0 = null;
			this._serializer0 = context.GetSerializer<string>( schema0 );
			global::MsgPack.Serialization.PolymorphismSchema schema1 = default( global::MsgPack.Serialization.PolymorphismSchema );
			schema1 = null;
			this._serializer1 = context.GetSerializer<global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject>( schema1 );
		}

		protected override void PackToCore( global::MsgPack.Packer packer, global::Comm.Core.Api.Shop.Cardmax.Response.Main objectTree )
		{
			// The count of 1 must equal the number of key/value pairs written below. Adding a
			// member means raising it and writing one more pair, or readers will misalign.
			packer.PackMapHeader( 1 );
			this._serializer0.PackTo( packer, "item_save_info" );
			this._serializer1.PackTo( packer, objectTree.item_save_info );
		}

		/// <summary>
		/// Builds a fresh Main and fills it from either wire shape. The unpacker already sits on
		/// the collection header when this runs, which is why IsArrayHeader is tested before any
		/// Read.
		/// </summary>
		protected override global::Comm.Core.Api.Shop.Cardmax.Response.Main UnpackFromCore( global::MsgPack.Unpacker unpacker )
		{
			global::Comm.Core.Api.Shop.Cardmax.Response.Main result = default( global::Comm.Core.Api.Shop.Cardmax.Response.Main );
			result = new global::Comm.Core.Api.Shop.Cardmax.Response.Main();
			// The array form is positional, and element 0 is item_save_info. For example, an empty
			// array gives itemsCount 0, the guard below fails, and the result keeps its
			// constructed value.
			if ( unpacker.IsArrayHeader )
			{
				int unpackerItemsCount = default( int );
				int itemsCount = default( int );
				itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount( unpacker );
				global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject item_save_infoResult = default( global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject );
				if ( unpackerItemsCount < itemsCount )
				{
					// Moves onto the element. A false return means the stream ended before the
					// promised element, which is reported as missing item 0.
					if ( !unpacker.Read() )
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( 0 );
					}
					// A scalar such as nil is handed to the nested serializer on the current
					// unpacker. A nested array or map gets a subtree reader, so the nested
					// serializer sees only that collection.
					if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
					{
						item_save_infoResult = this._serializer1.UnpackFrom( unpacker );
					}
					else
					{
						global::MsgPack.Unpacker item_save_infoUnpacker = default( global::MsgPack.Unpacker );
						item_save_infoUnpacker = unpacker.ReadSubtree();
						try
						{
							item_save_infoResult = this._serializer1.UnpackFrom( item_save_infoUnpacker );
						}
						finally
						{
							// This sits in finally so the subtree reader is disposed even when the
							// nested serializer throws.
							if ( ( object )item_save_infoUnpacker != null )
							{
								item_save_infoUnpacker.Dispose();
							}
						}
					}
				}
				// A null result, from a nil element or an empty array, leaves the member untouched
				// rather than overwriting it with null.
				if ( item_save_infoResult != null )
				{
					result.item_save_info = item_save_infoResult;
				}
				unpackerItemsCount++;
			}
			else
			{
				// In the map form, each entry is a member-name string followed by its value, and
				// entries may come in any order.
				int memberItemsCount = default( int );
				memberItemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount( unpacker );
				for ( int i = 0; i < memberItemsCount; i++ )
				{
					string memberNameKey = default( string );
					string memberName = default( string );
					memberName = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Shop.Cardmax.Response.Main ), "MemberName" );
					// A nil key cannot be matched to any member, so it throws instead of being
					// skipped like an unknown name.
					if ( memberName != null )
					{
						memberNameKey = memberName;
					}
					else
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited( "MemberName" );
					}
					// The match is exact and case sensitive, because string == compares ordinally.
					// A key of "Item_Save_Info" would fall through to Skip.
					if ( memberNameKey == "item_save_info" )
					{
						global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject item_save_infoResult = default( global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject );
						// The string helper reads the key itself, but the nested value still has
						// to be reached with Read before it can be inspected. If Read fails, entry
						// i is reported as missing.
						if ( !unpacker.Read() )
						{
							throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( i );
						}
						if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
						{
							item_save_infoResult = this._serializer1.UnpackFrom( unpacker );
						}
						else
						{
							global::MsgPack.Unpacker item_save_infoUnpacker = default( global::MsgPack.Unpacker );
							item_save_infoUnpacker = unpacker.ReadSubtree();
							try
							{
								item_save_infoResult = this._serializer1.UnpackFrom( item_save_infoUnpacker );
							}
							finally
							{
								if ( ( object )item_save_infoUnpacker != null )
								{
									item_save_infoUnpacker.Dispose();
								}
							}
						}
						if ( item_save_infoResult != null )
						{
							result.item_save_info = item_save_infoResult;
						}
					}
					else
					{
						// An unknown key has its whole value skipped, keeping the reader aligned
						// on the next key. For example, {"extra": [1,2], "item_save_info": {...}}
						// skips the two-element array and still fills item_save_info.
						unpacker.Skip();
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Returns whenTrue when condition holds and whenFalse otherwise. Unlike the ?: operator,
		/// both arguments are evaluated before the call.
		/// </summary>
		private static T __Conditional<T>( bool condition, T whenTrue, T whenFalse )
		{
			if ( condition ) { return whenTrue; } else { return whenFalse; }
		}
	}

	/// <summary>
	///		Serializer for <see cref="Comm.Core.Api.Shop.Cardmax.Response.Root" />.
	///		
	///		<strong>This is a generated serializer.</strong>
	///		<strong>Do not modify this type in your code, as it could be re-generated.</strong>
	///		<strong>If you want to modify this code, generate source code by SerializationTarget.Source.</strong>
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	public class Comm_Core_Api_Shop_Cardmax_Response_RootSerializer : MessagePackSerializer<global::Comm.Core.Api.Shop.Cardmax.Response.Root>
	{
		/// <summary>
		/// Writes all eight keys and the five string members of Root.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<string> _serializer0;
		/// <summary>
		/// Handles body through whatever serializer the same context registers for Main, such as
		/// the class above.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.Shop.Cardmax.Response.Main> _serializer1;
		/// <summary>
		/// Packs exception_line and status_code. Unpacking does not use it and goes through
		/// UnpackNullableInt32Value instead.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<int> _serializer2;

		/// <summary>
		/// Resolves the string, Main and int serializers once, each with a null schema.
		/// </summary>
		public Comm_Core_Api_Shop_Cardmax_Response_RootSerializer( global::MsgPack.Serialization.SerializationContext context )
			:base( context )
		{
			global::MsgPack.Serialization.PolymorphismSchema schema0 = default( global::MsgPack.Serialization.PolymorphismSchema );
			schema0 = null;
			this._serializer0 = context.GetSerializer<string>( schema0 );
			global::MsgPack.Serialization.PolymorphismSchema schema1 = default( global::MsgPack.Serialization.PolymorphismSchema );
			schema1 = null;
			this._serializer1 = context.GetSerializer<global::Comm.Core.Api.Shop.Cardmax.Response.Main>( schema1 );
			global::MsgPack.Serialization.PolymorphismSchema schema2 = default( global::MsgPack.Serialization.PolymorphismSchema );
			schema2 = null;
			this._serializer2 = context.GetSerializer<int>( schema2 );
		}

		protected override void PackToCore( global::MsgPack.Packer packer, global::Comm.Core.Api.Shop.Cardmax.Response.Root objectTree )
		{
			// Eight pairs follow, with keys in alphabetical order. That order is also the slot
			// order the array branch of UnpackFromCore expects, so reordering the writes here
			// would break positional readers only if arrays are ever produced.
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

		protected override global::Comm.Core.Api.Shop.Cardmax.Response.Root UnpackFromCore( global::MsgPack.Unpacker unpacker )
		{
			global::Comm.Core.Api.Shop.Cardmax.Response.Root result = default( global::Comm.Core.Api.Shop.Cardmax.Response.Root );
			result = new global::Comm.Core.Api.Shop.Cardmax.Response.Root();
			// Array slots are read in this order: body, dialog_message, error_message,
			// exception_file, exception_line, execute_date, reason_phrase, status_code. Each slot
			// is read only while unpackerItemsCount < itemsCount. For example, a three-element
			// array fills body, dialog_message and error_message, and the other five members keep
			// their constructed values.
			if ( unpacker.IsArrayHeader )
			{
				int unpackerItemsCount = default( int );
				int itemsCount = default( int );
				itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount( unpacker );
				global::Comm.Core.Api.Shop.Cardmax.Response.Main bodyResult = default( global::Comm.Core.Api.Shop.Cardmax.Response.Main );
				if ( unpackerItemsCount < itemsCount )
				{
					// Only body, being an object, needs an explicit Read and a header check. The
					// remaining slots are read directly by the UnpackHelpers calls.
					if ( !unpacker.Read() )
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( 0 );
					}
					if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
					{
						bodyResult = this._serializer1.UnpackFrom( unpacker );
					}
					else
					{
						global::MsgPack.Unpacker bodyUnpacker = default( global::MsgPack.Unpacker );
						bodyUnpacker = unpacker.ReadSubtree();
						try
						{
							bodyResult = this._serializer1.UnpackFrom( bodyUnpacker );
						}
						finally
						{
							if ( ( object )bodyUnpacker != null )
							{
								bodyUnpacker.Dispose();
							}
						}
					}
				}
				if ( bodyResult != null )
				{
					result.body = bodyResult;
				}
				unpackerItemsCount++;
				string dialog_messageResult = default( string );
				if ( unpackerItemsCount < itemsCount )
				{
					// The type and the member text passed here identify the member if the helper
					// reports an error for this value.
					dialog_messageResult = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Shop.Cardmax.Response.Root ), "System.String dialog_message" );
				}
				if ( dialog_messageResult != null )
				{
					result.dialog_message = dialog_messageResult;
				}
				unpackerItemsCount++;
				string error_messageResult = default( string );
				if ( unpackerItemsCount < itemsCount )
				{
					error_messageResult = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Shop.Cardmax.Response.Root ), "System.String error_message" );
				}
				if ( error_messageResult != null )
				{
					result.error_message = error_messageResult;
				}
				unpackerItemsCount++;
				string exception_fileResult = default( string );
				if ( unpackerItemsCount < itemsCount )
				{
					exception_fileResult = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Shop.Cardmax.Response.Root ), "System.String exception_file" );
				}
				if ( exception_fileResult != null )
				{
					result.exception_file = exception_fileResult;
				}
				unpackerItemsCount++;
				// Read as a nullable int so that a nil element is distinguishable from a number
				// and leaves exception_line unchanged.
				global::System.Nullable<int> exception_lineResult = default( global::System.Nullable<int> );
				exception_lineResult = default( global::System.Nullable<int> );
				if ( unpackerItemsCount < itemsCount )
				{
					exception_lineResult = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value( unpacker, typeof( global::Comm.Core.Api.Shop.Cardmax.Response.Root ), "Int32 exception_line" );
				}
				// HasValue is false both when the slot was beyond itemsCount and when it held nil.
				// In either case the constructed value stays.
				if ( exception_lineResult.HasValue )
				{
					result.exception_line = exception_lineResult.Value;
				}
				unpackerItemsCount++;
				string execute_dateResult = default( string );
				if ( unpackerItemsCount < itemsCount )
				{
					execute_dateResult = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Shop.Cardmax.Response.Root ), "System.String execute_date" );
				}
				if ( execute_dateResult != null )
				{
					result.execute_date = execute_dateResult;
				}
				unpackerItemsCount++;
				string reason_phraseResult = default( string );
				if ( unpackerItemsCount < itemsCount )
				{
					reason_phraseResult = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Shop.Cardmax.Response.Root ), "System.String reason_phrase" );
				}
				if ( reason_phraseResult != null )
				{
					result.reason_phrase = reason_phraseResult;
				}
				unpackerItemsCount++;
				global::System.Nullable<int> status_codeResult = default( global::System.Nullable<int> );
				status_codeResult = default( global::System.Nullable<int> );
				if ( unpackerItemsCount < itemsCount )
				{
					status_codeResult = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value( unpacker, typeof( global::Comm.Core.Api.Shop.Cardmax.Response.Root ), "Int32 status_code" );
				}
				if ( status_codeResult.HasValue )
				{
					result.status_code = status_codeResult.Value;
				}
				unpackerItemsCount++;
			}
			else
			{
				int memberItemsCount = default( int );
				memberItemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount( unpacker );
				// Runs once per map entry. A repeated key is assigned again, so its last non-null
				// value wins. For example, {"status_code":200,"status_code":404} ends with 404.
				for ( int i = 0; i < memberItemsCount; i++ )
				{
					string memberNameKey = default( string );
					string memberName = default( string );
					memberName = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Shop.Cardmax.Response.Root ), "MemberName" );
					if ( memberName != null )
					{
						memberNameKey = memberName;
					}
					else
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited( "MemberName" );
					}
					// The chain tests keys in reverse alphabetical order. Since each comparison is
					// exact, the order only changes how many comparisons a key takes, not which
					// branch matches.
					if ( memberNameKey == "status_code" )
					{
						global::System.Nullable<int> status_codeResult = default( global::System.Nullable<int> );
						status_codeResult = default( global::System.Nullable<int> );
						status_codeResult = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value( unpacker, typeof( global::Comm.Core.Api.Shop.Cardmax.Response.Root ), "Int32 status_code" );
						if ( status_codeResult.HasValue )
						{
							result.status_code = status_codeResult.Value;
						}
					}
					else if ( memberNameKey == "reason_phrase" )
					{
						string reason_phraseResult = default( string );
						reason_phraseResult = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Shop.Cardmax.Response.Root ), "System.String reason_phrase" );
						if ( reason_phraseResult != null )
						{
							result.reason_phrase = reason_phraseResult;
						}
					}
					else if ( memberNameKey == "execute_date" )
					{
						string execute_dateResult = default( string );
						execute_dateResult = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Shop.Cardmax.Response.Root ), "System.String execute_date" );
						if ( execute_dateResult != null )
						{
							result.execute_date = execute_dateResult;
						}
					}
					else if ( memberNameKey == "exception_line" )
					{
						global::System.Nullable<int> exception_lineResult = default( global::System.Nullable<int> );
						exception_lineResult = default( global::System.Nullable<int> );
						exception_lineResult = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value( unpacker, typeof( global::Comm.Core.Api.Shop.Cardmax.Response.Root ), "Int32 exception_line" );
						if ( exception_lineResult.HasValue )
						{
							result.exception_line = exception_lineResult.Value;
						}
					}
					else if ( memberNameKey == "exception_file" )
					{
						string exception_fileResult = default( string );
						exception_fileResult = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Shop.Cardmax.Response.Root ), "System.String exception_file" );
						if ( exception_fileResult != null )
						{
							result.exception_file = exception_fileResult;
						}
					}
					else if ( memberNameKey == "error_message" )
					{
						string error_messageResult = default( string );
						error_messageResult = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Shop.Cardmax.Response.Root ), "System.String error_message" );
						if ( error_messageResult != null )
						{
							result.error_message = error_messageResult;
						}
					}
					else if ( memberNameKey == "dialog_message" )
					{
						string dialog_messageResult = default( string );
						dialog_messageResult = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Shop.Cardmax.Response.Root ), "System.String dialog_message" );
						if ( dialog_messageResult != null )
						{
							result.dialog_message = dialog_messageResult;
						}
					}
					else if ( memberNameKey == "body" )
					{
						global::Comm.Core.Api.Shop.Cardmax.Response.Main bodyResult = default( global::Comm.Core.Api.Shop.Cardmax.Response.Main );
						// As in the array branch, Read must land on the body value before its kind
						// is checked. Failure reports entry i as missing.
						if ( !unpacker.Read() )
						{
							throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( i );
						}
						if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
						{
							bodyResult = this._serializer1.UnpackFrom( unpacker );
						}
						else
						{
							global::MsgPack.Unpacker bodyUnpacker = default( global::MsgPack.Unpacker );
							bodyUnpacker = unpacker.ReadSubtree();
							try
							{
								bodyResult = this._serializer1.UnpackFrom( bodyUnpacker );
							}
							finally
							{
								if ( ( object )bodyUnpacker != null )
								{
									bodyUnpacker.Dispose();
								}
							}
						}
						// A nil body leaves result.body as constructed.
						if ( bodyResult != null )
						{
							result.body = bodyResult;
						}
					}
					else
					{
						// Any name outside the eight members has its value skipped, so extra
						// fields from a newer sender do not break reading.
						unpacker.Skip();
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Both arguments are evaluated before the choice is made, so it cannot guard a side effect
		/// the way ?: can.
		/// </summary>
		private static T __Conditional<T>( bool condition, T whenTrue, T whenFalse )
		{
			if ( condition ) { return whenTrue; } else { return whenFalse; }
		}
	}
}

#pragma warning restore 1591

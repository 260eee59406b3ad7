/*
 * Converts a config-response Main object to and from MessagePack. PackToCore writes a map of 20
 * name/value pairs with keys in alphabetical order, using the string and int serializers that the
 * constructor fetches from the context. UnpackFromCore first creates a fresh Main and then fills
 * it from one of two input forms. An array is matched by position in that same alphabetical order.
 * A map is matched by key name, and unknown keys are skipped. In both forms a nil or missing value
 * leaves the field at whatever the new object already holds.
 */
#pragma warning disable 1591
#pragma warning disable 0414
#pragma warning disable 0219
namespace MsgPack.Serialization.GeneratedSerializers
{
	#region -- MainSerializer --

	/// <summary>
	///		<see cref="MsgPack.Serialization.MessagePackSerializer{Comm.Core.Api.Info.Config.Response.Main}" /> for <see cref="global::Comm.Core.Api.Info.Config.Response.Main" />.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute( "MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0" )]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public class Comm_Core_Api_Info_Config_Response_MainSerializer : global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.Info.Config.Response.Main>
	{
		/// <summary>
		/// Used by PackToCore for every key name and for the 18 string-valued fields. Unpacking
		/// does not use it; it reads strings through UnpackHelpers instead.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<string> _serializer0;
		/// <summary>
		/// Writes the two int fields, apple_review_change_flag and terms_revision. Like the string
		/// serializer, it is used only when packing.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<int> _serializer1;

		/// <summary>
		/// Resolves both serializers once per instance from the given context, passing a null
		/// polymorphism schema for each, so that repeated PackToCore calls reuse the same
		/// serializer objects.
		/// </summary>
		public Comm_Core_Api_Info_Config_Response_MainSerializer( global::MsgPack.Serialization.SerializationContext context ) : base( context )
		{
			global::MsgPack.Serialization.PolymorphismSchema schema0 = default( global::MsgPack.Serialization.PolymorphismSchema );
			schema0 = null;
			this._serializer0 = context.GetSerializer<string>( schema0 );
			global::MsgPack.Serialization.PolymorphismSchema schema1 = default( global::MsgPack.Serialization.PolymorphismSchema );
			schema1 = null;
			this._serializer1 = context.GetSerializer<int>( schema1 );
		}

		/// <summary>
		/// Writes the object as one map: a header with the entry count, then each field's name as a
		/// string followed by its value. Keys go out in alphabetical order, which is also the slot
		/// order the array branch of UnpackFromCore expects. A new field must therefore be added
		/// here, in the header count, and at the matching slot there.
		/// </summary>
		protected override void PackToCore( global::MsgPack.Packer packer, global::Comm.Core.Api.Info.Config.Response.Main objectTree )
		{
			// 20 entries: 18 string fields plus the two int fields. If this count and the pairs
			// written below disagree, a reader pairs keys and values wrongly from that point on.
			packer.PackMapHeader( 20 );
			this._serializer0.PackTo( packer, "apple_review_change_flag" );
			// The int value goes through the int serializer, while the key just before it is
			// written as a string like every other key.
			this._serializer1.PackTo( packer, objectTree.apple_review_change_flag );
			this._serializer0.PackTo( packer, "base_url_apple_review" );
			this._serializer0.PackTo( packer, objectTree.base_url_apple_review );
			this._serializer0.PackTo( packer, "base_url_image" );
			this._serializer0.PackTo( packer, objectTree.base_url_image );
			this._serializer0.PackTo( packer, "base_url_resource" );
			this._serializer0.PackTo( packer, objectTree.base_url_resource );
			this._serializer0.PackTo( packer, "terms_revision" );
			// This is the second and last int value; every other value packed in this method is a
			// string.
			this._serializer1.PackTo( packer, objectTree.terms_revision );
			this._serializer0.PackTo( packer, "url_backup_twitter" );
			this._serializer0.PackTo( packer, objectTree.url_backup_twitter );
			this._serializer0.PackTo( packer, "url_before_inquiry" );
			this._serializer0.PackTo( packer, objectTree.url_before_inquiry );
			this._serializer0.PackTo( packer, "url_help" );
			this._serializer0.PackTo( packer, objectTree.url_help );
			this._serializer0.PackTo( packer, "url_mainte" );
			this._serializer0.PackTo( packer, objectTree.url_mainte );
			this._serializer0.PackTo( packer, "url_news_all" );
			this._serializer0.PackTo( packer, objectTree.url_news_all );
			this._serializer0.PackTo( packer, "url_news_event" );
			this._serializer0.PackTo( packer, objectTree.url_news_event );
			this._serializer0.PackTo( packer, "url_news_trouble" );
			this._serializer0.PackTo( packer, objectTree.url_news_trouble );
			this._serializer0.PackTo( packer, "url_privacypolicy" );
			this._serializer0.PackTo( packer, objectTree.url_privacypolicy );
			this._serializer0.PackTo( packer, "url_right" );
			this._serializer0.PackTo( packer, objectTree.url_right );
			this._serializer0.PackTo( packer, "url_scout" );
			this._serializer0.PackTo( packer, objectTree.url_scout );
			this._serializer0.PackTo( packer, "url_settlement" );
			this._serializer0.PackTo( packer, objectTree.url_settlement );
			this._serializer0.PackTo( packer, "url_specified" );
			this._serializer0.PackTo( packer, objectTree.url_specified );
			this._serializer0.PackTo( packer, "url_store" );
			this._serializer0.PackTo( packer, objectTree.url_store );
			this._serializer0.PackTo( packer, "url_terms" );
			this._serializer0.PackTo( packer, objectTree.url_terms );
			this._serializer0.PackTo( packer, "url_transfer_twitter" );
			// Twentieth pair, which matches the header count of 20.
			this._serializer0.PackTo( packer, objectTree.url_transfer_twitter );
		}

		/// <summary>
		/// Builds the object from the unpacker's current position, which must already be on the
		/// collection header, because IsArrayHeader is inspected without a Read first. The result
		/// is allocated before any data is read, so a field the stream omits or sets to nil keeps
		/// what the Main constructor gave it.
		/// </summary>
		protected override global::Comm.Core.Api.Info.Config.Response.Main UnpackFromCore( global::MsgPack.Unpacker unpacker )
		{
			global::Comm.Core.Api.Info.Config.Response.Main result = default( global::Comm.Core.Api.Info.Config.Response.Main );
			result = new global::Comm.Core.Api.Info.Config.Response.Main();
			// Array form: values carry no names and are taken strictly by position. Slot 0 is
			// apple_review_change_flag and slot 19 is url_transfer_twitter, in the same order
			// PackToCore writes keys.
			if ( unpacker.IsArrayHeader )
			{
				int itemsCount0 = default( int );
				int unpacked0 = default( int );
				unpacked0 = 0;
				// Number of items in the array header. Each field below is read only while its
				// slot index is below this count.
				itemsCount0 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount( unpacker );
				// A nullable int lets the code tell a nil item, or a slot past the end, apart from
				// a real 0.
				global::System.Nullable<int> deserializedValue4 = default( global::System.Nullable<int> );
				deserializedValue4 = default( global::System.Nullable<int> );
				// Guards against short arrays. With itemsCount0 = 3, only slots 0 to 2 are read
				// (the flag, base_url_apple_review and base_url_image); every later guard fails
				// and those fields stay untouched.
				if ( unpacked0 < itemsCount0 )
				{
					// Reads one item as int?; a nil item comes back as null.
					deserializedValue4 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value( unpacker, typeof( global::Comm.Core.Api.Info.Config.Response.Main ), "Int32 apple_review_change_flag" );
				}
				// Only a real number is copied, so nil leaves apple_review_change_flag at its
				// existing value instead of forcing it to 0.
				if ( deserializedValue4 != null )
				{
					result.apple_review_change_flag = deserializedValue4.Value;
				}
				// The slot counter advances whether or not the slot existed, which keeps every
				// later guard tied to its fixed position.
				unpacked0 = ( 1 + unpacked0 );
				// String slots follow the same pattern, with null standing both for a nil item and
				// for a slot past the end of the array.
				string deserializedValue3 = default( string );
				deserializedValue3 = default( string );
				if ( unpacked0 < itemsCount0 )
				{
					deserializedValue3 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Info.Config.Response.Main ), "System.String base_url_apple_review" );
				}
				// A null string is never assigned, so the field keeps its constructor value rather
				// than being cleared.
				if ( deserializedValue3 != null )
				{
					result.base_url_apple_review = deserializedValue3;
				}
				unpacked0 = ( 1 + unpacked0 );
				string deserializedValue2 = default( string );
				deserializedValue2 = default( string );
				if ( unpacked0 < itemsCount0 )
				{
					deserializedValue2 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Info.Config.Response.Main ), "System.String base_url_image" );
				}
				if ( deserializedValue2 != null )
				{
					result.base_url_image = deserializedValue2;
				}
				unpacked0 = ( 1 + unpacked0 );
				string deserializedValue1 = default( string );
				deserializedValue1 = default( string );
				if ( unpacked0 < itemsCount0 )
				{
					deserializedValue1 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Info.Config.Response.Main ), "System.String base_url_resource" );
				}
				if ( deserializedValue1 != null )
				{
					result.base_url_resource = deserializedValue1;
				}
				unpacked0 = ( 1 + unpacked0 );
				// Slot 4 is the second int field. With itemsCount0 = 4, the guard below compares 4
				// < 4, fails, and terms_revision is left as it was.
				global::System.Nullable<int> deserializedValue5 = default( global::System.Nullable<int> );
				deserializedValue5 = default( global::System.Nullable<int> );
				if ( unpacked0 < itemsCount0 )
				{
					deserializedValue5 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value( unpacker, typeof( global::Comm.Core.Api.Info.Config.Response.Main ), "Int32 terms_revision" );
				}
				if ( deserializedValue5 != null )
				{
					result.terms_revision = deserializedValue5.Value;
				}
				unpacked0 = ( 1 + unpacked0 );
				string deserializedValue6 = default( string );
				deserializedValue6 = default( string );
				if ( unpacked0 < itemsCount0 )
				{
					deserializedValue6 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Info.Config.Response.Main ), "System.String url_backup_twitter" );
				}
				if ( deserializedValue6 != null )
				{
					result.url_backup_twitter = deserializedValue6;
				}
				unpacked0 = ( 1 + unpacked0 );
				string deserializedValue7 = default( string );
				deserializedValue7 = default( string );
				if ( unpacked0 < itemsCount0 )
				{
					deserializedValue7 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Info.Config.Response.Main ), "System.String url_before_inquiry" );
				}
				if ( deserializedValue7 != null )
				{
					result.url_before_inquiry = deserializedValue7;
				}
				unpacked0 = ( 1 + unpacked0 );
				string deserializedValue8 = default( string );
				deserializedValue8 = default( string );
				if ( unpacked0 < itemsCount0 )
				{
					deserializedValue8 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Info.Config.Response.Main ), "System.String url_help" );
				}
				if ( deserializedValue8 != null )
				{
					result.url_help = deserializedValue8;
				}
				unpacked0 = ( 1 + unpacked0 );
				string deserializedValue9 = default( string );
				deserializedValue9 = default( string );
				if ( unpacked0 < itemsCount0 )
				{
					deserializedValue9 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Info.Config.Response.Main ), "System.String url_mainte" );
				}
				if ( deserializedValue9 != null )
				{
					result.url_mainte = deserializedValue9;
				}
				unpacked0 = ( 1 + unpacked0 );
				string deserializedValue10 = default( string );
				deserializedValue10 = default( string );
				if ( unpacked0 < itemsCount0 )
				{
					deserializedValue10 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Info.Config.Response.Main ), "System.String url_news_all" );
				}
				if ( deserializedValue10 != null )
				{
					result.url_news_all = deserializedValue10;
				}
				unpacked0 = ( 1 + unpacked0 );
				string deserializedValue11 = default( string );
				deserializedValue11 = default( string );
				if ( unpacked0 < itemsCount0 )
				{
					deserializedValue11 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Info.Config.Response.Main ), "System.String url_news_event" );
				}
				if ( deserializedValue11 != null )
				{
					result.url_news_event = deserializedValue11;
				}
				unpacked0 = ( 1 + unpacked0 );
				string deserializedValue12 = default( string );
				deserializedValue12 = default( string );
				if ( unpacked0 < itemsCount0 )
				{
					deserializedValue12 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Info.Config.Response.Main ), "System.String url_news_trouble" );
				}
				if ( deserializedValue12 != null )
				{
					result.url_news_trouble = deserializedValue12;
				}
				unpacked0 = ( 1 + unpacked0 );
				string deserializedValue13 = default( string );
				deserializedValue13 = default( string );
				if ( unpacked0 < itemsCount0 )
				{
					deserializedValue13 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Info.Config.Response.Main ), "System.String url_privacypolicy" );
				}
				if ( deserializedValue13 != null )
				{
					result.url_privacypolicy = deserializedValue13;
				}
				unpacked0 = ( 1 + unpacked0 );
				string deserializedValue14 = default( string );
				deserializedValue14 = default( string );
				if ( unpacked0 < itemsCount0 )
				{
					deserializedValue14 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Info.Config.Response.Main ), "System.String url_right" );
				}
				if ( deserializedValue14 != null )
				{
					result.url_right = deserializedValue14;
				}
				unpacked0 = ( 1 + unpacked0 );
				string deserializedValue15 = default( string );
				deserializedValue15 = default( string );
				if ( unpacked0 < itemsCount0 )
				{
					deserializedValue15 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Info.Config.Response.Main ), "System.String url_scout" );
				}
				if ( deserializedValue15 != null )
				{
					result.url_scout = deserializedValue15;
				}
				unpacked0 = ( 1 + unpacked0 );
				string deserializedValue16 = default( string );
				deserializedValue16 = default( string );
				if ( unpacked0 < itemsCount0 )
				{
					deserializedValue16 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Info.Config.Response.Main ), "System.String url_settlement" );
				}
				if ( deserializedValue16 != null )
				{
					result.url_settlement = deserializedValue16;
				}
				unpacked0 = ( 1 + unpacked0 );
				string deserializedValue17 = default( string );
				deserializedValue17 = default( string );
				if ( unpacked0 < itemsCount0 )
				{
					deserializedValue17 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Info.Config.Response.Main ), "System.String url_specified" );
				}
				if ( deserializedValue17 != null )
				{
					result.url_specified = deserializedValue17;
				}
				unpacked0 = ( 1 + unpacked0 );
				string deserializedValue18 = default( string );
				deserializedValue18 = default( string );
				if ( unpacked0 < itemsCount0 )
				{
					deserializedValue18 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Info.Config.Response.Main ), "System.String url_store" );
				}
				if ( deserializedValue18 != null )
				{
					result.url_store = deserializedValue18;
				}
				unpacked0 = ( 1 + unpacked0 );
				string deserializedValue19 = default( string );
				deserializedValue19 = default( string );
				if ( unpacked0 < itemsCount0 )
				{
					deserializedValue19 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Info.Config.Response.Main ), "System.String url_terms" );
				}
				if ( deserializedValue19 != null )
				{
					result.url_terms = deserializedValue19;
				}
				unpacked0 = ( 1 + unpacked0 );
				// Slot 19, the last one. The numbering of these locals does not follow slot order;
				// only the target property and the position of the block matter.
				string deserializedValue0 = default( string );
				deserializedValue0 = default( string );
				if ( unpacked0 < itemsCount0 )
				{
					deserializedValue0 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Info.Config.Response.Main ), "System.String url_transfer_twitter" );
				}
				if ( deserializedValue0 != null )
				{
					result.url_transfer_twitter = deserializedValue0;
				}
				// After this increment the counter equals 20, the number of slots this branch
				// knows.
				unpacked0 = ( 1 + unpacked0 );
			}
			else
			{
				// Map form, taken for any header other than an array. The count is the number of
				// name/value pairs, and their order in the stream does not matter.
				int itemsCount1 = default( int );
				itemsCount1 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount( unpacker );
				// Each pass consumes exactly one key and then exactly one value, so the unpacker
				// stays aligned on the next key.
				for ( int i = 0; i < itemsCount1; i++ )
				{
					string memberName1 = default( string );
					string deserializedValue21 = default( string );
					// Keys are read as strings; a nil key cannot be matched and is rejected just
					// below.
					deserializedValue21 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Info.Config.Response.Main ), "MemberName" );
					if ( deserializedValue21 != null )
					{
						memberName1 = deserializedValue21;
					}
					else
					{
						// Throws rather than skipping, so a nil key ends unpacking of the whole
						// object.
						throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited( "MemberName" );
					}
					#region -- Compare and set --
					// Key matching is exact and case-sensitive; for example, the key "URL_TERMS"
					// falls through to the default branch. If a key appears twice, the later
					// non-nil value wins, because each case simply assigns.
					switch ( memberName1 )
					{
						// The cases are listed in reverse alphabetical order, which has no effect
						// on matching.
						case "url_transfer_twitter":
						{
							string deserializedValue22 = default( string );
							deserializedValue22 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Info.Config.Response.Main ), "System.String url_transfer_twitter" );
							if ( deserializedValue22 != null )
							{
								result.url_transfer_twitter = deserializedValue22;
							}
							break;
						}

						case "url_terms":
						{
							string deserializedValue23 = default( string );
							deserializedValue23 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Info.Config.Response.Main ), "System.String url_terms" );
							if ( deserializedValue23 != null )
							{
								result.url_terms = deserializedValue23;
							}
							break;
						}

						case "url_store":
						{
							string deserializedValue24 = default( string );
							deserializedValue24 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Info.Config.Response.Main ), "System.String url_store" );
							if ( deserializedValue24 != null )
							{
								result.url_store = deserializedValue24;
							}
							break;
						}

						case "url_specified":
						{
							string deserializedValue25 = default( string );
							deserializedValue25 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Info.Config.Response.Main ), "System.String url_specified" );
							if ( deserializedValue25 != null )
							{
								result.url_specified = deserializedValue25;
							}
							break;
						}

						case "url_settlement":
						{
							string deserializedValue26 = default( string );
							deserializedValue26 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Info.Config.Response.Main ), "System.String url_settlement" );
							if ( deserializedValue26 != null )
							{
								result.url_settlement = deserializedValue26;
							}
							break;
						}

						case "url_scout":
						{
							string deserializedValue27 = default( string );
							deserializedValue27 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Info.Config.Response.Main ), "System.String url_scout" );
							if ( deserializedValue27 != null )
							{
								result.url_scout = deserializedValue27;
							}
							break;
						}

						case "url_right":
						{
							string deserializedValue28 = default( string );
							deserializedValue28 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Info.Config.Response.Main ), "System.String url_right" );
							if ( deserializedValue28 != null )
							{
								result.url_right = deserializedValue28;
							}
							break;
						}

						case "url_privacypolicy":
						{
							string deserializedValue29 = default( string );
							deserializedValue29 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Info.Config.Response.Main ), "System.String url_privacypolicy" );
							if ( deserializedValue29 != null )
							{
								result.url_privacypolicy = deserializedValue29;
							}
							break;
						}

						case "url_news_trouble":
						{
							string deserializedValue30 = default( string );
							deserializedValue30 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Info.Config.Response.Main ), "System.String url_news_trouble" );
							if ( deserializedValue30 != null )
							{
								result.url_news_trouble = deserializedValue30;
							}
							break;
						}

						case "url_news_event":
						{
							string deserializedValue31 = default( string );
							deserializedValue31 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Info.Config.Response.Main ), "System.String url_news_event" );
							if ( deserializedValue31 != null )
							{
								result.url_news_event = deserializedValue31;
							}
							break;
						}

						case "url_news_all":
						{
							string deserializedValue32 = default( string );
							deserializedValue32 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Info.Config.Response.Main ), "System.String url_news_all" );
							if ( deserializedValue32 != null )
							{
								result.url_news_all = deserializedValue32;
							}
							break;
						}

						case "url_mainte":
						{
							string deserializedValue33 = default( string );
							deserializedValue33 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Info.Config.Response.Main ), "System.String url_mainte" );
							if ( deserializedValue33 != null )
							{
								result.url_mainte = deserializedValue33;
							}
							break;
						}

						case "url_help":
						{
							string deserializedValue34 = default( string );
							deserializedValue34 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Info.Config.Response.Main ), "System.String url_help" );
							if ( deserializedValue34 != null )
							{
								result.url_help = deserializedValue34;
							}
							break;
						}

						case "url_before_inquiry":
						{
							string deserializedValue35 = default( string );
							deserializedValue35 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Info.Config.Response.Main ), "System.String url_before_inquiry" );
							if ( deserializedValue35 != null )
							{
								result.url_before_inquiry = deserializedValue35;
							}
							break;
						}

						case "url_backup_twitter":
						{
							string deserializedValue36 = default( string );
							deserializedValue36 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Info.Config.Response.Main ), "System.String url_backup_twitter" );
							if ( deserializedValue36 != null )
							{
								result.url_backup_twitter = deserializedValue36;
							}
							break;
						}

						// One of the two int cases. A nil value leaves terms_revision unchanged,
						// just as in the array form.
						case "terms_revision":
						{
							global::System.Nullable<int> deserializedValue37 = default( global::System.Nullable<int> );
							deserializedValue37 = default( global::System.Nullable<int> );
							deserializedValue37 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value( unpacker, typeof( global::Comm.Core.Api.Info.Config.Response.Main ), "Int32 terms_revision" );
							if ( deserializedValue37 != null )
							{
								result.terms_revision = deserializedValue37.Value;
							}
							break;
						}

						case "base_url_resource":
						{
							string deserializedValue38 = default( string );
							deserializedValue38 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Info.Config.Response.Main ), "System.String base_url_resource" );
							if ( deserializedValue38 != null )
							{
								result.base_url_resource = deserializedValue38;
							}
							break;
						}

						case "base_url_image":
						{
							string deserializedValue39 = default( string );
							deserializedValue39 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Info.Config.Response.Main ), "System.String base_url_image" );
							if ( deserializedValue39 != null )
							{
								result.base_url_image = deserializedValue39;
							}
							break;
						}

						case "base_url_apple_review":
						{
							string deserializedValue40 = default( string );
							deserializedValue40 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Info.Config.Response.Main ), "System.String base_url_apple_review" );
							if ( deserializedValue40 != null )
							{
								result.base_url_apple_review = deserializedValue40;
							}
							break;
						}

						case "apple_review_change_flag":
						{
							global::System.Nullable<int> deserializedValue41 = default( global::System.Nullable<int> );
							deserializedValue41 = default( global::System.Nullable<int> );
							deserializedValue41 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value( unpacker, typeof( global::Comm.Core.Api.Info.Config.Response.Main ), "Int32 apple_review_change_flag" );
							if ( deserializedValue41 != null )
							{
								result.apple_review_change_flag = deserializedValue41.Value;
							}
							break;
						}

						// Unknown key: its value is skipped so that the next iteration starts on a
						// key, meaning extra fields in the input are ignored rather than rejected.
						default:
						{
							unpacker.Skip();
							break;
						}
					}
					#endregion
				}
			}
			// Returns the object even when the input held no entries; in that case every field
			// keeps the constructor's value.
			return result;
		}

		private static T __Conditional<T>( bool condition, T whenTrue, T whenFalse )
		{
			if ( condition ) { return whenTrue; } else { return whenFalse; }
		}
	}
	#endregion -- MainSerializer --
}

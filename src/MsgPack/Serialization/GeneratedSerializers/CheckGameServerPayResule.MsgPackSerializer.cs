/*
 * Converts three payment-check types to and from MessagePack. The request Main carries bs_trade_no
 * and out_trade_no strings. The response Main carries an int pay_result and a string result_json.
 * The response Root wraps that Main as body alongside the same status and error members packed by
 * the other Root serializers in this namespace. Each serializer always packs a map with keys in
 * alphabetical order, and unpacks either a map matched by exact key or an array read positionally
 * in that same order. The Root serializer obtains its Main serializer from the
 * SerializationContext, so both must be resolvable from that one context.
 */
#pragma warning disable 1591

namespace MsgPack.Serialization.GeneratedSerializers
{
	/// <summary>
	///		Serializer for <see cref="Comm.Core.Api.Shop.CheckGameServerPayResule.Request.Main" />.
	///		
	///		<strong>This is a generated serializer.</strong>
	///		<strong>Do not modify this type in your code, as it could be re-generated.</strong>
	///		<strong>If you want to modify this code, generate source code by SerializationTarget.Source.</strong>
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	public class Comm_Core_Api_Shop_CheckGameServerPayResule_Request_MainSerializer : MessagePackSerializer<global::Comm.Core.Api.Shop.CheckGameServerPayResule.Request.Main>
	{
		/// <summary>
		/// One string serializer writes both keys and both values, since every member of this
		/// request is a string.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<string> _serializer0;

		/// <summary>
		/// Fetches the string serializer once, with a null schema, for reuse across calls.
		/// </summary>
		public Comm_Core_Api_Shop_CheckGameServerPayResule_Request_MainSerializer( global::MsgPack.Serialization.SerializationContext context )
			:base( context )
		{
			global::MsgPack.Serialization.PolymorphismSchema schema0 = default( global::MsgPack.Serialization.PolymorphismSchema );
			schema0 = null;
			this._serializer0 = context.GetSerializer<string>( schema0 );
		}

		protected override void PackToCore( global::MsgPack.Packer packer, global::Comm.Core.Api.Shop.CheckGameServerPayResule.Request.Main objectTree )
		{
			// The count of 2 must match the two key/value pairs below. A mismatch would leave a
			// reader expecting a different number of entries.
			packer.PackMapHeader( 2 );
			this._serializer0.PackTo( packer, "bs_trade_no" );
			this._serializer0.PackTo( packer, objectTree.bs_trade_no );
			this._serializer0.PackTo( packer, "out_trade_no" );
			this._serializer0.PackTo( packer, objectTree.out_trade_no );
		}

		/// <summary>
		/// Creates a new request Main and fills it from the array or map form the unpacker is
		/// positioned on.
		/// </summary>
		protected override global::Comm.Core.Api.Shop.CheckGameServerPayResule.Request.Main UnpackFromCore( global::MsgPack.Unpacker unpacker )
		{
			global::Comm.Core.Api.Shop.CheckGameServerPayResule.Request.Main result = default( global::Comm.Core.Api.Shop.CheckGameServerPayResule.Request.Main );
			result = new global::Comm.Core.Api.Shop.CheckGameServerPayResule.Request.Main();
			// Position 0 is bs_trade_no and position 1 is out_trade_no. For example, ["A"] yields
			// itemsCount 1, so bs_trade_no becomes "A" and out_trade_no keeps its constructed
			// value.
			if ( unpacker.IsArrayHeader )
			{
				int unpackerItemsCount = default( int );
				int itemsCount = default( int );
				itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount( unpacker );
				string bs_trade_noResult = default( string );
				// The guard stops reading once the array has no more elements. A nil element
				// returns null and is not assigned.
				if ( unpackerItemsCount < itemsCount )
				{
					bs_trade_noResult = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Shop.CheckGameServerPayResule.Request.Main ), "System.String bs_trade_no" );
				}
				if ( bs_trade_noResult != null )
				{
					result.bs_trade_no = bs_trade_noResult;
				}
				// The counter advances even when the slot was not read, so every later guard
				// compares against the element's true position.
				unpackerItemsCount++;
				string out_trade_noResult = default( string );
				if ( unpackerItemsCount < itemsCount )
				{
					out_trade_noResult = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Shop.CheckGameServerPayResule.Request.Main ), "System.String out_trade_no" );
				}
				if ( out_trade_noResult != null )
				{
					result.out_trade_no = out_trade_noResult;
				}
				unpackerItemsCount++;
			}
			else
			{
				int memberItemsCount = default( int );
				memberItemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount( unpacker );
				// Each map entry is a name string then its value. Entries may arrive in any order,
				// and names outside the two members are skipped.
				for ( int i = 0; i < memberItemsCount; i++ )
				{
					string memberNameKey = default( string );
					string memberName = default( string );
					memberName = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Shop.CheckGameServerPayResule.Request.Main ), "MemberName" );
					if ( memberName != null )
					{
						memberNameKey = memberName;
					}
					else
					{
						// A nil key is rejected outright, because no member could be selected for
						// its value.
						throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited( "MemberName" );
					}
					// Case-sensitive ordinal match. "OUT_TRADE_NO" would be skipped rather than
					// assigned.
					if ( memberNameKey == "out_trade_no" )
					{
						string out_trade_noResult = default( string );
						out_trade_noResult = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Shop.CheckGameServerPayResule.Request.Main ), "System.String out_trade_no" );
						if ( out_trade_noResult != null )
						{
							result.out_trade_no = out_trade_noResult;
						}
					}
					else if ( memberNameKey == "bs_trade_no" )
					{
						string bs_trade_noResult = default( string );
						bs_trade_noResult = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Shop.CheckGameServerPayResule.Request.Main ), "System.String bs_trade_no" );
						// A nil value leaves bs_trade_no as constructed, so a sender cannot clear
						// it to null through this path.
						if ( bs_trade_noResult != null )
						{
							result.bs_trade_no = bs_trade_noResult;
						}
					}
					else
					{
						// Skip consumes the whole value, even a nested collection, so the next
						// loop pass starts on a key.
						unpacker.Skip();
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Picks whenTrue or whenFalse by condition. Both arguments are evaluated first.
		/// </summary>
		private static T __Conditional<T>( bool condition, T whenTrue, T whenFalse )
		{
			if ( condition ) { return whenTrue; } else { return whenFalse; }
		}
	}

	/// <summary>
	///		Serializer for <see cref="Comm.Core.Api.Shop.CheckGameServerPayResule.Response.Main" />.
	///		
	///		<strong>This is a generated serializer.</strong>
	///		<strong>Do not modify this type in your code, as it could be re-generated.</strong>
	///		<strong>If you want to modify this code, generate source code by SerializationTarget.Source.</strong>
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	public class Comm_Core_Api_Shop_CheckGameServerPayResule_Response_MainSerializer : MessagePackSerializer<global::Comm.Core.Api.Shop.CheckGameServerPayResule.Response.Main>
	{
		/// <summary>
		/// Writes both keys and the result_json value.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<string> _serializer0;
		/// <summary>
		/// Packs pay_result. Unpacking reads that member as a nullable int instead.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<int> _serializer1;

		/// <summary>
		/// Resolves the string and int serializers once from the context, each with a null schema.
		/// </summary>
		public Comm_Core_Api_Shop_CheckGameServerPayResule_Response_MainSerializer( global::MsgPack.Serialization.SerializationContext context )
			:base( context )
		{
			global::MsgPack.Serialization.PolymorphismSchema schema0 = default( global::MsgPack.Serialization.PolymorphismSchema );
			schema0 = null;
			this._serializer0 = context.GetSerializer<string>( schema0 );
			global::MsgPack.Serialization.PolymorphismSchema schema1 = default( global::MsgPack.Serialization.PolymorphismSchema );
			schema1 = null;
			this._serializer1 = context.GetSerializer<int>( schema1 );
		}

		protected override void PackToCore( global::MsgPack.Packer packer, global::Comm.Core.Api.Shop.CheckGameServerPayResule.Response.Main objectTree )
		{
			// Two pairs are written, pay_result before result_json, matching the alphabetical slot
			// order the array branch reads.
			packer.PackMapHeader( 2 );
			this._serializer0.PackTo( packer, "pay_result" );
			this._serializer1.PackTo( packer, objectTree.pay_result );
			this._serializer0.PackTo( packer, "result_json" );
			this._serializer0.PackTo( packer, objectTree.result_json );
		}

		/// <summary>
		/// Builds a response Main from either wire shape. Nil or missing values leave the
		/// corresponding member at its constructed value.
		/// </summary>
		protected override global::Comm.Core.Api.Shop.CheckGameServerPayResule.Response.Main UnpackFromCore( global::MsgPack.Unpacker unpacker )
		{
			global::Comm.Core.Api.Shop.CheckGameServerPayResule.Response.Main result = default( global::Comm.Core.Api.Shop.CheckGameServerPayResule.Response.Main );
			result = new global::Comm.Core.Api.Shop.CheckGameServerPayResule.Response.Main();
			// Slot 0 is pay_result and slot 1 is result_json. For example, [1, nil] sets
			// pay_result to 1 and leaves result_json unchanged, because the nil string comes back
			// as null.
			if ( unpacker.IsArrayHeader )
			{
				int unpackerItemsCount = default( int );
				int itemsCount = default( int );
				itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount( unpacker );
				// Declared nullable so that an absent slot and a nil element can both be told
				// apart from a real number.
				global::System.Nullable<int> pay_resultResult = default( global::System.Nullable<int> );
				pay_resultResult = default( global::System.Nullable<int> );
				if ( unpackerItemsCount < itemsCount )
				{
					pay_resultResult = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value( unpacker, typeof( global::Comm.Core.Api.Shop.CheckGameServerPayResule.Response.Main ), "Int32 pay_result" );
				}
				// Assigned only when a number was actually read. Otherwise pay_result keeps its
				// constructed value.
				if ( pay_resultResult.HasValue )
				{
					result.pay_result = pay_resultResult.Value;
				}
				unpackerItemsCount++;
				string result_jsonResult = default( string );
				if ( unpackerItemsCount < itemsCount )
				{
					result_jsonResult = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Shop.CheckGameServerPayResule.Response.Main ), "System.String result_json" );
				}
				if ( result_jsonResult != null )
				{
					result.result_json = result_jsonResult;
				}
				// Advances past the result_json slot, mirroring the pay_result increment above.
				unpackerItemsCount++;
			}
			else
			{
				int memberItemsCount = default( int );
				memberItemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount( unpacker );
				// Visits every entry the header declares. A repeated key overwrites the earlier
				// value unless the later one is nil.
				for ( int i = 0; i < memberItemsCount; i++ )
				{
					string memberNameKey = default( string );
					string memberName = default( string );
					memberName = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Shop.CheckGameServerPayResule.Response.Main ), "MemberName" );
					if ( memberName != null )
					{
						memberNameKey = memberName;
					}
					else
					{
						// A nil key is treated as an error rather than an unknown member.
						throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited( "MemberName" );
					}
					// Exact match against the member name. Any other key, including one differing
					// only in case, reaches Skip.
					if ( memberNameKey == "result_json" )
					{
						string result_jsonResult = default( string );
						result_jsonResult = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Shop.CheckGameServerPayResule.Response.Main ), "System.String result_json" );
						if ( result_jsonResult != null )
						{
							result.result_json = result_jsonResult;
						}
					}
					else if ( memberNameKey == "pay_result" )
					{
						global::System.Nullable<int> pay_resultResult = default( global::System.Nullable<int> );
						pay_resultResult = default( global::System.Nullable<int> );
						// A nil value yields no number, and pay_result stays as it was.
						pay_resultResult = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value( unpacker, typeof( global::Comm.Core.Api.Shop.CheckGameServerPayResule.Response.Main ), "Int32 pay_result" );
						if ( pay_resultResult.HasValue )
						{
							result.pay_result = pay_resultResult.Value;
						}
					}
					else
					{
						// Drops the value of an unrecognised key so the next iteration reads a
						// key.
						unpacker.Skip();
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Evaluates both arguments before choosing, unlike the ?: operator.
		/// </summary>
		private static T __Conditional<T>( bool condition, T whenTrue, T whenFalse )
		{
			if ( condition ) { return whenTrue; } else { return whenFalse; }
		}
	}

	/// <summary>
	///		Serializer for <see cref="Comm.Core.Api.Shop.CheckGameServerPayResule.Response.Root" />.
	///		
	///		<strong>This is a generated serializer.</strong>
	///		<strong>Do not modify this type in your code, as it could be re-generated.</strong>
	///		<strong>If you want to modify this code, generate source code by SerializationTarget.Source.</strong>
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	public class Comm_Core_Api_Shop_CheckGameServerPayResule_Response_RootSerializer : MessagePackSerializer<global::Comm.Core.Api.Shop.CheckGameServerPayResule.Response.Root>
	{
		/// <summary>
		/// Writes all eight keys and the five string members.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<string> _serializer0;
		/// <summary>
		/// Handles body through the context's serializer for the response Main, such as the class
		/// above.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.Shop.CheckGameServerPayResule.Response.Main> _serializer1;
		/// <summary>
		/// Packs exception_line and status_code.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<int> _serializer2;

		/// <summary>
		/// Resolves the string, Main and int serializers once, each with a null schema. The Main
		/// serializer must be obtainable from this context when Root's serializer is created.
		/// </summary>
		public Comm_Core_Api_Shop_CheckGameServerPayResule_Response_RootSerializer( global::MsgPack.Serialization.SerializationContext context )
			:base( context )
		{
			global::MsgPack.Serialization.PolymorphismSchema schema0 = default( global::MsgPack.Serialization.PolymorphismSchema );
			schema0 = null;
			this._serializer0 = context.GetSerializer<string>( schema0 );
			global::MsgPack.Serialization.PolymorphismSchema schema1 = default( global::MsgPack.Serialization.PolymorphismSchema );
			schema1 = null;
			this._serializer1 = context.GetSerializer<global::Comm.Core.Api.Shop.CheckGameServerPayResule.Response.Main>( schema1 );
			global::MsgPack.Serialization.PolymorphismSchema schema2 = default( global::MsgPack.Serialization.PolymorphismSchema );
			schema2 = null;
			this._serializer2 = context.GetSerializer<int>( schema2 );
		}

		protected override void PackToCore( global::MsgPack.Packer packer, global::Comm.Core.Api.Shop.CheckGameServerPayResule.Response.Root objectTree )
		{
			// The count of 8 must equal the pairs below. The keys are alphabetical, which is also
			// the array branch's slot order.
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

		/// <summary>
		/// Builds a Root from either wire shape, delegating the body to the Main serializer and
		/// reading the other seven members with UnpackHelpers.
		/// </summary>
		protected override global::Comm.Core.Api.Shop.CheckGameServerPayResule.Response.Root UnpackFromCore( global::MsgPack.Unpacker unpacker )
		{
			global::Comm.Core.Api.Shop.CheckGameServerPayResule.Response.Root result = default( global::Comm.Core.Api.Shop.CheckGameServerPayResule.Response.Root );
			result = new global::Comm.Core.Api.Shop.CheckGameServerPayResule.Response.Root();
			// Slots run body, dialog_message, error_message, exception_file, exception_line,
			// execute_date, reason_phrase, status_code. Each is read only while unpackerItemsCount
			// < itemsCount. For example, a five-element array fills members up to exception_line,
			// and execute_date, reason_phrase and status_code stay as constructed.
			if ( unpacker.IsArrayHeader )
			{
				int unpackerItemsCount = default( int );
				int itemsCount = default( int );
				itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount( unpacker );
				global::Comm.Core.Api.Shop.CheckGameServerPayResule.Response.Main bodyResult = default( global::Comm.Core.Api.Shop.CheckGameServerPayResule.Response.Main );
				if ( unpackerItemsCount < itemsCount )
				{
					// Body is an object, so Read must step onto it before its kind can be checked.
					// A false return means the stream ended, reported as missing item 0.
					if ( !unpacker.Read() )
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( 0 );
					}
					// A scalar body such as nil goes straight to the nested serializer. An array
					// or map body is read through a subtree reader limited to that collection.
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
							// Disposal runs in finally, so the subtree reader is released even if
							// the nested serializer throws.
							if ( ( object )bodyUnpacker != null )
							{
								bodyUnpacker.Dispose();
							}
						}
					}
				}
				// A nil or absent body leaves result.body as constructed.
				if ( bodyResult != null )
				{
					result.body = bodyResult;
				}
				// The counter advances whether or not the body slot existed, keeping later guards
				// aligned with positions.
				unpackerItemsCount++;
				string dialog_messageResult = default( string );
				if ( unpackerItemsCount < itemsCount )
				{
					// The helper consumes the next element itself, so no Read is needed for string
					// slots.
					dialog_messageResult = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Shop.CheckGameServerPayResule.Response.Root ), "System.String dialog_message" );
				}
				if ( dialog_messageResult != null )
				{
					result.dialog_message = dialog_messageResult;
				}
				unpackerItemsCount++;
				string error_messageResult = default( string );
				if ( unpackerItemsCount < itemsCount )
				{
					error_messageResult = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Shop.CheckGameServerPayResule.Response.Root ), "System.String error_message" );
				}
				if ( error_messageResult != null )
				{
					result.error_message = error_messageResult;
				}
				unpackerItemsCount++;
				string exception_fileResult = default( string );
				if ( unpackerItemsCount < itemsCount )
				{
					exception_fileResult = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Shop.CheckGameServerPayResule.Response.Root ), "System.String exception_file" );
				}
				if ( exception_fileResult != null )
				{
					result.exception_file = exception_fileResult;
				}
				unpackerItemsCount++;
				// The nullable type lets a nil exception_line element leave the member unchanged
				// instead of setting it.
				global::System.Nullable<int> exception_lineResult = default( global::System.Nullable<int> );
				exception_lineResult = default( global::System.Nullable<int> );
				if ( unpackerItemsCount < itemsCount )
				{
					exception_lineResult = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value( unpacker, typeof( global::Comm.Core.Api.Shop.CheckGameServerPayResule.Response.Root ), "Int32 exception_line" );
				}
				if ( exception_lineResult.HasValue )
				{
					result.exception_line = exception_lineResult.Value;
				}
				unpackerItemsCount++;
				string execute_dateResult = default( string );
				if ( unpackerItemsCount < itemsCount )
				{
					execute_dateResult = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Shop.CheckGameServerPayResule.Response.Root ), "System.String execute_date" );
				}
				if ( execute_dateResult != null )
				{
					result.execute_date = execute_dateResult;
				}
				unpackerItemsCount++;
				string reason_phraseResult = default( string );
				if ( unpackerItemsCount < itemsCount )
				{
					reason_phraseResult = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Shop.CheckGameServerPayResule.Response.Root ), "System.String reason_phrase" );
				}
				if ( reason_phraseResult != null )
				{
					result.reason_phrase = reason_phraseResult;
				}
				unpackerItemsCount++;
				// Same nullable handling for status_code, the last positional slot.
				global::System.Nullable<int> status_codeResult = default( global::System.Nullable<int> );
				status_codeResult = default( global::System.Nullable<int> );
				if ( unpackerItemsCount < itemsCount )
				{
					status_codeResult = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value( unpacker, typeof( global::Comm.Core.Api.Shop.CheckGameServerPayResule.Response.Root ), "Int32 status_code" );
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
				// Loops once per declared entry. Unrecognised names are skipped. A repeated name
				// is reassigned, so its last non-null value wins, as in
				// {"reason_phrase":"a","reason_phrase":"b"} ending with "b".
				for ( int i = 0; i < memberItemsCount; i++ )
				{
					string memberNameKey = default( string );
					string memberName = default( string );
					memberName = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Shop.CheckGameServerPayResule.Response.Root ), "MemberName" );
					if ( memberName != null )
					{
						memberNameKey = memberName;
					}
					else
					{
						// A nil key cannot select a member, so reading stops with an exception.
						throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited( "MemberName" );
					}
					// Keys are tested in reverse alphabetical order. Because each comparison is
					// exact, the order only affects how many comparisons run.
					if ( memberNameKey == "status_code" )
					{
						global::System.Nullable<int> status_codeResult = default( global::System.Nullable<int> );
						status_codeResult = default( global::System.Nullable<int> );
						// Nil yields no value, and status_code keeps what it had.
						status_codeResult = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value( unpacker, typeof( global::Comm.Core.Api.Shop.CheckGameServerPayResule.Response.Root ), "Int32 status_code" );
						if ( status_codeResult.HasValue )
						{
							result.status_code = status_codeResult.Value;
						}
					}
					else if ( memberNameKey == "reason_phrase" )
					{
						string reason_phraseResult = default( string );
						reason_phraseResult = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Shop.CheckGameServerPayResule.Response.Root ), "System.String reason_phrase" );
						if ( reason_phraseResult != null )
						{
							result.reason_phrase = reason_phraseResult;
						}
					}
					else if ( memberNameKey == "execute_date" )
					{
						string execute_dateResult = default( string );
						execute_dateResult = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Shop.CheckGameServerPayResule.Response.Root ), "System.String execute_date" );
						if ( execute_dateResult != null )
						{
							result.execute_date = execute_dateResult;
						}
					}
					else if ( memberNameKey == "exception_line" )
					{
						global::System.Nullable<int> exception_lineResult = default( global::System.Nullable<int> );
						exception_lineResult = default( global::System.Nullable<int> );
						// A nil exception_line leaves the member unchanged.
						exception_lineResult = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value( unpacker, typeof( global::Comm.Core.Api.Shop.CheckGameServerPayResule.Response.Root ), "Int32 exception_line" );
						if ( exception_lineResult.HasValue )
						{
							result.exception_line = exception_lineResult.Value;
						}
					}
					else if ( memberNameKey == "exception_file" )
					{
						string exception_fileResult = default( string );
						exception_fileResult = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Shop.CheckGameServerPayResule.Response.Root ), "System.String exception_file" );
						if ( exception_fileResult != null )
						{
							result.exception_file = exception_fileResult;
						}
					}
					else if ( memberNameKey == "error_message" )
					{
						string error_messageResult = default( string );
						error_messageResult = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Shop.CheckGameServerPayResule.Response.Root ), "System.String error_message" );
						if ( error_messageResult != null )
						{
							result.error_message = error_messageResult;
						}
					}
					else if ( memberNameKey == "dialog_message" )
					{
						string dialog_messageResult = default( string );
						dialog_messageResult = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Shop.CheckGameServerPayResule.Response.Root ), "System.String dialog_message" );
						if ( dialog_messageResult != null )
						{
							result.dialog_message = dialog_messageResult;
						}
					}
					else if ( memberNameKey == "body" )
					{
						global::Comm.Core.Api.Shop.CheckGameServerPayResule.Response.Main bodyResult = default( global::Comm.Core.Api.Shop.CheckGameServerPayResule.Response.Main );
						// The body value must be reached with Read before the header checks.
						// Failure reports entry i as missing.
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
							// The subtree reader confines the nested serializer to the body
							// collection.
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
						// A null body result does not overwrite result.body.
						if ( bodyResult != null )
						{
							result.body = bodyResult;
						}
					}
					else
					{
						// Any other name has its value skipped whole so the loop stays aligned on
						// keys.
						unpacker.Skip();
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Both arguments are evaluated before the choice, so it cannot guard a side effect the way
		/// ?: can.
		/// </summary>
		private static T __Conditional<T>( bool condition, T whenTrue, T whenFalse )
		{
			if ( condition ) { return whenTrue; } else { return whenFalse; }
		}
	}
}

#pragma warning restore 1591

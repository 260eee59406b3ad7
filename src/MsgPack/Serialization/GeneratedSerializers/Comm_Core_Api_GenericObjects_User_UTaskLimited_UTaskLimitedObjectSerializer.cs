/*
 * Turns a UTaskLimitedObject with four int members, clear_count, clear_flag, receipt_flag and
 * task_limited_id, into a MessagePack map and reads one back. Two serializers obtained from the
 * context in the constructor do the writing, one for the name keys and one for the int values.
 * UnpackFromCore fills a new object from either a map matched by name in any order or an array,
 * taking the four members by position in the same order PackToCore writes keys. Whatever the input
 * omits stays at the constructor's value.
 */
#pragma warning disable 1591

namespace MsgPack.Serialization.GeneratedSerializers
{
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute( "MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0" )]
	public class Comm_Core_Api_GenericObjects_User_UTaskLimited_UTaskLimitedObjectSerializer : global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.GenericObjects.User.UTaskLimited.UTaskLimitedObject>
	{
		/// <summary>
		/// Packs the member-name keys.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<string> _serializer0;
		/// <summary>
		/// Packs each of the four int values.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<int> _serializer1;
		/// <summary>
		/// Both serializers are fixed at construction and reused by every later call.
		/// </summary>
		public Comm_Core_Api_GenericObjects_User_UTaskLimited_UTaskLimitedObjectSerializer( global::MsgPack.Serialization.SerializationContext context ) : base( context )
		{
			global::MsgPack.Serialization.PolymorphismSchema schema0 = default( global::MsgPack.Serialization.PolymorphismSchema );
			schema0 = null;
			this._serializer0 = context.GetSerializer<string>( schema0 );
			global::MsgPack.Serialization.PolymorphismSchema schema1 = default( global::MsgPack.Serialization.PolymorphismSchema );
			schema1 = null;
			this._serializer1 = context.GetSerializer<int>( schema1 );
		}
		
		protected override void PackToCore( global::MsgPack.Packer packer, global::Comm.Core.Api.GenericObjects.User.UTaskLimited.UTaskLimitedObject objectTree )
		{
			// The header states 4 entries and has to agree with the four key/value writes that
			// follow.
			packer.PackMapHeader( 4 );
			// Writing keys in this order, ending with task_limited_id, sets the slot order the
			// array reader depends on.
			this._serializer0.PackTo( packer, "clear_count" );
			this._serializer1.PackTo( packer, objectTree.clear_count );
			this._serializer0.PackTo( packer, "clear_flag" );
			this._serializer1.PackTo( packer, objectTree.clear_flag );
			this._serializer0.PackTo( packer, "receipt_flag" );
			this._serializer1.PackTo( packer, objectTree.receipt_flag );
			this._serializer0.PackTo( packer, "task_limited_id" );
			this._serializer1.PackTo( packer, objectTree.task_limited_id );
		}
		
		/// <summary>
		/// Reads whichever form, array or map, the unpacker is positioned on, and returns a new
		/// object.
		/// </summary>
		protected override global::Comm.Core.Api.GenericObjects.User.UTaskLimited.UTaskLimitedObject UnpackFromCore( global::MsgPack.Unpacker unpacker )
		{
			global::Comm.Core.Api.GenericObjects.User.UTaskLimited.UTaskLimitedObject result = default( global::Comm.Core.Api.GenericObjects.User.UTaskLimited.UTaskLimitedObject );
			result = new global::Comm.Core.Api.GenericObjects.User.UTaskLimited.UTaskLimitedObject();
			if ( unpacker.IsArrayHeader )
			{
				int itemsCount = 0;
				int unpackerItemsCount = 0;
				// The array length caps how many of the four slots are read.
				unpackerItemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount( unpacker );
				global::System.Nullable<int> nullableInt32 = default( global::System.Nullable<int> );
				// For example, an empty array gives length 0, so this 0 < 0 guard fails, every
				// later guard fails too, and no member is assigned.
				if ( itemsCount < unpackerItemsCount )
				{
					nullableInt32 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value( unpacker, typeof( global::Comm.Core.Api.GenericObjects.User.UTaskLimited.UTaskLimitedObject ), "Int32 clear_count" );
				}
				// If no value is returned, clear_count stays at its constructed value.
				if ( nullableInt32.HasValue )
				{
					result.clear_count = nullableInt32.Value;
				}
				itemsCount++;
				global::System.Nullable<int> nullableInt320 = default( global::System.Nullable<int> );
				if ( itemsCount < unpackerItemsCount )
				{
					nullableInt320 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value( unpacker, typeof( global::Comm.Core.Api.GenericObjects.User.UTaskLimited.UTaskLimitedObject ), "Int32 clear_flag" );
				}
				if ( nullableInt320.HasValue )
				{
					result.clear_flag = nullableInt320.Value;
				}
				itemsCount++;
				global::System.Nullable<int> nullableInt321 = default( global::System.Nullable<int> );
				if ( itemsCount < unpackerItemsCount )
				{
					nullableInt321 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value( unpacker, typeof( global::Comm.Core.Api.GenericObjects.User.UTaskLimited.UTaskLimitedObject ), "Int32 receipt_flag" );
				}
				if ( nullableInt321.HasValue )
				{
					result.receipt_flag = nullableInt321.Value;
				}
				itemsCount++;
				global::System.Nullable<int> nullableInt322 = default( global::System.Nullable<int> );
				// itemsCount is 3 here, so task_limited_id is read only when the array has at
				// least four elements.
				if ( itemsCount < unpackerItemsCount )
				{
					nullableInt322 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value( unpacker, typeof( global::Comm.Core.Api.GenericObjects.User.UTaskLimited.UTaskLimitedObject ), "Int32 task_limited_id" );
				}
				if ( nullableInt322.HasValue )
				{
					result.task_limited_id = nullableInt322.Value;
				}
				// Elements past the fourth are left unread by this branch.
				itemsCount++;
			}
			else
			{
				int unpackerItemsCount = 0;
				unpackerItemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount( unpacker );
				// Each map entry is one key read plus one value that is either read or skipped.
				for ( int i = 0; i < unpackerItemsCount; i++ )
				{
					string memberName = default( string );
					string unpackingMemberName = default( string );
					unpackingMemberName = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.GenericObjects.User.UTaskLimited.UTaskLimitedObject ), "MemberName" );
					if ( unpackingMemberName != null )
					{
						memberName = unpackingMemberName;
					}
					else
					{
						// A nil key cannot identify a member, so an exception ends the unpack.
						throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited( "MemberName" );
					}
					// Matching uses ordinal, case-sensitive string equality against the four
					// member names.
					if ( memberName == "task_limited_id" )
					{
						global::System.Nullable<int> nullableInt323 = default( global::System.Nullable<int> );
						nullableInt323 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value( unpacker, typeof( global::Comm.Core.Api.GenericObjects.User.UTaskLimited.UTaskLimitedObject ), "Int32 task_limited_id" );
						if ( nullableInt323.HasValue )
						{
							result.task_limited_id = nullableInt323.Value;
						}
					}
					else if ( memberName == "receipt_flag" )
					{
						global::System.Nullable<int> nullableInt324 = default( global::System.Nullable<int> );
						nullableInt324 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value( unpacker, typeof( global::Comm.Core.Api.GenericObjects.User.UTaskLimited.UTaskLimitedObject ), "Int32 receipt_flag" );
						if ( nullableInt324.HasValue )
						{
							result.receipt_flag = nullableInt324.Value;
						}
					}
					else if ( memberName == "clear_flag" )
					{
						global::System.Nullable<int> nullableInt325 = default( global::System.Nullable<int> );
						nullableInt325 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value( unpacker, typeof( global::Comm.Core.Api.GenericObjects.User.UTaskLimited.UTaskLimitedObject ), "Int32 clear_flag" );
						if ( nullableInt325.HasValue )
						{
							result.clear_flag = nullableInt325.Value;
						}
					}
					else if ( memberName == "clear_count" )
					{
						global::System.Nullable<int> nullableInt326 = default( global::System.Nullable<int> );
						nullableInt326 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value( unpacker, typeof( global::Comm.Core.Api.GenericObjects.User.UTaskLimited.UTaskLimitedObject ), "Int32 clear_count" );
						if ( nullableInt326.HasValue )
						{
							// A key repeated in the map is assigned again, so the later entry's
							// value wins.
							result.clear_count = nullableInt326.Value;
						}
					}
					else
					{
						// An unrecognised key's value is skipped in full, so the next read lands
						// on a key.
						unpacker.Skip();
					}
				}
			}
			// Members not assigned above still hold their constructed values.
			return result;
		}
		
		/// <summary>
		/// Returns whenTrue when condition is true and whenFalse when it is false.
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

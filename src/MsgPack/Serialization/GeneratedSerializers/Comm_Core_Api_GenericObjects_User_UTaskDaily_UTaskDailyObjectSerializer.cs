/*
 * Handles MessagePack conversion for a UTaskDailyObject carrying four ints: clear_count,
 * clear_flag, receipt_flag and task_daily_id. The constructor fetches a string serializer and an
 * int serializer from the SerializationContext. PackToCore uses them to write a four-entry map,
 * name first and value second. UnpackFromCore creates a new object and fills it from a map in any
 * order or from a positional array in the packed member order, so the packed key order and the
 * array read order have to stay in step. Members the input leaves out keep their constructed
 * values.
 */
#pragma warning disable 1591

namespace MsgPack.Serialization.GeneratedSerializers
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute( "MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0" )]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public class Comm_Core_Api_GenericObjects_User_UTaskDaily_UTaskDailyObjectSerializer : global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.GenericObjects.User.UTaskDaily.UTaskDailyObject>
	{
		/// <summary>
		/// Used only for the map keys, which are the member names.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<string> _serializer0;
		/// <summary>
		/// Packs the values; all four members are int, so one serializer suffices.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<int> _serializer1;
		/// <summary>
		/// Looks up both serializers once, and PackToCore relies on the fields being set here.
		/// </summary>
		public Comm_Core_Api_GenericObjects_User_UTaskDaily_UTaskDailyObjectSerializer( global::MsgPack.Serialization.SerializationContext context ) : base( context )
		{
			global::MsgPack.Serialization.PolymorphismSchema schema0 = default( global::MsgPack.Serialization.PolymorphismSchema );
			schema0 = null;
			this._serializer0 = context.GetSerializer<string>( schema0 );
			global::MsgPack.Serialization.PolymorphismSchema schema1 = default( global::MsgPack.Serialization.PolymorphismSchema );
			schema1 = null;
			this._serializer1 = context.GetSerializer<int>( schema1 );
		}
		
		protected override void PackToCore( global::MsgPack.Packer packer, global::Comm.Core.Api.GenericObjects.User.UTaskDaily.UTaskDailyObject objectTree )
		{
			// Four pairs follow. This count must track the writes below, or a reader would take a
			// value for a key or stop early.
			packer.PackMapHeader( 4 );
			// The key order clear_count, clear_flag, receipt_flag, task_daily_id matches the slot
			// order the array branch reads.
			this._serializer0.PackTo( packer, "clear_count" );
			this._serializer1.PackTo( packer, objectTree.clear_count );
			this._serializer0.PackTo( packer, "clear_flag" );
			this._serializer1.PackTo( packer, objectTree.clear_flag );
			this._serializer0.PackTo( packer, "receipt_flag" );
			this._serializer1.PackTo( packer, objectTree.receipt_flag );
			this._serializer0.PackTo( packer, "task_daily_id" );
			this._serializer1.PackTo( packer, objectTree.task_daily_id );
		}
		
		protected override global::Comm.Core.Api.GenericObjects.User.UTaskDaily.UTaskDailyObject UnpackFromCore( global::MsgPack.Unpacker unpacker )
		{
			global::Comm.Core.Api.GenericObjects.User.UTaskDaily.UTaskDailyObject result = default( global::Comm.Core.Api.GenericObjects.User.UTaskDaily.UTaskDailyObject );
			// The constructed values serve as defaults for any member not read below.
			result = new global::Comm.Core.Api.GenericObjects.User.UTaskDaily.UTaskDailyObject();
			// Arrays are read by position, from slot 0 for clear_count through slot 3 for
			// task_daily_id.
			if ( unpacker.IsArrayHeader )
			{
				int itemsCount = 0;
				int unpackerItemsCount = 0;
				unpackerItemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount( unpacker );
				global::System.Nullable<int> nullableInt32 = default( global::System.Nullable<int> );
				// A guard precedes each slot. With a 3-element array, the fourth guard is 3 < 3,
				// which is false, so task_daily_id keeps its constructed value.
				if ( itemsCount < unpackerItemsCount )
				{
					nullableInt32 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value( unpacker, typeof( global::Comm.Core.Api.GenericObjects.User.UTaskDaily.UTaskDailyObject ), "Int32 clear_count" );
				}
				// If the helper returns no value, clear_count is not written.
				if ( nullableInt32.HasValue )
				{
					result.clear_count = nullableInt32.Value;
				}
				// Incremented unconditionally so the index stays one past the slot just
				// considered.
				itemsCount++;
				global::System.Nullable<int> nullableInt320 = default( global::System.Nullable<int> );
				if ( itemsCount < unpackerItemsCount )
				{
					nullableInt320 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value( unpacker, typeof( global::Comm.Core.Api.GenericObjects.User.UTaskDaily.UTaskDailyObject ), "Int32 clear_flag" );
				}
				if ( nullableInt320.HasValue )
				{
					result.clear_flag = nullableInt320.Value;
				}
				itemsCount++;
				global::System.Nullable<int> nullableInt321 = default( global::System.Nullable<int> );
				if ( itemsCount < unpackerItemsCount )
				{
					nullableInt321 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value( unpacker, typeof( global::Comm.Core.Api.GenericObjects.User.UTaskDaily.UTaskDailyObject ), "Int32 receipt_flag" );
				}
				if ( nullableInt321.HasValue )
				{
					result.receipt_flag = nullableInt321.Value;
				}
				itemsCount++;
				global::System.Nullable<int> nullableInt322 = default( global::System.Nullable<int> );
				if ( itemsCount < unpackerItemsCount )
				{
					nullableInt322 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value( unpacker, typeof( global::Comm.Core.Api.GenericObjects.User.UTaskDaily.UTaskDailyObject ), "Int32 task_daily_id" );
				}
				if ( nullableInt322.HasValue )
				{
					result.task_daily_id = nullableInt322.Value;
				}
				// The fifth and later elements of a longer array are not read here.
				itemsCount++;
			}
			else
			{
				// The non-array path reads the entry count, then one key/value pair per iteration.
				int unpackerItemsCount = 0;
				unpackerItemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount( unpacker );
				for ( int i = 0; i < unpackerItemsCount; i++ )
				{
					string memberName = default( string );
					string unpackingMemberName = default( string );
					// The key must be read before its value so that the matching member's branch
					// consumes the value.
					unpackingMemberName = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.GenericObjects.User.UTaskDaily.UTaskDailyObject ), "MemberName" );
					if ( unpackingMemberName != null )
					{
						memberName = unpackingMemberName;
					}
					else
					{
						// A nil key aborts unpacking with an exception, as it identifies no
						// member.
						throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited( "MemberName" );
					}
					// The comparisons are exact and case-sensitive, and the branch order does not
					// constrain the entry order in the input.
					if ( memberName == "task_daily_id" )
					{
						global::System.Nullable<int> nullableInt323 = default( global::System.Nullable<int> );
						nullableInt323 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value( unpacker, typeof( global::Comm.Core.Api.GenericObjects.User.UTaskDaily.UTaskDailyObject ), "Int32 task_daily_id" );
						if ( nullableInt323.HasValue )
						{
							result.task_daily_id = nullableInt323.Value;
						}
					}
					else if ( memberName == "receipt_flag" )
					{
						global::System.Nullable<int> nullableInt324 = default( global::System.Nullable<int> );
						nullableInt324 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value( unpacker, typeof( global::Comm.Core.Api.GenericObjects.User.UTaskDaily.UTaskDailyObject ), "Int32 receipt_flag" );
						if ( nullableInt324.HasValue )
						{
							result.receipt_flag = nullableInt324.Value;
						}
					}
					else if ( memberName == "clear_flag" )
					{
						global::System.Nullable<int> nullableInt325 = default( global::System.Nullable<int> );
						nullableInt325 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value( unpacker, typeof( global::Comm.Core.Api.GenericObjects.User.UTaskDaily.UTaskDailyObject ), "Int32 clear_flag" );
						if ( nullableInt325.HasValue )
						{
							result.clear_flag = nullableInt325.Value;
						}
					}
					else if ( memberName == "clear_count" )
					{
						// If clear_count appears twice, this assignment runs twice and the last
						// entry's value remains.
						global::System.Nullable<int> nullableInt326 = default( global::System.Nullable<int> );
						nullableInt326 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value( unpacker, typeof( global::Comm.Core.Api.GenericObjects.User.UTaskDaily.UTaskDailyObject ), "Int32 clear_count" );
						if ( nullableInt326.HasValue )
						{
							result.clear_count = nullableInt326.Value;
						}
					}
					else
					{
						// Skipping unknown values keeps the unpacker aligned on the next key.
						unpacker.Skip();
					}
				}
			}
			// An empty map or array returns the object unchanged from construction.
			return result;
		}
		
		/// <summary>
		/// Yields whenTrue if condition is true, else whenFalse; both are evaluated by the caller.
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

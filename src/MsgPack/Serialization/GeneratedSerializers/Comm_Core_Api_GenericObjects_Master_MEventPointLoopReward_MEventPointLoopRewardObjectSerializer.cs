/*
 * Converts MEventPointLoopRewardObject values to and from MessagePack. Packing always writes a
 * three-entry map keyed by event_id, event_point_loop_reward_id and reward. Unpacking accepts
 * either that map form, matched by key name, or an array form read by position in the same order.
 * The constructor resolves three element serializers from the context once, and both directions
 * share them: one for key strings, one for the two int fields and one for the nested reward
 * object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MsgPack;
using MsgPack.Serialization;
using Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot;

#pragma warning disable 1591

namespace MsgPack.Serialization.GeneratedSerializers
{
	/// <summary>
	/// Dump serializer for Comm.Core.Api.GenericObjects.Master.MEventPointLoopReward.MEventPointLoopRewardObject
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute( "MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0" )]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public class Comm_Core_Api_GenericObjects_Master_MEventPointLoopReward_MEventPointLoopRewardObjectSerializer : MessagePackSerializer<global::Comm.Core.Api.GenericObjects.Master.MEventPointLoopReward.MEventPointLoopRewardObject>
	{
	
		/// <summary>
		/// Writes the map keys in PackToCore; the map branch of UnpackFromCore reads keys through
		/// UnpackHelpers instead.
		/// </summary>
		private MessagePackSerializer<string> _serializer0;
		/// <summary>
		/// Shared by both int fields, event_id and event_point_loop_reward_id.
		/// </summary>
		private MessagePackSerializer<int> _serializer1;
		/// <summary>
		/// Handles the nested reward value in both directions, including when it arrives as its own
		/// array or map.
		/// </summary>
		private MessagePackSerializer<Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject> _serializer2;
	
		/// <summary>
		/// Initializes a new instance of the <see cref="Comm_Core_Api_GenericObjects_Master_MEventPointLoopReward_MEventPointLoopRewardObjectSerializer"/> class.
		/// </summary>
		/// <param name="context">The serialization context.</param>
		public Comm_Core_Api_GenericObjects_Master_MEventPointLoopReward_MEventPointLoopRewardObjectSerializer( global::MsgPack.Serialization.SerializationContext context ) : base( context )
		{
			global::MsgPack.Serialization.PolymorphismSchema schema0 = default( global::MsgPack.Serialization.PolymorphismSchema );
			schema0 = null;
			// Each lookup passes a null schema, and the result is kept in a field so every pack or
			// unpack call reuses it instead of asking the context again.
			this._serializer0 = context.GetSerializer<string>( schema0 );
			global::MsgPack.Serialization.PolymorphismSchema schema1 = default( global::MsgPack.Serialization.PolymorphismSchema );
			schema1 = null;
			this._serializer1 = context.GetSerializer<int>( schema1 );
			global::MsgPack.Serialization.PolymorphismSchema schema2 = default( global::MsgPack.Serialization.PolymorphismSchema );
			schema2 = null;
			this._serializer2 = context.GetSerializer<global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject>( schema2 );
		}
		
		
		protected override void PackToCore( global::MsgPack.Packer packer, global::Comm.Core.Api.GenericObjects.Master.MEventPointLoopReward.MEventPointLoopRewardObject objectTree )
		{
			// The header count must equal the number of key/value pairs written below; adding a
			// field means raising 3 and appending a pair, or readers will misalign.
			packer.PackMapHeader( 3 );
			this._serializer0.PackTo( packer, "event_id" );
			this._serializer1.PackTo( packer, objectTree.event_id );
			this._serializer0.PackTo( packer, "event_point_loop_reward_id" );
			this._serializer1.PackTo( packer, objectTree.event_point_loop_reward_id );
			// Reward goes last, matching the third position that the array branch of
			// UnpackFromCore expects.
			this._serializer0.PackTo( packer, "reward" );
			this._serializer2.PackTo( packer, objectTree.reward );
		}
		
		protected override global::Comm.Core.Api.GenericObjects.Master.MEventPointLoopReward.MEventPointLoopRewardObject UnpackFromCore( global::MsgPack.Unpacker unpacker )
		{
			global::Comm.Core.Api.GenericObjects.Master.MEventPointLoopReward.MEventPointLoopRewardObject result = default( global::Comm.Core.Api.GenericObjects.Master.MEventPointLoopReward.MEventPointLoopRewardObject );
			// Fields absent from the payload keep whatever this new instance holds after
			// construction.
			result = new global::Comm.Core.Api.GenericObjects.Master.MEventPointLoopReward.MEventPointLoopRewardObject();
			// Array form: values are taken by position, event_id first, then
			// event_point_loop_reward_id, then reward; a two-item array, for example, leaves
			// reward unset.
			if ( unpacker.IsArrayHeader )
			{
				int unpacked1 = 0;
				int itemsCount4 = 0;
				itemsCount4 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount( unpacker );
				// Each position is read only while unpacked1 is below the header count, so an
				// empty array returns the fresh object untouched.
				if ( unpacked1 < itemsCount4 )
				{
					Nullable<int> local7 = default( Nullable<int> );
					local7 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value( unpacker, typeof( global::Comm.Core.Api.GenericObjects.Master.MEventPointLoopReward.MEventPointLoopRewardObject ), "Int32 event_id" );
					// The test reduces to local7 having a value: a stored 0 fails the first check
					// but passes the null check, so only an absent value leaves event_id at its
					// default.
					if ( local7.GetValueOrDefault() != default( Int32 ) || local7 != null )
					{
						result.event_id = local7.Value;
					}
				}
				unpacked1++;
				if ( unpacked1 < itemsCount4 )
				{
					Nullable<int> local8 = default( Nullable<int> );
					local8 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value( unpacker, typeof( global::Comm.Core.Api.GenericObjects.Master.MEventPointLoopReward.MEventPointLoopRewardObject ), "Int32 event_point_loop_reward_id" );
					if ( local8.GetValueOrDefault() != default( Int32 ) || local8 != null )
					{
						result.event_point_loop_reward_id = local8.Value;
					}
				}
				unpacked1++;
				global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject local9 = default( global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject );
				if ( unpacked1 < itemsCount4 )
				{
					// Unlike the int helper, the reward slot is advanced explicitly; reaching the
					// end of input here throws with index 2, the reward's position.
					if( !unpacker.Read() )
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( 2 );
					}
					// Scalars, nil included, go straight to the nested serializer; an array or map
					// is read through a subtree unpacker bounded to that one value.
					if (
					!unpacker.IsArrayHeader && !unpacker.IsMapHeader
					)
					{
						local9 = this._serializer2.UnpackFrom( unpacker );
					}
					else
					{
						global::MsgPack.Unpacker subtreeUnpacker1 = default( global::MsgPack.Unpacker );
						subtreeUnpacker1 = unpacker.ReadSubtree();
						try
						{
							local9 = this._serializer2.UnpackFrom( subtreeUnpacker1 );
						}
						finally
						{
							// Disposal sits in finally so the subtree unpacker is released even
							// when the nested unpack throws.
							if ( subtreeUnpacker1 != null )
							{
								subtreeUnpacker1.Dispose();
							}
						}
					}
				}
				// A null reward does not overwrite the field, so the constructor's value is kept.
				if ( local9 != null )
				{
					result.reward = local9;
				}
				unpacked1++;
			}
			else
			{
				// Map form: each of the itemsCount5 entries is a key followed by its value,
				// matched by key name in any order.
				int itemsCount5 = 0;
				itemsCount5 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount( unpacker );
				for ( int i = 0; i < itemsCount5; i++ )
				{
					string local10 = default( string );
					string local17 = default( string );
					local17 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.GenericObjects.Master.MEventPointLoopReward.MEventPointLoopRewardObject ), "MemberName" );
					if ( local17 != null )
					{
						local10 = local17;
					}
					else
					{
						// A nil key is rejected outright rather than skipped.
						throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited( "MemberName" );
					}
					// Keys are compared with ordinal, case-sensitive equality, so "Reward" would
					// fall through to Skip.
					if ( local10 == "reward" )
					{
						global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject local11 = default( global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject );
						if( !unpacker.Read() )
						{
							// Here the missing-item index is the entry counter i, not the field's
							// position.
							throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( i );
						}
						if (
						!unpacker.IsArrayHeader && !unpacker.IsMapHeader
						)
						{
							local11 = this._serializer2.UnpackFrom( unpacker );
						}
						else
						{
							global::MsgPack.Unpacker subtreeUnpacker2 = default( global::MsgPack.Unpacker );
							subtreeUnpacker2 = unpacker.ReadSubtree();
							try
							{
								local11 = this._serializer2.UnpackFrom( subtreeUnpacker2 );
							}
							finally
							{
								if ( subtreeUnpacker2 != null )
								{
									subtreeUnpacker2.Dispose();
								}
							}
						}
						if ( local11 != null )
						{
							result.reward = local11;
						}
					}
					else
					{
						if ( local10 == "event_point_loop_reward_id" )
						{
							Nullable<int> local12 = default( Nullable<int> );
							local12 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value( unpacker, typeof( global::Comm.Core.Api.GenericObjects.Master.MEventPointLoopReward.MEventPointLoopRewardObject ), "Int32 event_point_loop_reward_id" );
							if ( local12.GetValueOrDefault() != default( Int32 ) || local12 != null )
							{
								result.event_point_loop_reward_id = local12.Value;
							}
						}
						else
						{
							// A repeated key is unpacked again and the later value wins; event_id
							// 5 followed by event_id 7 leaves 7.
							if ( local10 == "event_id" )
							{
								Nullable<int> local13 = default( Nullable<int> );
								local13 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value( unpacker, typeof( global::Comm.Core.Api.GenericObjects.Master.MEventPointLoopReward.MEventPointLoopRewardObject ), "Int32 event_id" );
								if ( local13.GetValueOrDefault() != default( Int32 ) || local13 != null )
								{
									result.event_id = local13.Value;
								}
							}
							else
							{
								// The value of an unknown key is skipped, so the reader lands on
								// the next key and payloads with extra fields still unpack.
								unpacker.Skip();
							}
						}
					}
				}
			}
			// Returned even when no entries matched, in which case every field holds its
			// constructor value.
			return result;
		}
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

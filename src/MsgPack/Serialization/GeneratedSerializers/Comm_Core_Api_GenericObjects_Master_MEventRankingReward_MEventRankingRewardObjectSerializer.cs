/*
 * Turns MEventRankingRewardObject values into MessagePack and back, covering event_id,
 * event_ranking_reward_id, max_event_ranking and a nested reward. Packing always produces a
 * four-entry map with the keys in that order. Unpacking branches on the first header: an array is
 * read by position in the same order, while a map is read entry by entry and matched on key names,
 * with unknown keys skipped. The constructor fetches string, int and reward serializers from the
 * context, and PackToCore and UnpackFromCore both rely on those fields.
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
	/// Dump serializer for Comm.Core.Api.GenericObjects.Master.MEventRankingReward.MEventRankingRewardObject
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute( "MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0" )]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public class Comm_Core_Api_GenericObjects_Master_MEventRankingReward_MEventRankingRewardObjectSerializer : MessagePackSerializer<global::Comm.Core.Api.GenericObjects.Master.MEventRankingReward.MEventRankingRewardObject>
	{
	
		/// <summary>
		/// Writes key names during packing; the map branch reads keys through UnpackHelpers
		/// instead.
		/// </summary>
		private MessagePackSerializer<string> _serializer0;
		/// <summary>
		/// Serves event_id, event_ranking_reward_id and max_event_ranking alike.
		/// </summary>
		private MessagePackSerializer<int> _serializer1;
		/// <summary>
		/// Serializer for the nested reward, used for both packing and unpacking.
		/// </summary>
		private MessagePackSerializer<Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject> _serializer2;
	
		/// <summary>
		/// Initializes a new instance of the <see cref="Comm_Core_Api_GenericObjects_Master_MEventRankingReward_MEventRankingRewardObjectSerializer"/> class.
		/// </summary>
		/// <param name="context">The serialization context.</param>
		public Comm_Core_Api_GenericObjects_Master_MEventRankingReward_MEventRankingRewardObjectSerializer( global::MsgPack.Serialization.SerializationContext context ) : base( context )
		{
			global::MsgPack.Serialization.PolymorphismSchema schema0 = default( global::MsgPack.Serialization.PolymorphismSchema );
			schema0 = null;
			this._serializer0 = context.GetSerializer<string>( schema0 );
			global::MsgPack.Serialization.PolymorphismSchema schema1 = default( global::MsgPack.Serialization.PolymorphismSchema );
			schema1 = null;
			this._serializer1 = context.GetSerializer<int>( schema1 );
			global::MsgPack.Serialization.PolymorphismSchema schema2 = default( global::MsgPack.Serialization.PolymorphismSchema );
			schema2 = null;
			// Each lookup passes a null schema; the results are kept in fields and reused by every
			// call.
			this._serializer2 = context.GetSerializer<global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject>( schema2 );
		}
		
		
		protected override void PackToCore( global::MsgPack.Packer packer, global::Comm.Core.Api.GenericObjects.Master.MEventRankingReward.MEventRankingRewardObject objectTree )
		{
			// The declared count of 4 has to equal the pairs written below, so adding or removing
			// a field means changing both.
			packer.PackMapHeader( 4 );
			this._serializer0.PackTo( packer, "event_id" );
			this._serializer1.PackTo( packer, objectTree.event_id );
			this._serializer0.PackTo( packer, "event_ranking_reward_id" );
			this._serializer1.PackTo( packer, objectTree.event_ranking_reward_id );
			this._serializer0.PackTo( packer, "max_event_ranking" );
			this._serializer1.PackTo( packer, objectTree.max_event_ranking );
			// Reward is written last, in the fourth slot, which is where the array branch reads it
			// from.
			this._serializer0.PackTo( packer, "reward" );
			this._serializer2.PackTo( packer, objectTree.reward );
		}
		
		protected override global::Comm.Core.Api.GenericObjects.Master.MEventRankingReward.MEventRankingRewardObject UnpackFromCore( global::MsgPack.Unpacker unpacker )
		{
			global::Comm.Core.Api.GenericObjects.Master.MEventRankingReward.MEventRankingRewardObject result = default( global::Comm.Core.Api.GenericObjects.Master.MEventRankingReward.MEventRankingRewardObject );
			// Fields the payload never supplies keep the values this instance has after
			// construction.
			result = new global::Comm.Core.Api.GenericObjects.Master.MEventRankingReward.MEventRankingRewardObject();
			// Array form: items map by index to event_id, event_ranking_reward_id,
			// max_event_ranking and reward; a one-item array, for example, sets only event_id.
			if ( unpacker.IsArrayHeader )
			{
				int unpacked1 = 0;
				int itemsCount4 = 0;
				// Each of the four slots is read only while unpacked1 is below this count, and
				// extra items past the fourth are not read here.
				itemsCount4 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount( unpacker );
				if ( unpacked1 < itemsCount4 )
				{
					Nullable<int> local8 = default( Nullable<int> );
					local8 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value( unpacker, typeof( global::Comm.Core.Api.GenericObjects.Master.MEventRankingReward.MEventRankingRewardObject ), "Int32 event_id" );
					if ( local8.GetValueOrDefault() != default( Int32 ) || local8 != null )
					{
						result.event_id = local8.Value;
					}
				}
				unpacked1++;
				if ( unpacked1 < itemsCount4 )
				{
					Nullable<int> local9 = default( Nullable<int> );
					local9 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value( unpacker, typeof( global::Comm.Core.Api.GenericObjects.Master.MEventRankingReward.MEventRankingRewardObject ), "Int32 event_ranking_reward_id" );
					if ( local9.GetValueOrDefault() != default( Int32 ) || local9 != null )
					{
						result.event_ranking_reward_id = local9.Value;
					}
				}
				unpacked1++;
				if ( unpacked1 < itemsCount4 )
				{
					Nullable<int> local7 = default( Nullable<int> );
					local7 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value( unpacker, typeof( global::Comm.Core.Api.GenericObjects.Master.MEventRankingReward.MEventRankingRewardObject ), "Int32 max_event_ranking" );
					// The condition holds whenever local7 has a value, 0 included, so
					// max_event_ranking stays at its default only when no value was present.
					if ( local7.GetValueOrDefault() != default( Int32 ) || local7 != null )
					{
						result.max_event_ranking = local7.Value;
					}
				}
				unpacked1++;
				global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject local10 = default( global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject );
				if ( unpacked1 < itemsCount4 )
				{
					// The reward slot is advanced with Read(); if nothing remains, the exception
					// carries index 3.
					if( !unpacker.Read() )
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( 3 );
					}
					// An array or map value is unpacked through a subtree unpacker limited to that
					// one value; any other value is passed straight on.
					if (
					!unpacker.IsArrayHeader && !unpacker.IsMapHeader
					)
					{
						local10 = this._serializer2.UnpackFrom( unpacker );
					}
					else
					{
						global::MsgPack.Unpacker subtreeUnpacker1 = default( global::MsgPack.Unpacker );
						subtreeUnpacker1 = unpacker.ReadSubtree();
						try
						{
							local10 = this._serializer2.UnpackFrom( subtreeUnpacker1 );
						}
						finally
						{
							// Disposed in finally so the subtree unpacker is released on both
							// success and failure.
							if ( subtreeUnpacker1 != null )
							{
								subtreeUnpacker1.Dispose();
							}
						}
					}
				}
				// A null result never overwrites reward.
				if ( local10 != null )
				{
					result.reward = local10;
				}
				unpacked1++;
			}
			else
			{
				int itemsCount5 = 0;
				itemsCount5 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount( unpacker );
				// Map form: one iteration per entry, reading the key and then dispatching on it;
				// zero entries leaves every field as constructed.
				for ( int i = 0; i < itemsCount5; i++ )
				{
					string local11 = default( string );
					string local18 = default( string );
					local18 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.GenericObjects.Master.MEventRankingReward.MEventRankingRewardObject ), "MemberName" );
					if ( local18 != null )
					{
						local11 = local18;
					}
					else
					{
						// A nil key is an error and is not skipped.
						throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited( "MemberName" );
					}
					// Matching uses ordinal, case-sensitive equality, so "Reward" would not match
					// and its value would be skipped.
					if ( local11 == "reward" )
					{
						global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject local12 = default( global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject );
						if( !unpacker.Read() )
						{
							// The index reported here is i, the entry's number within the map.
							throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( i );
						}
						if (
						!unpacker.IsArrayHeader && !unpacker.IsMapHeader
						)
						{
							local12 = this._serializer2.UnpackFrom( unpacker );
						}
						else
						{
							global::MsgPack.Unpacker subtreeUnpacker2 = default( global::MsgPack.Unpacker );
							subtreeUnpacker2 = unpacker.ReadSubtree();
							try
							{
								local12 = this._serializer2.UnpackFrom( subtreeUnpacker2 );
							}
							finally
							{
								if ( subtreeUnpacker2 != null )
								{
									subtreeUnpacker2.Dispose();
								}
							}
						}
						if ( local12 != null )
						{
							result.reward = local12;
						}
					}
					else
					{
						if ( local11 == "max_event_ranking" )
						{
							Nullable<int> local13 = default( Nullable<int> );
							local13 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value( unpacker, typeof( global::Comm.Core.Api.GenericObjects.Master.MEventRankingReward.MEventRankingRewardObject ), "Int32 max_event_ranking" );
							if ( local13.GetValueOrDefault() != default( Int32 ) || local13 != null )
							{
								result.max_event_ranking = local13.Value;
							}
						}
						else
						{
							// A duplicate key is applied again, so the last present value wins;
							// event_ranking_reward_id 2 then 9 leaves 9.
							if ( local11 == "event_ranking_reward_id" )
							{
								Nullable<int> local14 = default( Nullable<int> );
								local14 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value( unpacker, typeof( global::Comm.Core.Api.GenericObjects.Master.MEventRankingReward.MEventRankingRewardObject ), "Int32 event_ranking_reward_id" );
								if ( local14.GetValueOrDefault() != default( Int32 ) || local14 != null )
								{
									result.event_ranking_reward_id = local14.Value;
								}
							}
							else
							{
								if ( local11 == "event_id" )
								{
									Nullable<int> local15 = default( Nullable<int> );
									local15 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value( unpacker, typeof( global::Comm.Core.Api.GenericObjects.Master.MEventRankingReward.MEventRankingRewardObject ), "Int32 event_id" );
									if ( local15.GetValueOrDefault() != default( Int32 ) || local15 != null )
									{
										result.event_id = local15.Value;
									}
								}
								else
								{
									// The value of an unknown key is skipped, so extra fields in
									// the payload are tolerated and the next key is read from the
									// right place.
									unpacker.Skip();
								}
							}
						}
					}
				}
			}
			// Fields with no matching entry still hold the constructor's values.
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

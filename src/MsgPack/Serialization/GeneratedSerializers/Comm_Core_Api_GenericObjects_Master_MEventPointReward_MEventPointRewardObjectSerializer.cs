/*
 * Converts MEventPointRewardObject values to and from MessagePack using four fields: event_id,
 * event_point_reward_id, min_event_point and the nested reward. PackToCore always emits a
 * four-entry map in that order. UnpackFromCore accepts either a map, matched by key name, or an
 * array whose items are taken by position in the same order. Three element serializers resolved
 * once in the constructor are shared by both directions: strings for keys, int for the three
 * integer fields, and the reward type for the nested object.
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
	/// Dump serializer for Comm.Core.Api.GenericObjects.Master.MEventPointReward.MEventPointRewardObject
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute( "MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0" )]
	public class Comm_Core_Api_GenericObjects_Master_MEventPointReward_MEventPointRewardObjectSerializer : MessagePackSerializer<global::Comm.Core.Api.GenericObjects.Master.MEventPointReward.MEventPointRewardObject>
	{
	
		/// <summary>
		/// Used when packing, to write each key name; keys in the map branch are read through
		/// UnpackHelpers.
		/// </summary>
		private MessagePackSerializer<string> _serializer0;
		/// <summary>
		/// One int serializer covers event_id, event_point_reward_id and min_event_point.
		/// </summary>
		private MessagePackSerializer<int> _serializer1;
		/// <summary>
		/// Packs and unpacks reward; on unpack it is given either the main unpacker or a subtree
		/// unpacker.
		/// </summary>
		private MessagePackSerializer<Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject> _serializer2;
	
		/// <summary>
		/// Initializes a new instance of the <see cref="Comm_Core_Api_GenericObjects_Master_MEventPointReward_MEventPointRewardObjectSerializer"/> class.
		/// </summary>
		/// <param name="context">The serialization context.</param>
		public Comm_Core_Api_GenericObjects_Master_MEventPointReward_MEventPointRewardObjectSerializer( global::MsgPack.Serialization.SerializationContext context ) : base( context )
		{
			global::MsgPack.Serialization.PolymorphismSchema schema0 = default( global::MsgPack.Serialization.PolymorphismSchema );
			schema0 = null;
			// Resolving here, once per serializer instance, lets every later call reuse the same
			// element serializers; each lookup passes a null schema.
			this._serializer0 = context.GetSerializer<string>( schema0 );
			global::MsgPack.Serialization.PolymorphismSchema schema1 = default( global::MsgPack.Serialization.PolymorphismSchema );
			schema1 = null;
			this._serializer1 = context.GetSerializer<int>( schema1 );
			global::MsgPack.Serialization.PolymorphismSchema schema2 = default( global::MsgPack.Serialization.PolymorphismSchema );
			schema2 = null;
			this._serializer2 = context.GetSerializer<global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject>( schema2 );
		}
		
		
		protected override void PackToCore( global::MsgPack.Packer packer, global::Comm.Core.Api.GenericObjects.Master.MEventPointReward.MEventPointRewardObject objectTree )
		{
			// The 4 must match the four key/value pairs that follow; a mismatch would make readers
			// treat a key as a value or stop early.
			packer.PackMapHeader( 4 );
			this._serializer0.PackTo( packer, "event_id" );
			this._serializer1.PackTo( packer, objectTree.event_id );
			this._serializer0.PackTo( packer, "event_point_reward_id" );
			this._serializer1.PackTo( packer, objectTree.event_point_reward_id );
			// min_event_point is third here, which is also the third slot the array branch reads.
			this._serializer0.PackTo( packer, "min_event_point" );
			this._serializer1.PackTo( packer, objectTree.min_event_point );
			this._serializer0.PackTo( packer, "reward" );
			this._serializer2.PackTo( packer, objectTree.reward );
		}
		
		protected override global::Comm.Core.Api.GenericObjects.Master.MEventPointReward.MEventPointRewardObject UnpackFromCore( global::MsgPack.Unpacker unpacker )
		{
			global::Comm.Core.Api.GenericObjects.Master.MEventPointReward.MEventPointRewardObject result = default( global::Comm.Core.Api.GenericObjects.Master.MEventPointReward.MEventPointRewardObject );
			// Any field the payload leaves out keeps the value this instance has after
			// construction.
			result = new global::Comm.Core.Api.GenericObjects.Master.MEventPointReward.MEventPointRewardObject();
			// Array form: slot 0 is event_id, slot 1 event_point_reward_id, slot 2
			// min_event_point, slot 3 reward; a three-item array fills the ints and leaves reward
			// unset.
			if ( unpacker.IsArrayHeader )
			{
				int unpacked1 = 0;
				int itemsCount4 = 0;
				itemsCount4 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount( unpacker );
				// Every slot is guarded by unpacked1 < itemsCount4, and unpacked1 is incremented
				// after each guard whether or not it passed.
				if ( unpacked1 < itemsCount4 )
				{
					Nullable<int> local8 = default( Nullable<int> );
					local8 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value( unpacker, typeof( global::Comm.Core.Api.GenericObjects.Master.MEventPointReward.MEventPointRewardObject ), "Int32 event_id" );
					// True exactly when local8 holds a value, so a stored 0 is still assigned;
					// only an absent value keeps the default.
					if ( local8.GetValueOrDefault() != default( Int32 ) || local8 != null )
					{
						result.event_id = local8.Value;
					}
				}
				unpacked1++;
				if ( unpacked1 < itemsCount4 )
				{
					Nullable<int> local9 = default( Nullable<int> );
					local9 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value( unpacker, typeof( global::Comm.Core.Api.GenericObjects.Master.MEventPointReward.MEventPointRewardObject ), "Int32 event_point_reward_id" );
					if ( local9.GetValueOrDefault() != default( Int32 ) || local9 != null )
					{
						result.event_point_reward_id = local9.Value;
					}
				}
				unpacked1++;
				if ( unpacked1 < itemsCount4 )
				{
					Nullable<int> local7 = default( Nullable<int> );
					local7 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value( unpacker, typeof( global::Comm.Core.Api.GenericObjects.Master.MEventPointReward.MEventPointRewardObject ), "Int32 min_event_point" );
					if ( local7.GetValueOrDefault() != default( Int32 ) || local7 != null )
					{
						result.min_event_point = local7.Value;
					}
				}
				unpacked1++;
				global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject local10 = default( global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject );
				if ( unpacked1 < itemsCount4 )
				{
					// Read() moves onto the reward's value itself; if the input ends first, the
					// exception reports index 3.
					if( !unpacker.Read() )
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( 3 );
					}
					// A scalar or nil is handed straight to the reward serializer; a nested array
					// or map goes through ReadSubtree so that serializer sees only that one value.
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
							// The finally releases the subtree unpacker even if unpacking the
							// reward fails.
							if ( subtreeUnpacker1 != null )
							{
								subtreeUnpacker1.Dispose();
							}
						}
					}
				}
				// A null reward never replaces the field's existing value.
				if ( local10 != null )
				{
					result.reward = local10;
				}
				unpacked1++;
			}
			else
			{
				// Map form: itemsCount5 key/value pairs, each key read first and its value then
				// dispatched by name; an empty map returns the new object unchanged.
				int itemsCount5 = 0;
				itemsCount5 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount( unpacker );
				for ( int i = 0; i < itemsCount5; i++ )
				{
					string local11 = default( string );
					string local18 = default( string );
					local18 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.GenericObjects.Master.MEventPointReward.MEventPointRewardObject ), "MemberName" );
					if ( local18 != null )
					{
						local11 = local18;
					}
					else
					{
						// Nil keys raise an error instead of being skipped.
						throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited( "MemberName" );
					}
					// Keys are compared with ordinal, case-sensitive string equality; the order of
					// these checks has no effect, since a key can match only one name.
					if ( local11 == "reward" )
					{
						global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject local12 = default( global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject );
						if( !unpacker.Read() )
						{
							// For map entries the reported index is the loop counter i rather than
							// a field position.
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
						if ( local11 == "min_event_point" )
						{
							Nullable<int> local13 = default( Nullable<int> );
							local13 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value( unpacker, typeof( global::Comm.Core.Api.GenericObjects.Master.MEventPointReward.MEventPointRewardObject ), "Int32 min_event_point" );
							// If min_event_point appears twice, each occurrence is assigned and
							// the last present value stays.
							if ( local13.GetValueOrDefault() != default( Int32 ) || local13 != null )
							{
								result.min_event_point = local13.Value;
							}
						}
						else
						{
							if ( local11 == "event_point_reward_id" )
							{
								Nullable<int> local14 = default( Nullable<int> );
								local14 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value( unpacker, typeof( global::Comm.Core.Api.GenericObjects.Master.MEventPointReward.MEventPointRewardObject ), "Int32 event_point_reward_id" );
								if ( local14.GetValueOrDefault() != default( Int32 ) || local14 != null )
								{
									result.event_point_reward_id = local14.Value;
								}
							}
							else
							{
								if ( local11 == "event_id" )
								{
									Nullable<int> local15 = default( Nullable<int> );
									local15 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value( unpacker, typeof( global::Comm.Core.Api.GenericObjects.Master.MEventPointReward.MEventPointRewardObject ), "Int32 event_id" );
									if ( local15.GetValueOrDefault() != default( Int32 ) || local15 != null )
									{
										result.event_id = local15.Value;
									}
								}
								else
								{
									// The value of an unrecognised key is skipped, keeping the
									// reader on the next key, so payloads carrying extra fields
									// still unpack.
									unpacker.Skip();
								}
							}
						}
					}
				}
			}
			// Fields whose keys never appeared keep the values the new instance had after
			// construction.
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

/*
 * Converts an MWorkspotObject to and from MessagePack, writing it as a six-entry map of member
 * names to values and reading it back from either an array or a map. The constructor fetches
 * serializers for strings, the nested reward-item type and 32-bit integers once, and both
 * directions reuse them. PackToCore writes each key through the string serializer and then its
 * value. UnpackFromCore fills a newly constructed object, setting a member only when its incoming
 * value is present and non-null. Array input is matched by position in the same order the map is
 * written, and map input is matched by key name.
 */
#pragma warning disable 1591

namespace MsgPack.Serialization.GeneratedSerializers
{
	/// <summary>
	/// Messsage pack serializer implementation for <see cref="global::Comm.Core.Api.GenericObjects.Master.MWorkspot.MWorkspotObject" />.
	/// </summary>
	/// <remarks>
	/// You should <b>not</b> use this class directly.
	/// Instead, this class is supposed to be constructed and used from <see cref="global::MsgPack.Serialization.SerializationContext" />.
	/// </remarks>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute( "MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0" )]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public class Comm_Core_Api_GenericObjects_Master_MWorkspot_MWorkspotObjectSerializer : global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.GenericObjects.Master.MWorkspot.MWorkspotObject>
	{
		/// <summary>
		/// Used only to write member names as keys in PackToCore. Keys read back in UnpackFromCore
		/// go through UnpackHelpers.UnpackStringValue instead.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<global::System.String> _serializer0;
		/// <summary>
		/// Handles random_reward_item in both directions, including the nested array or map
		/// subtrees read during unpacking.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject> _serializer1;
		/// <summary>
		/// Shared by all five integer members when packing. Unpacking reads integers through
		/// UnpackHelpers rather than through this field.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<global::System.Int32> _serializer2;

		/// <summary>
		/// Initializes a new instance of the <see cref="Comm_Core_Api_GenericObjects_Master_MWorkspot_MWorkspotObjectSerializer"/> class.
		/// </summary>
		/// <param name="context">The context on which the serializer is created.</param>
		public Comm_Core_Api_GenericObjects_Master_MWorkspot_MWorkspotObjectSerializer( global::MsgPack.Serialization.SerializationContext context ) : base( context )
		{
			// Each schema is left null, so the context is asked for its serializer of the type
			// with no polymorphism schema attached.
			global::MsgPack.Serialization.PolymorphismSchema schema0 = default( global::MsgPack.Serialization.PolymorphismSchema );
			schema0 = null;
			this._serializer0 = context.GetSerializer<global::System.String>( schema0 );
			global::MsgPack.Serialization.PolymorphismSchema schema1 = default( global::MsgPack.Serialization.PolymorphismSchema );
			schema1 = null;
			this._serializer1 = context.GetSerializer<global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject>( schema1 );
			global::MsgPack.Serialization.PolymorphismSchema schema2 = default( global::MsgPack.Serialization.PolymorphismSchema );
			schema2 = null;
			this._serializer2 = context.GetSerializer<global::System.Int32>( schema2 );
		}

		/// <summary>
		/// Packs <typeparamref name="T"/> values into the specified <see cref="global::MsgPack.Packer"/>.
		/// </summary>
		/// <param name="packer">A <see cref="global::MsgPack.Packer"/> which the target object is serialized into.</param>
		/// <param name="objectTree">An object to be serialized.</param>
		protected override void PackToCore( global::MsgPack.Packer packer, global::Comm.Core.Api.GenericObjects.Master.MWorkspot.MWorkspotObject objectTree )
		{
			// The header count must equal the number of key/value pairs written below, so six
			// pairs make twelve items. Adding or removing a member means changing this number as
			// well, or readers will mis-frame the stream.
			packer.PackMapHeader( 6 );
			this._serializer0.PackTo( packer, "random_reward_item" );
			this._serializer1.PackTo( packer, objectTree.random_reward_item );
			this._serializer0.PackTo( packer, "spot_open_rank" );
			this._serializer2.PackTo( packer, objectTree.spot_open_rank );
			this._serializer0.PackTo( packer, "standby_time" );
			this._serializer2.PackTo( packer, objectTree.standby_time );
			this._serializer0.PackTo( packer, "workarea_id" );
			this._serializer2.PackTo( packer, objectTree.workarea_id );
			this._serializer0.PackTo( packer, "workspot_id" );
			this._serializer2.PackTo( packer, objectTree.workspot_id );
			this._serializer0.PackTo( packer, "workspot_name_id" );
			this._serializer2.PackTo( packer, objectTree.workspot_name_id );
		}
		
		/// <summary>
		/// Creates new <typeparamref name="T"/> value from the specified <see cref="global::MsgPack.Unpacker"/>.
		/// </summary>
		/// <param name="unpacker">A <see cref="global::MsgPack.Unpacker"/>.</param>
		/// <returns>A new object. This value is never <c>null</c>.</returns>
		protected override global::Comm.Core.Api.GenericObjects.Master.MWorkspot.MWorkspotObject UnpackFromCore( global::MsgPack.Unpacker unpacker )
		{
			global::Comm.Core.Api.GenericObjects.Master.MWorkspot.MWorkspotObject result = default( global::Comm.Core.Api.GenericObjects.Master.MWorkspot.MWorkspotObject );
			// The object is created before any input is read. Members missing from the input, or
			// arriving as nil, keep whatever the parameterless constructor gives them.
			result = new global::Comm.Core.Api.GenericObjects.Master.MWorkspot.MWorkspotObject(  );
			// Array form: values carry no names and are taken by position. Position 0 is
			// random_reward_item, then spot_open_rank, standby_time, workarea_id, workspot_id and
			// workspot_name_id, matching the key order PackToCore writes.
			if ( unpacker.IsArrayHeader )
			{
				int unpacking0 = 0;
				int unpacking1 = 0;
				// unpacking1 is the element count and unpacking0 the current position. Each member
				// is read only while the position is below the count. For example, a 3-element
				// array fills random_reward_item, spot_open_rank and standby_time, and leaves the
				// other three at their defaults.
				unpacking1 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount( unpacker );
				global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject nullable1 = default( global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject );
				if ( unpacking0 < unpacking1 )
				{
					// The nested object needs an explicit Read to move onto its element. If the
					// stream ends here, the error reports position 0.
					if ( !unpacker.Read() )
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( 0 );
					}
					
					// A scalar element, including nil, is handed to the nested serializer
					// directly. An array or map element is read through ReadSubtree, so the nested
					// serializer sees only that collection.
					if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
					{
						nullable1 = this._serializer1.UnpackFrom( unpacker );
					}
					else
					{
						using ( global::MsgPack.Unpacker disposable0 = unpacker.ReadSubtree() )
						{
							nullable1 = this._serializer1.UnpackFrom( disposable0 );
						}
					}
				}
				
				// A null result leaves the constructor's value in place rather than overwriting it
				// with null.
				if ( nullable1 != null )
				{
					result.random_reward_item = nullable1;
				}
				
				// The position advances whether or not the element was present, which keeps every
				// later member tied to its fixed index.
				++unpacking0;
				global::System.Nullable<global::System.Int32> nullable2 = default( global::System.Nullable<global::System.Int32> );
				if ( unpacking0 < unpacking1 )
				{
					// The helper reads the next value itself and yields null for nil. It is given
					// the target type and member label for its error reporting.
					nullable2 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value( unpacker, typeof( global::Comm.Core.Api.GenericObjects.Master.MWorkspot.MWorkspotObject ), "Int32 spot_open_rank" );
				}
				
				// A nil element keeps the default. For example, with array [r, nil, 5, ...],
				// spot_open_rank is left unchanged and standby_time becomes 5.
				if ( nullable2 != null )
				{
					result.spot_open_rank = nullable2.Value;
				}
				
				++unpacking0;
				global::System.Nullable<global::System.Int32> nullable3 = default( global::System.Nullable<global::System.Int32> );
				if ( unpacking0 < unpacking1 )
				{
					nullable3 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value( unpacker, typeof( global::Comm.Core.Api.GenericObjects.Master.MWorkspot.MWorkspotObject ), "Int32 standby_time" );
				}
				
				if ( nullable3 != null )
				{
					result.standby_time = nullable3.Value;
				}
				
				++unpacking0;
				global::System.Nullable<global::System.Int32> nullable4 = default( global::System.Nullable<global::System.Int32> );
				if ( unpacking0 < unpacking1 )
				{
					nullable4 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value( unpacker, typeof( global::Comm.Core.Api.GenericObjects.Master.MWorkspot.MWorkspotObject ), "Int32 workarea_id" );
				}
				
				if ( nullable4 != null )
				{
					result.workarea_id = nullable4.Value;
				}
				
				++unpacking0;
				global::System.Nullable<global::System.Int32> nullable5 = default( global::System.Nullable<global::System.Int32> );
				if ( unpacking0 < unpacking1 )
				{
					nullable5 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value( unpacker, typeof( global::Comm.Core.Api.GenericObjects.Master.MWorkspot.MWorkspotObject ), "Int32 workspot_id" );
				}
				
				if ( nullable5 != null )
				{
					result.workspot_id = nullable5.Value;
				}
				
				++unpacking0;
				global::System.Nullable<global::System.Int32> nullable6 = default( global::System.Nullable<global::System.Int32> );
				if ( unpacking0 < unpacking1 )
				{
					nullable6 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value( unpacker, typeof( global::Comm.Core.Api.GenericObjects.Master.MWorkspot.MWorkspotObject ), "Int32 workspot_name_id" );
				}
				
				if ( nullable6 != null )
				{
					result.workspot_name_id = nullable6.Value;
				}
				
				++unpacking0;
			}
			else
			{
				// Map form: each entry is a name followed by its value, so entries may arrive in
				// any order.
				int unpacking2 = 0;
				// This is the number of key/value pairs. Each loop pass consumes exactly one key
				// and one value.
				unpacking2 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount( unpacker );
				for ( int i = 0; i < unpacking2; i++ )
				{
					global::System.String key0 = default( global::System.String );
					global::System.String nullable7 = default( global::System.String );
					// Every key must be a non-null string; a nil key raises the exception below
					// instead of being skipped.
					nullable7 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.GenericObjects.Master.MWorkspot.MWorkspotObject ), "MemberName" );
					if ( nullable7 != null )
					{
						key0 = nullable7;
					}
					else
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited( "MemberName" );
					}
					
					// Keys are compared with ordinal, case-sensitive string equality. A repeated
					// key is applied again, so the last non-null value wins. For
					// random_reward_item, a later nil leaves the earlier object in place.
					if ( key0 == "workspot_name_id" )
					{
						global::System.Nullable<global::System.Int32> nullable8 = default( global::System.Nullable<global::System.Int32> );
						nullable8 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value( unpacker, typeof( global::Comm.Core.Api.GenericObjects.Master.MWorkspot.MWorkspotObject ), "Int32 workspot_name_id" );
						if ( nullable8 != null )
						{
							result.workspot_name_id = nullable8.Value;
						}
					}
					else if ( key0 == "workspot_id" )
					{
						global::System.Nullable<global::System.Int32> nullable9 = default( global::System.Nullable<global::System.Int32> );
						nullable9 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value( unpacker, typeof( global::Comm.Core.Api.GenericObjects.Master.MWorkspot.MWorkspotObject ), "Int32 workspot_id" );
						if ( nullable9 != null )
						{
							result.workspot_id = nullable9.Value;
						}
					}
					else if ( key0 == "workarea_id" )
					{
						global::System.Nullable<global::System.Int32> nullable10 = default( global::System.Nullable<global::System.Int32> );
						nullable10 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value( unpacker, typeof( global::Comm.Core.Api.GenericObjects.Master.MWorkspot.MWorkspotObject ), "Int32 workarea_id" );
						if ( nullable10 != null )
						{
							result.workarea_id = nullable10.Value;
						}
					}
					else if ( key0 == "standby_time" )
					{
						global::System.Nullable<global::System.Int32> nullable11 = default( global::System.Nullable<global::System.Int32> );
						nullable11 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value( unpacker, typeof( global::Comm.Core.Api.GenericObjects.Master.MWorkspot.MWorkspotObject ), "Int32 standby_time" );
						if ( nullable11 != null )
						{
							result.standby_time = nullable11.Value;
						}
					}
					else if ( key0 == "spot_open_rank" )
					{
						global::System.Nullable<global::System.Int32> nullable12 = default( global::System.Nullable<global::System.Int32> );
						nullable12 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value( unpacker, typeof( global::Comm.Core.Api.GenericObjects.Master.MWorkspot.MWorkspotObject ), "Int32 spot_open_rank" );
						if ( nullable12 != null )
						{
							result.spot_open_rank = nullable12.Value;
						}
					}
					else if ( key0 == "random_reward_item" )
					{
						global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject nullable13 = default( global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject );
						// As in the array branch, the nested object is read by explicit Read. A
						// missing value here reports the pair index i.
						if ( !unpacker.Read() )
						{
							throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( i );
						}
						
						// This uses the same scalar-versus-collection split as the array branch,
						// so a nested map or array is consumed as one subtree.
						if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
						{
							nullable13 = this._serializer1.UnpackFrom( unpacker );
						}
						else
						{
							using ( global::MsgPack.Unpacker disposable1 = unpacker.ReadSubtree() )
							{
								nullable13 = this._serializer1.UnpackFrom( disposable1 );
							}
						}
						
						if ( nullable13 != null )
						{
							result.random_reward_item = nullable13;
						}
					}
					else
					{
						// The value of an unrecognised key is skipped so the next pass starts on a
						// key. Without this, the loop would read a value as the next member name.
						unpacker.Skip();
					}
				}
			}
			
			// result was assigned before either branch ran, so this never returns null, even for
			// an empty array or map.
			return result;
		}

		/// <summary>
		/// Returns whenTrue when condition holds and whenFalse otherwise. Both arguments are
		/// evaluated by the caller before the choice is made, unlike the ?: operator.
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

#pragma warning disable 618
#pragma warning disable 612
#pragma warning disable 414
namespace MsgPack.Serialization.GeneratedSerializers
{
	#region -- Comm_Core_Api_Info_Low_Response_Card_Selftraining_SelftrainingObjectSerializer --
	/// <summary>
	/// Serializer for <see cref="global::Comm.Core.Api.Info.Low.Response.Card.Selftraining.SelftrainingObject" />.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public class Comm_Core_Api_Info_Low_Response_Card_Selftraining_SelftrainingObjectSerializer : global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.Info.Low.Response.Card.Selftraining.SelftrainingObject>
	{
		/// <summary>
		/// _serializer0 writes every map key string. The other three fields each handle one member
		/// type, and both PackToCore and UnpackFromCore read them, so the constructor must set them
		/// before either method runs.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<string> _serializer0;
		private global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.Info.Low.Response.Card.Selftraining.CoinCoefficient.CoinCoefficientObject> _serializer1;
		private global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.Info.Low.Response.Card.Selftraining.Exp.ExpObject> _serializer2;
		private global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.Info.Low.Response.Card.Selftraining.SkillExp.SkillExpObject> _serializer3;
		/// <summary>
		/// Looks up each member serializer once per instance, passing a null PolymorphismSchema, so
		/// every lookup is made with no polymorphism schema.
		/// </summary>
		public Comm_Core_Api_Info_Low_Response_Card_Selftraining_SelftrainingObjectSerializer( global::MsgPack.Serialization.SerializationContext context ) : base( context )
		{
			global::MsgPack.Serialization.PolymorphismSchema schema0 = default( global::MsgPack.Serialization.PolymorphismSchema );
			schema0 = null;
			this._serializer0 = context.GetSerializer<string>( schema0 );
			global::MsgPack.Serialization.PolymorphismSchema schema1 = default( global::MsgPack.Serialization.PolymorphismSchema );
			schema1 = null;
			this._serializer1 = context.GetSerializer<global::Comm.Core.Api.Info.Low.Response.Card.Selftraining.CoinCoefficient.CoinCoefficientObject>( schema1 );
			global::MsgPack.Serialization.PolymorphismSchema schema2 = default( global::MsgPack.Serialization.PolymorphismSchema );
			schema2 = null;
			this._serializer2 = context.GetSerializer<global::Comm.Core.Api.Info.Low.Response.Card.Selftraining.Exp.ExpObject>( schema2 );
			global::MsgPack.Serialization.PolymorphismSchema schema3 = default( global::MsgPack.Serialization.PolymorphismSchema );
			schema3 = null;
			this._serializer3 = context.GetSerializer<global::Comm.Core.Api.Info.Low.Response.Card.Selftraining.SkillExp.SkillExpObject>( schema3 );
		}
		
		/// <summary>
		/// Writes a map of three entries whose keys are the literal member names. The header count
		/// must equal the key/value pairs that follow: with 3, the packer expects six items. Adding
		/// a member therefore means raising this number as well as packing one more key and value.
		/// The order coin_coefficient, exp, skill_exp is also the order the array branch of
		/// UnpackFromCore reads.
		/// </summary>
		protected override void PackToCore( global::MsgPack.Packer packer, global::Comm.Core.Api.Info.Low.Response.Card.Selftraining.SelftrainingObject objectTree )
		{
			packer.PackMapHeader( 3 );
			this._serializer0.PackTo( packer, "coin_coefficient" );
			this._serializer1.PackTo( packer, objectTree.coin_coefficient );
			this._serializer0.PackTo( packer, "exp" );
			this._serializer2.PackTo( packer, objectTree.exp );
			this._serializer0.PackTo( packer, "skill_exp" );
			this._serializer3.PackTo( packer, objectTree.skill_exp );
		}
		
		/// <summary>
		/// Creates a fresh object and fills it from whichever shape the reader is on: a MessagePack
		/// array is read by position, and any other header is treated as a map and read by key. The
		/// reader must already sit on the collection header, since IsArrayHeader is checked before
		/// any Read here.
		/// </summary>
		protected override global::Comm.Core.Api.Info.Low.Response.Card.Selftraining.SelftrainingObject UnpackFromCore( global::MsgPack.Unpacker unpacker )
		{
			global::Comm.Core.Api.Info.Low.Response.Card.Selftraining.SelftrainingObject result = null;
			result = new global::Comm.Core.Api.Info.Low.Response.Card.Selftraining.SelftrainingObject();
			// Array form: item 0 is coin_coefficient, item 1 is exp and item 2 is skill_exp. With
			// an array of 2 items, currentIndex is 2 at the third check, so skill_exp is never
			// read and keeps the value the new object had.
			if ( unpacker.IsArrayHeader )
			{
				int currentIndex = 0;
				int unpackerItemsCount = 0;
				unpackerItemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount( unpacker );
				global::Comm.Core.Api.Info.Low.Response.Card.Selftraining.CoinCoefficient.CoinCoefficientObject nullable0 = null;
				if ( currentIndex < unpackerItemsCount )
				{
					// A false Read means the data ended before the item the header promised. The
					// exception reports the position of that missing item.
					if ( !unpacker.Read() )
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( 0 );
					}
					
					// Scalar items, nil included, are passed to the member serializer on this same
					// reader. A nested array or map goes through ReadSubtree, so the inner
					// serializer sees only that collection, and disposing the subtree leaves the
					// outer reader past it, ready for the next member.
					if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
					{
						nullable0 = _serializer1.UnpackFrom( unpacker );
					}
					else
					{
						using ( global::MsgPack.Unpacker subReader = unpacker.ReadSubtree() )
						{
							nullable0 = _serializer1.UnpackFrom( subReader );
						}
					}
				}
				
				// Only a non-null result is assigned, so a nil item leaves the member as the
				// constructor of the new object left it instead of overwriting it with null.
				if ( nullable0 != null )
				{
					result.@coin_coefficient = nullable0;
				}
				
				// currentIndex advances even when the item was absent, so each later check stays
				// tied to its fixed position.
				currentIndex++;
				global::Comm.Core.Api.Info.Low.Response.Card.Selftraining.Exp.ExpObject nullable1 = null;
				if ( currentIndex < unpackerItemsCount )
				{
					if ( !unpacker.Read() )
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( 1 );
					}
					
					if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
					{
						nullable1 = _serializer2.UnpackFrom( unpacker );
					}
					else
					{
						using ( global::MsgPack.Unpacker subReader = unpacker.ReadSubtree() )
						{
							nullable1 = _serializer2.UnpackFrom( subReader );
						}
					}
				}
				
				if ( nullable1 != null )
				{
					result.@exp = nullable1;
				}
				
				currentIndex++;
				global::Comm.Core.Api.Info.Low.Response.Card.Selftraining.SkillExp.SkillExpObject nullable2 = null;
				if ( currentIndex < unpackerItemsCount )
				{
					if ( !unpacker.Read() )
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( 2 );
					}
					
					if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
					{
						nullable2 = _serializer3.UnpackFrom( unpacker );
					}
					else
					{
						using ( global::MsgPack.Unpacker subReader = unpacker.ReadSubtree() )
						{
							nullable2 = _serializer3.UnpackFrom( subReader );
						}
					}
				}
				
				if ( nullable2 != null )
				{
					result.@skill_exp = nullable2;
				}
				
				currentIndex++;
			}
			else
			{
				// Map form: each of the itemsCount iterations reads one key and then its value. A
				// map with 0 entries returns the fresh object untouched.
				int itemsCount = 0;
				itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount( unpacker );
				for ( int i = 0; i < itemsCount; i++ )
				{
					string memberName = default( string );
					string nullable3 = null;
					// The key must be a string. A nil key throws NewNullIsProhibited instead of
					// reaching the default branch, where it would be skipped.
					nullable3 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Info.Low.Response.Card.Selftraining.SelftrainingObject ), "MemberName" );
					if ( nullable3 != null )
					{
						memberName = nullable3;
					}
					else
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited( "MemberName" );
					}
					
					// Keys are matched exactly, so case matters. If a key repeats, its value is
					// read again, and a later non-null value replaces the earlier one.
					switch( memberName )
					{
						case "skill_exp":
						{
							global::Comm.Core.Api.Info.Low.Response.Card.Selftraining.SkillExp.SkillExpObject nullable4 = null;
							// Unlike the array branch, the value is read without a count check,
							// because a key was just consumed and its value must follow. The index
							// reported on failure is the map entry number i, not a member
							// position.
							if ( !unpacker.Read() )
							{
								throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( i );
							}
							
							
							if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
							{
								nullable4 = _serializer3.UnpackFrom( unpacker );
							}
							else
							{
								using ( global::MsgPack.Unpacker subReader = unpacker.ReadSubtree() )
								{
									nullable4 = _serializer3.UnpackFrom( subReader );
								}
							}
							
							if ( nullable4 != null )
							{
								result.@skill_exp = nullable4;
							}
							break;
						}
						case "exp":
						{
							global::Comm.Core.Api.Info.Low.Response.Card.Selftraining.Exp.ExpObject nullable5 = null;
							if ( !unpacker.Read() )
							{
								throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( i );
							}
							
							
							if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
							{
								nullable5 = _serializer2.UnpackFrom( unpacker );
							}
							else
							{
								using ( global::MsgPack.Unpacker subReader = unpacker.ReadSubtree() )
								{
									nullable5 = _serializer2.UnpackFrom( subReader );
								}
							}
							
							if ( nullable5 != null )
							{
								result.@exp = nullable5;
							}
							break;
						}
						case "coin_coefficient":
						{
							global::Comm.Core.Api.Info.Low.Response.Card.Selftraining.CoinCoefficient.CoinCoefficientObject nullable6 = null;
							if ( !unpacker.Read() )
							{
								throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( i );
							}
							
							
							if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
							{
								nullable6 = _serializer1.UnpackFrom( unpacker );
							}
							else
							{
								using ( global::MsgPack.Unpacker subReader = unpacker.ReadSubtree() )
								{
									nullable6 = _serializer1.UnpackFrom( subReader );
								}
							}
							
							if ( nullable6 != null )
							{
								result.@coin_coefficient = nullable6;
							}
							break;
						}
						// An unrecognized key has its whole value skipped, nested collections
						// included, so a payload with extra members still deserializes and the
						// next key is read correctly.
						default:
						{
							unpacker.Skip();
							break;
						}
					}
				}
			}
			
			// The result is always the instance created at the top, never null, even when no
			// member was set.
			return result;
		}
		
		/// <summary>
		///		Conditional '?:' operator which were used as arguments.
		/// </summary>
		/// <typeparam name="T">The type of the condition and operand.</typeparam>
		/// <param name="condition">The condition.</param>
		/// <param name="whenTrue">The value used when <paramref name="condition"/> is <c>true</c>.</param>
		/// <param name="whenFalse">The value used when <paramref name="condition"/> is <c>false</c>.</param>
		/// <returns>
		///		<paramref name="whenTrue"/> when <paramref name="condition"/> is <c>true</c>;
		///		<paramref name="whenFalse"/> when <paramref name="condition"/> is <c>false</c>.
		/// </returns>
		private static T __Conditional<T>( bool condition, T whenTrue, T whenFalse )
		{
			// Both whenTrue and whenFalse are evaluated by the caller before this method runs,
			// unlike the ?: operator, so a side effect in either argument happens whatever the
			// condition.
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
	#endregion -- Comm_Core_Api_Info_Low_Response_Card_Selftraining_SelftrainingObjectSerializer --


	#region -- Comm_Core_Api_Info_Low_Response_Card_Selftraining_SkillExp_ResultBonus_ResultBonusObjectSerializer --
	/// <summary>
	/// Serializer for <see cref="global::Comm.Core.Api.Info.Low.Response.Card.Selftraining.SkillExp.ResultBonus.ResultBonusObject" />.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public class Comm_Core_Api_Info_Low_Response_Card_Selftraining_SkillExp_ResultBonus_ResultBonusObjectSerializer : global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.Info.Low.Response.Card.Selftraining.SkillExp.ResultBonus.ResultBonusObject>
	{
		/// <summary>
		/// Both members are strings, so this single string serializer writes the map keys and the
		/// member values alike.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<string> _serializer0;
		/// <summary>
		/// Needs only the string serializer from the context, since great and normal are both
		/// strings.
		/// </summary>
		public Comm_Core_Api_Info_Low_Response_Card_Selftraining_SkillExp_ResultBonus_ResultBonusObjectSerializer( global::MsgPack.Serialization.SerializationContext context ) : base( context )
		{
			global::MsgPack.Serialization.PolymorphismSchema schema0 = default( global::MsgPack.Serialization.PolymorphismSchema );
			schema0 = null;
			this._serializer0 = context.GetSerializer<string>( schema0 );
		}
		
		/// <summary>
		/// Writes a map of two entries, great then normal. A header of 2 means four items follow,
		/// and this value order matches the array positions UnpackFromCore reads.
		/// </summary>
		protected override void PackToCore( global::MsgPack.Packer packer, global::Comm.Core.Api.Info.Low.Response.Card.Selftraining.SkillExp.ResultBonus.ResultBonusObject objectTree )
		{
			packer.PackMapHeader( 2 );
			this._serializer0.PackTo( packer, "great" );
			this._serializer0.PackTo( packer, objectTree.great );
			this._serializer0.PackTo( packer, "normal" );
			this._serializer0.PackTo( packer, objectTree.normal );
		}
		
		protected override global::Comm.Core.Api.Info.Low.Response.Card.Selftraining.SkillExp.ResultBonus.ResultBonusObject UnpackFromCore( global::MsgPack.Unpacker unpacker )
		{
			global::Comm.Core.Api.Info.Low.Response.Card.Selftraining.SkillExp.ResultBonus.ResultBonusObject result = null;
			result = new global::Comm.Core.Api.Info.Low.Response.Card.Selftraining.SkillExp.ResultBonus.ResultBonusObject();
			// Array form: position 0 is great and position 1 is normal. UnpackStringValue reads
			// each item itself, so this branch needs no separate Read, missing-item check or
			// subtree handling, unlike the serializers for object-valued members.
			if ( unpacker.IsArrayHeader )
			{
				int currentIndex = 0;
				int unpackerItemsCount = 0;
				unpackerItemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount( unpacker );
				string nullable0 = null;
				if ( currentIndex < unpackerItemsCount )
				{
					nullable0 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Info.Low.Response.Card.Selftraining.SkillExp.ResultBonus.ResultBonusObject ), "System.String great" );
				}
				
				// A nil string leaves great as the new object had it. The same holds for normal
				// below.
				if ( nullable0 != null )
				{
					result.@great = nullable0;
				}
				
				// The index still advances so that normal is tested against position 1 whether or
				// not great was present.
				currentIndex++;
				string nullable1 = null;
				if ( currentIndex < unpackerItemsCount )
				{
					nullable1 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Info.Low.Response.Card.Selftraining.SkillExp.ResultBonus.ResultBonusObject ), "System.String normal" );
				}
				
				if ( nullable1 != null )
				{
					result.@normal = nullable1;
				}
				
				currentIndex++;
			}
			else
			{
				int itemsCount = 0;
				itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount( unpacker );
				// Map form: reads itemsCount key/value pairs. The key is read as a string and must
				// not be nil.
				for ( int i = 0; i < itemsCount; i++ )
				{
					string memberName = default( string );
					string nullable2 = null;
					nullable2 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Info.Low.Response.Card.Selftraining.SkillExp.ResultBonus.ResultBonusObject ), "MemberName" );
					if ( nullable2 != null )
					{
						memberName = nullable2;
					}
					else
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited( "MemberName" );
					}
					
					// Only great and normal are recognized. For a map {normal: "a", great: "b"},
					// the loop assigns normal and then great, which gives the same object as the
					// reverse order.
					switch( memberName )
					{
						case "normal":
						{
							string nullable3 = null;
							nullable3 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Info.Low.Response.Card.Selftraining.SkillExp.ResultBonus.ResultBonusObject ), "System.String normal" );
							if ( nullable3 != null )
							{
								result.@normal = nullable3;
							}
							break;
						}
						case "great":
						{
							string nullable4 = null;
							nullable4 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Info.Low.Response.Card.Selftraining.SkillExp.ResultBonus.ResultBonusObject ), "System.String great" );
							if ( nullable4 != null )
							{
								result.@great = nullable4;
							}
							break;
						}
						default:
						{
							// Any other key has its value skipped so that the next iteration
							// starts on a key.
							unpacker.Skip();
							break;
						}
					}
				}
			}
			
			// Always returns the instance created at the top, even when the input held neither
			// member.
			return result;
		}
		
		/// <summary>
		///		Conditional '?:' operator which were used as arguments.
		/// </summary>
		/// <typeparam name="T">The type of the condition and operand.</typeparam>
		/// <param name="condition">The condition.</param>
		/// <param name="whenTrue">The value used when <paramref name="condition"/> is <c>true</c>.</param>
		/// <param name="whenFalse">The value used when <paramref name="condition"/> is <c>false</c>.</param>
		/// <returns>
		///		<paramref name="whenTrue"/> when <paramref name="condition"/> is <c>true</c>;
		///		<paramref name="whenFalse"/> when <paramref name="condition"/> is <c>false</c>.
		/// </returns>
		private static T __Conditional<T>( bool condition, T whenTrue, T whenFalse )
		{
			// Each argument is evaluated before the call, so the choice here never prevents
			// evaluation of the unused value.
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
	#endregion -- Comm_Core_Api_Info_Low_Response_Card_Selftraining_SkillExp_ResultBonus_ResultBonusObjectSerializer --


	#region -- Comm_Core_Api_Info_Low_Response_Card_Selftraining_SkillExp_SkillExpObjectSerializer --
	/// <summary>
	/// Serializer for <see cref="global::Comm.Core.Api.Info.Low.Response.Card.Selftraining.SkillExp.SkillExpObject" />.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public class Comm_Core_Api_Info_Low_Response_Card_Selftraining_SkillExp_SkillExpObjectSerializer : global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.Info.Low.Response.Card.Selftraining.SkillExp.SkillExpObject>
	{
		/// <summary>
		/// _serializer1 serves both exclusive and rarity_coefficient, which share the
		/// Dictionary&lt;int, int&gt; type. _serializer2 handles the nested result bonus through
		/// the ResultBonusObject serializer.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<string> _serializer0;
		private global::MsgPack.Serialization.MessagePackSerializer<global::System.Collections.Generic.Dictionary<int, int>> _serializer1;
		private global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.Info.Low.Response.Card.Selftraining.SkillExp.ResultBonus.ResultBonusObject> _serializer2;
		/// <summary>
		/// Requests three serializers from the context: one for keys, one shared by both
		/// dictionaries and one for the result bonus.
		/// </summary>
		public Comm_Core_Api_Info_Low_Response_Card_Selftraining_SkillExp_SkillExpObjectSerializer( global::MsgPack.Serialization.SerializationContext context ) : base( context )
		{
			global::MsgPack.Serialization.PolymorphismSchema schema0 = default( global::MsgPack.Serialization.PolymorphismSchema );
			schema0 = null;
			this._serializer0 = context.GetSerializer<string>( schema0 );
			global::MsgPack.Serialization.PolymorphismSchema schema1 = default( global::MsgPack.Serialization.PolymorphismSchema );
			schema1 = null;
			this._serializer1 = context.GetSerializer<global::System.Collections.Generic.Dictionary<int, int>>( schema1 );
			global::MsgPack.Serialization.PolymorphismSchema schema2 = default( global::MsgPack.Serialization.PolymorphismSchema );
			schema2 = null;
			this._serializer2 = context.GetSerializer<global::Comm.Core.Api.Info.Low.Response.Card.Selftraining.SkillExp.ResultBonus.ResultBonusObject>( schema2 );
		}
		
		/// <summary>
		/// Writes exclusive, rarity_coefficient and result_bonus as a map of three entries. The two
		/// dictionaries both go through _serializer1, and the count 3 must match the three
		/// key/value pairs written below.
		/// </summary>
		protected override void PackToCore( global::MsgPack.Packer packer, global::Comm.Core.Api.Info.Low.Response.Card.Selftraining.SkillExp.SkillExpObject objectTree )
		{
			packer.PackMapHeader( 3 );
			this._serializer0.PackTo( packer, "exclusive" );
			this._serializer1.PackTo( packer, objectTree.exclusive );
			this._serializer0.PackTo( packer, "rarity_coefficient" );
			this._serializer1.PackTo( packer, objectTree.rarity_coefficient );
			this._serializer0.PackTo( packer, "result_bonus" );
			this._serializer2.PackTo( packer, objectTree.result_bonus );
		}
		
		protected override global::Comm.Core.Api.Info.Low.Response.Card.Selftraining.SkillExp.SkillExpObject UnpackFromCore( global::MsgPack.Unpacker unpacker )
		{
			global::Comm.Core.Api.Info.Low.Response.Card.Selftraining.SkillExp.SkillExpObject result = null;
			result = new global::Comm.Core.Api.Info.Low.Response.Card.Selftraining.SkillExp.SkillExpObject();
			// Array form: position 0 is exclusive, position 1 is rarity_coefficient and position 2
			// is result_bonus. A dictionary item is itself a MessagePack map, so it normally takes
			// the ReadSubtree path below.
			if ( unpacker.IsArrayHeader )
			{
				int currentIndex = 0;
				int unpackerItemsCount = 0;
				unpackerItemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount( unpacker );
				global::System.Collections.Generic.Dictionary<int, int> nullable0 = null;
				if ( currentIndex < unpackerItemsCount )
				{
					if ( !unpacker.Read() )
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( 0 );
					}
					
					// A non-collection item, such as nil, goes to the dictionary serializer on
					// this reader. A map goes through a subtree, so reading stops at its end and
					// the outer reader can move on to rarity_coefficient.
					if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
					{
						nullable0 = _serializer1.UnpackFrom( unpacker );
					}
					else
					{
						using ( global::MsgPack.Unpacker subReader = unpacker.ReadSubtree() )
						{
							nullable0 = _serializer1.UnpackFrom( subReader );
						}
					}
				}
				
				// A null dictionary is not assigned, so the member keeps whatever the new object
				// already held.
				if ( nullable0 != null )
				{
					result.@exclusive = nullable0;
				}
				
				currentIndex++;
				global::System.Collections.Generic.Dictionary<int, int> nullable1 = null;
				if ( currentIndex < unpackerItemsCount )
				{
					if ( !unpacker.Read() )
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( 1 );
					}
					
					if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
					{
						nullable1 = _serializer1.UnpackFrom( unpacker );
					}
					else
					{
						using ( global::MsgPack.Unpacker subReader = unpacker.ReadSubtree() )
						{
							nullable1 = _serializer1.UnpackFrom( subReader );
						}
					}
				}
				
				if ( nullable1 != null )
				{
					result.@rarity_coefficient = nullable1;
				}
				
				// After this step currentIndex is 2, so result_bonus is read only if the array has
				// at least three items.
				currentIndex++;
				global::Comm.Core.Api.Info.Low.Response.Card.Selftraining.SkillExp.ResultBonus.ResultBonusObject nullable2 = null;
				if ( currentIndex < unpackerItemsCount )
				{
					if ( !unpacker.Read() )
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( 2 );
					}
					
					if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
					{
						nullable2 = _serializer2.UnpackFrom( unpacker );
					}
					else
					{
						using ( global::MsgPack.Unpacker subReader = unpacker.ReadSubtree() )
						{
							nullable2 = _serializer2.UnpackFrom( subReader );
						}
					}
				}
				
				if ( nullable2 != null )
				{
					result.@result_bonus = nullable2;
				}
				
				currentIndex++;
			}
			else
			{
				int itemsCount = 0;
				itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount( unpacker );
				// Map form: reads itemsCount key/value pairs in whatever order they arrive.
				for ( int i = 0; i < itemsCount; i++ )
				{
					string memberName = default( string );
					string nullable3 = null;
					nullable3 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Info.Low.Response.Card.Selftraining.SkillExp.SkillExpObject ), "MemberName" );
					if ( nullable3 != null )
					{
						memberName = nullable3;
					}
					else
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited( "MemberName" );
					}
					
					// The cases are listed in a different order from the packer, which is harmless
					// because each case is chosen by key, not by position.
					switch( memberName )
					{
						case "result_bonus":
						{
							global::Comm.Core.Api.Info.Low.Response.Card.Selftraining.SkillExp.ResultBonus.ResultBonusObject nullable4 = null;
							if ( !unpacker.Read() )
							{
								throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( i );
							}
							
							
							if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
							{
								nullable4 = _serializer2.UnpackFrom( unpacker );
							}
							else
							{
								using ( global::MsgPack.Unpacker subReader = unpacker.ReadSubtree() )
								{
									nullable4 = _serializer2.UnpackFrom( subReader );
								}
							}
							
							if ( nullable4 != null )
							{
								result.@result_bonus = nullable4;
							}
							break;
						}
						// rarity_coefficient and exclusive both decode with _serializer1 and
						// differ only in the member assigned, so swapping the two assignments
						// would exchange the dictionaries without any error.
						case "rarity_coefficient":
						{
							global::System.Collections.Generic.Dictionary<int, int> nullable5 = null;
							if ( !unpacker.Read() )
							{
								throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( i );
							}
							
							
							if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
							{
								nullable5 = _serializer1.UnpackFrom( unpacker );
							}
							else
							{
								using ( global::MsgPack.Unpacker subReader = unpacker.ReadSubtree() )
								{
									nullable5 = _serializer1.UnpackFrom( subReader );
								}
							}
							
							if ( nullable5 != null )
							{
								result.@rarity_coefficient = nullable5;
							}
							break;
						}
						case "exclusive":
						{
							global::System.Collections.Generic.Dictionary<int, int> nullable6 = null;
							if ( !unpacker.Read() )
							{
								throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( i );
							}
							
							
							if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
							{
								nullable6 = _serializer1.UnpackFrom( unpacker );
							}
							else
							{
								using ( global::MsgPack.Unpacker subReader = unpacker.ReadSubtree() )
								{
									nullable6 = _serializer1.UnpackFrom( subReader );
								}
							}
							
							if ( nullable6 != null )
							{
								result.@exclusive = nullable6;
							}
							break;
						}
						default:
						{
							// Unknown keys have their value skipped whole, so a map with one extra
							// entry still sets the three known members.
							unpacker.Skip();
							break;
						}
					}
				}
			}
			
			// The returned instance is the one created at the top, so it is never null.
			return result;
		}
		
		/// <summary>
		///		Conditional '?:' operator which were used as arguments.
		/// </summary>
		/// <typeparam name="T">The type of the condition and operand.</typeparam>
		/// <param name="condition">The condition.</param>
		/// <param name="whenTrue">The value used when <paramref name="condition"/> is <c>true</c>.</param>
		/// <param name="whenFalse">The value used when <paramref name="condition"/> is <c>false</c>.</param>
		/// <returns>
		///		<paramref name="whenTrue"/> when <paramref name="condition"/> is <c>true</c>;
		///		<paramref name="whenFalse"/> when <paramref name="condition"/> is <c>false</c>.
		/// </returns>
		private static T __Conditional<T>( bool condition, T whenTrue, T whenFalse )
		{
			// Because arguments are evaluated eagerly, this method selects a value but never
			// avoids computing the other.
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
	#endregion -- Comm_Core_Api_Info_Low_Response_Card_Selftraining_SkillExp_SkillExpObjectSerializer --


	#region -- Comm_Core_Api_Info_Low_Response_Card_Specialtraining_SpecialtrainingObjectSerializer --
	/// <summary>
	/// Serializer for <see cref="global::Comm.Core.Api.Info.Low.Response.Card.Specialtraining.SpecialtrainingObject" />.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public class Comm_Core_Api_Info_Low_Response_Card_Specialtraining_SpecialtrainingObjectSerializer : global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.Info.Low.Response.Card.Specialtraining.SpecialtrainingObject>
	{
		/// <summary>
		/// add_parameter is a Dictionary&lt;int, int&gt;, and consume_coin maps an int to a
		/// Dictionary&lt;int, int&gt;. So _serializer2 handles two levels of maps, while
		/// _serializer1 handles one.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<string> _serializer0;
		private global::MsgPack.Serialization.MessagePackSerializer<global::System.Collections.Generic.Dictionary<int, int>> _serializer1;
		private global::MsgPack.Serialization.MessagePackSerializer<global::System.Collections.Generic.Dictionary<int, global::System.Collections.Generic.Dictionary<int, int>>> _serializer2;
		/// <summary>
		/// Fetches the key serializer and the one-level and two-level dictionary serializers, each
		/// with a null PolymorphismSchema.
		/// </summary>
		public Comm_Core_Api_Info_Low_Response_Card_Specialtraining_SpecialtrainingObjectSerializer( global::MsgPack.Serialization.SerializationContext context ) : base( context )
		{
			global::MsgPack.Serialization.PolymorphismSchema schema0 = default( global::MsgPack.Serialization.PolymorphismSchema );
			schema0 = null;
			this._serializer0 = context.GetSerializer<string>( schema0 );
			global::MsgPack.Serialization.PolymorphismSchema schema1 = default( global::MsgPack.Serialization.PolymorphismSchema );
			schema1 = null;
			this._serializer1 = context.GetSerializer<global::System.Collections.Generic.Dictionary<int, int>>( schema1 );
			global::MsgPack.Serialization.PolymorphismSchema schema2 = default( global::MsgPack.Serialization.PolymorphismSchema );
			schema2 = null;
			this._serializer2 = context.GetSerializer<global::System.Collections.Generic.Dictionary<int, global::System.Collections.Generic.Dictionary<int, int>>>( schema2 );
		}
		
		/// <summary>
		/// Writes a map of two entries, add_parameter then consume_coin. Keys go through the string
		/// serializer and each value through its dictionary serializer.
		/// </summary>
		protected override void PackToCore( global::MsgPack.Packer packer, global::Comm.Core.Api.Info.Low.Response.Card.Specialtraining.SpecialtrainingObject objectTree )
		{
			packer.PackMapHeader( 2 );
			this._serializer0.PackTo( packer, "add_parameter" );
			this._serializer1.PackTo( packer, objectTree.add_parameter );
			this._serializer0.PackTo( packer, "consume_coin" );
			this._serializer2.PackTo( packer, objectTree.consume_coin );
		}
		
		protected override global::Comm.Core.Api.Info.Low.Response.Card.Specialtraining.SpecialtrainingObject UnpackFromCore( global::MsgPack.Unpacker unpacker )
		{
			global::Comm.Core.Api.Info.Low.Response.Card.Specialtraining.SpecialtrainingObject result = null;
			result = new global::Comm.Core.Api.Info.Low.Response.Card.Specialtraining.SpecialtrainingObject();
			// Array form: position 0 is add_parameter and position 1 is consume_coin. An empty
			// array yields the fresh object with neither member set.
			if ( unpacker.IsArrayHeader )
			{
				int currentIndex = 0;
				int unpackerItemsCount = 0;
				unpackerItemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount( unpacker );
				global::System.Collections.Generic.Dictionary<int, int> nullable0 = null;
				if ( currentIndex < unpackerItemsCount )
				{
					if ( !unpacker.Read() )
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( 0 );
					}
					
					if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
					{
						nullable0 = _serializer1.UnpackFrom( unpacker );
					}
					else
					{
						using ( global::MsgPack.Unpacker subReader = unpacker.ReadSubtree() )
						{
							nullable0 = _serializer1.UnpackFrom( subReader );
						}
					}
				}
				
				if ( nullable0 != null )
				{
					result.@add_parameter = nullable0;
				}
				
				currentIndex++;
				// consume_coin arrives as one nested map. Its subtree covers the outer map and
				// every inner map, so after disposal the outer reader resumes past all of them.
				global::System.Collections.Generic.Dictionary<int, global::System.Collections.Generic.Dictionary<int, int>> nullable1 = null;
				if ( currentIndex < unpackerItemsCount )
				{
					if ( !unpacker.Read() )
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( 1 );
					}
					
					if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
					{
						nullable1 = _serializer2.UnpackFrom( unpacker );
					}
					else
					{
						using ( global::MsgPack.Unpacker subReader = unpacker.ReadSubtree() )
						{
							nullable1 = _serializer2.UnpackFrom( subReader );
						}
					}
				}
				
				// A nil consume_coin item leaves the member as the new object had it.
				if ( nullable1 != null )
				{
					result.@consume_coin = nullable1;
				}
				
				currentIndex++;
			}
			else
			{
				int itemsCount = 0;
				itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount( unpacker );
				// Each iteration consumes one key and its value. For a map of 3 entries where one
				// key is unknown, both members are set and the third value is skipped.
				for ( int i = 0; i < itemsCount; i++ )
				{
					string memberName = default( string );
					string nullable2 = null;
					nullable2 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Info.Low.Response.Card.Specialtraining.SpecialtrainingObject ), "MemberName" );
					if ( nullable2 != null )
					{
						memberName = nullable2;
					}
					else
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited( "MemberName" );
					}
					
					// Only consume_coin and add_parameter are matched. A key that repeats
					// overwrites the member with its later non-null value.
					switch( memberName )
					{
						case "consume_coin":
						{
							global::System.Collections.Generic.Dictionary<int, global::System.Collections.Generic.Dictionary<int, int>> nullable3 = null;
							if ( !unpacker.Read() )
							{
								throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( i );
							}
							
							
							if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
							{
								nullable3 = _serializer2.UnpackFrom( unpacker );
							}
							else
							{
								using ( global::MsgPack.Unpacker subReader = unpacker.ReadSubtree() )
								{
									nullable3 = _serializer2.UnpackFrom( subReader );
								}
							}
							
							if ( nullable3 != null )
							{
								result.@consume_coin = nullable3;
							}
							break;
						}
						case "add_parameter":
						{
							global::System.Collections.Generic.Dictionary<int, int> nullable4 = null;
							if ( !unpacker.Read() )
							{
								throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( i );
							}
							
							
							if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
							{
								nullable4 = _serializer1.UnpackFrom( unpacker );
							}
							else
							{
								using ( global::MsgPack.Unpacker subReader = unpacker.ReadSubtree() )
								{
									nullable4 = _serializer1.UnpackFrom( subReader );
								}
							}
							
							if ( nullable4 != null )
							{
								result.@add_parameter = nullable4;
							}
							break;
						}
						default:
						{
							// Skipping the value of an unknown key keeps the reader aligned on the
							// next key.
							unpacker.Skip();
							break;
						}
					}
				}
			}
			
			// Returns the object even when no member was set, so an empty map gives an instance,
			// never null.
			return result;
		}
		
		/// <summary>
		///		Conditional '?:' operator which were used as arguments.
		/// </summary>
		/// <typeparam name="T">The type of the condition and operand.</typeparam>
		/// <param name="condition">The condition.</param>
		/// <param name="whenTrue">The value used when <paramref name="condition"/> is <c>true</c>.</param>
		/// <param name="whenFalse">The value used when <paramref name="condition"/> is <c>false</c>.</param>
		/// <returns>
		///		<paramref name="whenTrue"/> when <paramref name="condition"/> is <c>true</c>;
		///		<paramref name="whenFalse"/> when <paramref name="condition"/> is <c>false</c>.
		/// </returns>
		private static T __Conditional<T>( bool condition, T whenTrue, T whenFalse )
		{
			// Both branch values are computed before the call, so this method only chooses between
			// them.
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
	#endregion -- Comm_Core_Api_Info_Low_Response_Card_Specialtraining_SpecialtrainingObjectSerializer --

}
#pragma warning restore 618
#pragma warning restore 612
#pragma warning restore 414

#pragma warning disable 1591

namespace MsgPack.Serialization.GeneratedSerializers {
	/// <summary>
	///		Serializer for <see cref="global::Comm.Core.Api.Lesson.Resume.Response.Mission.MissionObject" />.
	/// </summary>
	/// <remarks>
	///		 This class is intended to be used from generated code directly, and should not be used from outside of the generated serializer system.
	/// </remarks>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute( "MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0" )]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public class Comm_Core_Api_Lesson_Resume_Response_Mission_MissionObjectSerializer : global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.Lesson.Resume.Response.Mission.MissionObject> {
		
		/// <summary>
		/// Writes every map key in PackToCore, so each key literal written there must be spelled
		/// exactly like the matching case label in UnpackFromCore, or a round trip loses that
		/// member.
		/// </summary>
		private readonly global::MsgPack.Serialization.MessagePackSerializer<string> _serializer0;
		
		/// <summary>
		/// Writes the three flag values; none of them passes through a nullable form on the way
		/// out.
		/// </summary>
		private readonly global::MsgPack.Serialization.MessagePackSerializer<int> _serializer1;
		
		/// <summary>
		/// Both serializers are looked up once here and kept in readonly fields, so the context is
		/// not asked again on each call; null is passed as the schema, so no polymorphism schema is
		/// supplied for string or int.
		/// </summary>
		public Comm_Core_Api_Lesson_Resume_Response_Mission_MissionObjectSerializer( global::MsgPack.Serialization.SerializationContext context ) : base( context ) {
			global::MsgPack.Serialization.PolymorphismSchema schema0 = default( global::MsgPack.Serialization.PolymorphismSchema );
			schema0 = null;
			this._serializer0 = context.GetSerializer<string>( schema0 );
			global::MsgPack.Serialization.PolymorphismSchema schema1 = default( global::MsgPack.Serialization.PolymorphismSchema );
			schema1 = null;
			this._serializer1 = context.GetSerializer<int>( schema1 );
		}
		
		/// <summary>
		/// The key order here, mission1 through mission3, is also the position order that the array
		/// branch of UnpackFromCore expects.
		/// </summary>
		protected override void PackToCore( global::MsgPack.Packer packer, global::Comm.Core.Api.Lesson.Resume.Response.Mission.MissionObject objectTree ) {
			// A MessagePack map header fixes how many key/value pairs follow, so this 3 must equal
			// the number of pairs written below; adding a member means raising the count as well.
			packer.PackMapHeader( 3 );
				this._serializer0.PackTo( packer, "mission1_clear_flag" );
				this._serializer1.PackTo( packer, objectTree.mission1_clear_flag );
				this._serializer0.PackTo( packer, "mission2_clear_flag" );
				this._serializer1.PackTo( packer, objectTree.mission2_clear_flag );
				this._serializer0.PackTo( packer, "mission3_clear_flag" );
				this._serializer1.PackTo( packer, objectTree.mission3_clear_flag );
		}		
		
		/// <summary>
		/// Starts from a freshly constructed object, so any member that is missing, out of range or
		/// nil in the input keeps whatever value the constructor gave it.
		/// </summary>
		protected override global::Comm.Core.Api.Lesson.Resume.Response.Mission.MissionObject UnpackFromCore( global::MsgPack.Unpacker unpacker ) {
			global::Comm.Core.Api.Lesson.Resume.Response.Mission.MissionObject result = default(global::Comm.Core.Api.Lesson.Resume.Response.Mission.MissionObject);
			result = new global::Comm.Core.Api.Lesson.Resume.Response.Mission.MissionObject();
			// The object's header is tested here without a Read call, so the caller must already
			// have positioned the unpacker on it; an array header selects positional reading, and
			// any other header falls to the keyed branch.
			if ( unpacker.IsArrayHeader )
			{
			var unpacked0 = 0;
			// For an array, the item count is the array length; position 0 is mission1, 1 is
			// mission2 and 2 is mission3.
			var totalItems0 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount( unpacker );
				#region -- mission1_clear_flag --
				global::System.Nullable<int> mission1_clear_flag = default( global::System.Nullable<int> );
				
				
				
				// Each member is read only while its position is below the array length; for a
				// two-item array this guard passes for mission1 (0<2) and mission2 (1<2), but the
				// third test is 2<2, so mission3 stays at its default.
				if ( unpacked0 < totalItems0 )
				{
				mission1_clear_flag = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value( unpacker, typeof( global::Comm.Core.Api.Lesson.Resume.Response.Mission.MissionObject ), "Int32 mission1_clear_flag" );
				}
				
				// When the nullable helper gives back no value, the assignment is skipped, so the
				// property is not overwritten with 0.
				if ( mission1_clear_flag != null )
				{
				result.mission1_clear_flag = mission1_clear_flag.Value;
				}
				
				// The position advances whether or not a value was read, so each later guard tests
				// the correct index.
				unpacked0++;
				#endregion
				#region -- mission2_clear_flag --
				global::System.Nullable<int> mission2_clear_flag = default( global::System.Nullable<int> );
				
				
				
				if ( unpacked0 < totalItems0 )
				{
				mission2_clear_flag = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value( unpacker, typeof( global::Comm.Core.Api.Lesson.Resume.Response.Mission.MissionObject ), "Int32 mission2_clear_flag" );
				}
				
				if ( mission2_clear_flag != null )
				{
				result.mission2_clear_flag = mission2_clear_flag.Value;
				}
				
				unpacked0++;
				#endregion
				#region -- mission3_clear_flag --
				global::System.Nullable<int> mission3_clear_flag = default( global::System.Nullable<int> );
				
				
				
				if ( unpacked0 < totalItems0 )
				{
				mission3_clear_flag = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value( unpacker, typeof( global::Comm.Core.Api.Lesson.Resume.Response.Mission.MissionObject ), "Int32 mission3_clear_flag" );
				}
				
				if ( mission3_clear_flag != null )
				{
				result.mission3_clear_flag = mission3_clear_flag.Value;
				}
				
				// Only three positions are read, so items past the third in a longer array are not
				// consumed by this method.
				unpacked0++;
				#endregion
				
			}
			else
			{
			// In the keyed branch the count is the number of key/value pairs; each pass of the
			// loop reads one key and then exactly one value.
			var totalItems1 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount( unpacker );
			for( var key_0_index = 0; key_0_index < totalItems1; key_0_index++ )
			{
				var key_0 = default( string );
				var key_0_temp = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Lesson.Resume.Response.Mission.MissionObject ), "MemberName" );
				if ( key_0_temp != null )
				{
					key_0 = key_0_temp;
				}
				else
				{
					// A nil key cannot be matched to a member, so it stops deserialization with an
					// exception instead of being skipped.
					throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
				}
				
				// Keys may come in any order, because each case sets only its own member; if a key
				// repeats, as in {"mission1_clear_flag":1, "mission1_clear_flag":0}, the later
				// value wins and the flag ends up 0.
				switch( key_0 )
				{
					case "mission3_clear_flag":
					{
						global::System.Nullable<int> mission3_clear_flag = default( global::System.Nullable<int> );
						mission3_clear_flag = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value( unpacker, typeof( global::Comm.Core.Api.Lesson.Resume.Response.Mission.MissionObject ), "Int32 mission3_clear_flag" );
						
						if ( mission3_clear_flag != null )
						{
						result.mission3_clear_flag = mission3_clear_flag.Value;
						}
						break;
					}
					case "mission2_clear_flag":
					{
						global::System.Nullable<int> mission2_clear_flag = default( global::System.Nullable<int> );
						mission2_clear_flag = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value( unpacker, typeof( global::Comm.Core.Api.Lesson.Resume.Response.Mission.MissionObject ), "Int32 mission2_clear_flag" );
						
						if ( mission2_clear_flag != null )
						{
						result.mission2_clear_flag = mission2_clear_flag.Value;
						}
						break;
					}
					case "mission1_clear_flag":
					{
						global::System.Nullable<int> mission1_clear_flag = default( global::System.Nullable<int> );
						mission1_clear_flag = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value( unpacker, typeof( global::Comm.Core.Api.Lesson.Resume.Response.Mission.MissionObject ), "Int32 mission1_clear_flag" );
						
						if ( mission1_clear_flag != null )
						{
						result.mission1_clear_flag = mission1_clear_flag.Value;
						}
						break;
					}
					default:
					{
						// An unrecognised key still has its value consumed by Skip, so the next
						// pass reads a key and not a leftover value; for example, a
						// "mission4_clear_flag" entry is passed over and the three known flags are
						// still read.
						unpacker.Skip();
						break;
					}
				}
			}
			}
			// An empty array or an empty map returns the freshly constructed object with no
			// members changed.
			return result;
		}
		
		/// <summary>
		/// Returns whenTrue when condition is true and whenFalse otherwise; unlike the ?: operator,
		/// both arguments are evaluated before the call.
		/// </summary>
		private static T __Conditional<T>(bool condition, T whenTrue, T whenFalse) {
			if (condition)
				return whenTrue;
			else
				return whenFalse;
		}	
	}
}

namespace MsgPack.Serialization.GeneratedSerializers {
	/// <summary>
	///		Serializer for <see cref="global::Comm.Core.Api.Lesson.Resume.Response.RankUpEventInfo.RankUpEventInfoObject" />.
	/// </summary>
	/// <remarks>
	///		 This class is intended to be used from generated code directly, and should not be used from outside of the generated serializer system.
	/// </remarks>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute( "MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0" )]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public class Comm_Core_Api_Lesson_Resume_Response_RankUpEventInfo_RankUpEventInfoObjectSerializer : global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.Lesson.Resume.Response.RankUpEventInfo.RankUpEventInfoObject> {
		
		/// <summary>
		/// Writes all four map keys; the case labels in UnpackFromCore must use the same spelling
		/// for a value to survive a round trip.
		/// </summary>
		private readonly global::MsgPack.Serialization.MessagePackSerializer<string> _serializer0;
		
		/// <summary>
		/// Writes the four open-flag values.
		/// </summary>
		private readonly global::MsgPack.Serialization.MessagePackSerializer<int> _serializer1;
		
		/// <summary>
		/// Resolves the string and int serializers once, passing no polymorphism schema, and keeps
		/// them for every later call.
		/// </summary>
		public Comm_Core_Api_Lesson_Resume_Response_RankUpEventInfo_RankUpEventInfoObjectSerializer( global::MsgPack.Serialization.SerializationContext context ) : base( context ) {
			global::MsgPack.Serialization.PolymorphismSchema schema0 = default( global::MsgPack.Serialization.PolymorphismSchema );
			schema0 = null;
			this._serializer0 = context.GetSerializer<string>( schema0 );
			global::MsgPack.Serialization.PolymorphismSchema schema1 = default( global::MsgPack.Serialization.PolymorphismSchema );
			schema1 = null;
			this._serializer1 = context.GetSerializer<int>( schema1 );
		}
		
		/// <summary>
		/// Keys go out in the order friend, program, spot, story, which is also the position order
		/// for the array branch of UnpackFromCore.
		/// </summary>
		protected override void PackToCore( global::MsgPack.Packer packer, global::Comm.Core.Api.Lesson.Resume.Response.RankUpEventInfo.RankUpEventInfoObject objectTree ) {
			// The header promises four pairs, and exactly four key/value pairs follow; the count
			// and the writes must change together.
			packer.PackMapHeader( 4 );
				this._serializer0.PackTo( packer, "friend_open_flag" );
				this._serializer1.PackTo( packer, objectTree.friend_open_flag );
				this._serializer0.PackTo( packer, "program_open_flag" );
				this._serializer1.PackTo( packer, objectTree.program_open_flag );
				this._serializer0.PackTo( packer, "spot_open_flag" );
				this._serializer1.PackTo( packer, objectTree.spot_open_flag );
				this._serializer0.PackTo( packer, "story_open_flag" );
				this._serializer1.PackTo( packer, objectTree.story_open_flag );
		}		
		
		/// <summary>
		/// Accepts the same two layouts as the other serializers in this document, positional array
		/// or keyed map, filling a new object whose members keep their constructor values unless
		/// the input supplies one.
		/// </summary>
		protected override global::Comm.Core.Api.Lesson.Resume.Response.RankUpEventInfo.RankUpEventInfoObject UnpackFromCore( global::MsgPack.Unpacker unpacker ) {
			global::Comm.Core.Api.Lesson.Resume.Response.RankUpEventInfo.RankUpEventInfoObject result = default(global::Comm.Core.Api.Lesson.Resume.Response.RankUpEventInfo.RankUpEventInfoObject);
			result = new global::Comm.Core.Api.Lesson.Resume.Response.RankUpEventInfo.RankUpEventInfoObject();
			if ( unpacker.IsArrayHeader )
			{
			var unpacked0 = 0;
			// Positions are friend_open_flag 0, program_open_flag 1, spot_open_flag 2 and
			// story_open_flag 3.
			var totalItems0 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount( unpacker );
				#region -- friend_open_flag --
				global::System.Nullable<int> friend_open_flag = default( global::System.Nullable<int> );
				
				
				
				// For a one-item array only this first guard passes (0<1); program, spot and story
				// then fail their tests (1<1, 2<1, 3<1) and keep their defaults.
				if ( unpacked0 < totalItems0 )
				{
				friend_open_flag = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value( unpacker, typeof( global::Comm.Core.Api.Lesson.Resume.Response.RankUpEventInfo.RankUpEventInfoObject ), "Int32 friend_open_flag" );
				}
				
				// A nil element produces no value and leaves the property untouched.
				if ( friend_open_flag != null )
				{
				result.friend_open_flag = friend_open_flag.Value;
				}
				
				unpacked0++;
				#endregion
				#region -- program_open_flag --
				global::System.Nullable<int> program_open_flag = default( global::System.Nullable<int> );
				
				
				
				if ( unpacked0 < totalItems0 )
				{
				program_open_flag = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value( unpacker, typeof( global::Comm.Core.Api.Lesson.Resume.Response.RankUpEventInfo.RankUpEventInfoObject ), "Int32 program_open_flag" );
				}
				
				if ( program_open_flag != null )
				{
				result.program_open_flag = program_open_flag.Value;
				}
				
				unpacked0++;
				#endregion
				#region -- spot_open_flag --
				global::System.Nullable<int> spot_open_flag = default( global::System.Nullable<int> );
				
				
				
				if ( unpacked0 < totalItems0 )
				{
				spot_open_flag = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value( unpacker, typeof( global::Comm.Core.Api.Lesson.Resume.Response.RankUpEventInfo.RankUpEventInfoObject ), "Int32 spot_open_flag" );
				}
				
				if ( spot_open_flag != null )
				{
				result.spot_open_flag = spot_open_flag.Value;
				}
				
				unpacked0++;
				#endregion
				#region -- story_open_flag --
				global::System.Nullable<int> story_open_flag = default( global::System.Nullable<int> );
				
				
				
				// The fourth and last guard; elements beyond index 3 are not read here.
				if ( unpacked0 < totalItems0 )
				{
				story_open_flag = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value( unpacker, typeof( global::Comm.Core.Api.Lesson.Resume.Response.RankUpEventInfo.RankUpEventInfoObject ), "Int32 story_open_flag" );
				}
				
				if ( story_open_flag != null )
				{
				result.story_open_flag = story_open_flag.Value;
				}
				
				unpacked0++;
				#endregion
				
			}
			else
			{
			// Each of the map's pairs takes one pass of the loop; with zero pairs the loop body
			// never runs.
			var totalItems1 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount( unpacker );
			for( var key_0_index = 0; key_0_index < totalItems1; key_0_index++ )
			{
				var key_0 = default( string );
				var key_0_temp = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Lesson.Resume.Response.RankUpEventInfo.RankUpEventInfoObject ), "MemberName" );
				if ( key_0_temp != null )
				{
					key_0 = key_0_temp;
				}
				else
				{
					// A nil key ends unpacking with an exception, so a map whose key is nil is
					// rejected rather than ignored.
					throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
				}
				
				// Matching is by exact, case-sensitive string, so "Story_Open_Flag" is not
				// recognised and goes to the default branch.
				switch( key_0 )
				{
					case "story_open_flag":
					{
						global::System.Nullable<int> story_open_flag = default( global::System.Nullable<int> );
						story_open_flag = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value( unpacker, typeof( global::Comm.Core.Api.Lesson.Resume.Response.RankUpEventInfo.RankUpEventInfoObject ), "Int32 story_open_flag" );
						
						if ( story_open_flag != null )
						{
						result.story_open_flag = story_open_flag.Value;
						}
						break;
					}
					case "spot_open_flag":
					{
						global::System.Nullable<int> spot_open_flag = default( global::System.Nullable<int> );
						spot_open_flag = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value( unpacker, typeof( global::Comm.Core.Api.Lesson.Resume.Response.RankUpEventInfo.RankUpEventInfoObject ), "Int32 spot_open_flag" );
						
						if ( spot_open_flag != null )
						{
						result.spot_open_flag = spot_open_flag.Value;
						}
						break;
					}
					case "program_open_flag":
					{
						global::System.Nullable<int> program_open_flag = default( global::System.Nullable<int> );
						program_open_flag = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value( unpacker, typeof( global::Comm.Core.Api.Lesson.Resume.Response.RankUpEventInfo.RankUpEventInfoObject ), "Int32 program_open_flag" );
						
						if ( program_open_flag != null )
						{
						result.program_open_flag = program_open_flag.Value;
						}
						break;
					}
					case "friend_open_flag":
					{
						global::System.Nullable<int> friend_open_flag = default( global::System.Nullable<int> );
						friend_open_flag = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value( unpacker, typeof( global::Comm.Core.Api.Lesson.Resume.Response.RankUpEventInfo.RankUpEventInfoObject ), "Int32 friend_open_flag" );
						
						if ( friend_open_flag != null )
						{
						result.friend_open_flag = friend_open_flag.Value;
						}
						break;
					}
					default:
					{
						// Skip discards the whole value of an unknown key, including any nested
						// array or map, so the loop stays in step with the pairs that follow.
						unpacker.Skip();
						break;
					}
				}
			}
			}
			// Returns the populated object; members that never appeared in the input hold their
			// constructor values.
			return result;
		}
		
		/// <summary>
		/// Picks whenTrue or whenFalse by condition; both argument expressions are evaluated before
		/// it is called.
		/// </summary>
		private static T __Conditional<T>(bool condition, T whenTrue, T whenFalse) {
			if (condition)
				return whenTrue;
			else
				return whenFalse;
		}	
	}
}

namespace MsgPack.Serialization.GeneratedSerializers {
	/// <summary>
	///		Serializer for <see cref="global::Comm.Core.Api.Lesson.Resume.Response.Root" />.
	/// </summary>
	/// <remarks>
	///		 This class is intended to be used from generated code directly, and should not be used from outside of the generated serializer system.
	/// </remarks>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute( "MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0" )]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public class Comm_Core_Api_Lesson_Resume_Response_RootSerializer : global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.Lesson.Resume.Response.Root> {
		
		/// <summary>
		/// Writes every key and also the five string-valued members, so it is used for both keys
		/// and values in PackToCore.
		/// </summary>
		private readonly global::MsgPack.Serialization.MessagePackSerializer<string> _serializer0;
		
		/// <summary>
		/// Serializer for the nested body object, supplied by the context; whatever it writes
		/// becomes the value of the "body" key.
		/// </summary>
		private readonly global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.Lesson.Resume.Response.Main> _serializer1;
		
		/// <summary>
		/// Writes and, through the matching helper, stands for the two integer members,
		/// exception_line and status_code.
		/// </summary>
		private readonly global::MsgPack.Serialization.MessagePackSerializer<int> _serializer2;
		
		/// <summary>
		/// Fetches the three serializers in order; each gets no polymorphism schema, and all three
		/// are kept for the instance's lifetime.
		/// </summary>
		public Comm_Core_Api_Lesson_Resume_Response_RootSerializer( global::MsgPack.Serialization.SerializationContext context ) : base( context ) {
			global::MsgPack.Serialization.PolymorphismSchema schema0 = default( global::MsgPack.Serialization.PolymorphismSchema );
			schema0 = null;
			this._serializer0 = context.GetSerializer<string>( schema0 );
			global::MsgPack.Serialization.PolymorphismSchema schema1 = default( global::MsgPack.Serialization.PolymorphismSchema );
			schema1 = null;
			this._serializer1 = context.GetSerializer<global::Comm.Core.Api.Lesson.Resume.Response.Main>( schema1 );
			global::MsgPack.Serialization.PolymorphismSchema schema2 = default( global::MsgPack.Serialization.PolymorphismSchema );
			schema2 = null;
			this._serializer2 = context.GetSerializer<int>( schema2 );
		}
		
		/// <summary>
		/// Eight members are written in alphabetical key order, body first and status_code last;
		/// that same order defines the positions the array branch of UnpackFromCore reads.
		/// </summary>
		protected override void PackToCore( global::MsgPack.Packer packer, global::Comm.Core.Api.Lesson.Resume.Response.Root objectTree ) {
			// The 8 must match the eight key/value pairs written below; adding or removing a
			// member without changing it would leave a reader expecting the wrong number of pairs.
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
		/// Reads a Root from either layout; the string and int members use the nullable-aware
		/// helpers, while body is handed to the serializer for Main.
		/// </summary>
		protected override global::Comm.Core.Api.Lesson.Resume.Response.Root UnpackFromCore( global::MsgPack.Unpacker unpacker ) {
			global::Comm.Core.Api.Lesson.Resume.Response.Root result = default(global::Comm.Core.Api.Lesson.Resume.Response.Root);
			result = new global::Comm.Core.Api.Lesson.Resume.Response.Root();
			if ( unpacker.IsArrayHeader )
			{
			var unpacked0 = 0;
			// Positions run body 0, dialog_message 1, error_message 2, exception_file 3,
			// exception_line 4, execute_date 5, reason_phrase 6 and status_code 7.
			var totalItems0 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount( unpacker );
				#region -- body --
				global::Comm.Core.Api.Lesson.Resume.Response.Main body = default(global::Comm.Core.Api.Lesson.Resume.Response.Main);
				
				
				if ( unpacked0 < totalItems0 )
				{
					{
						// Unlike the string and int helpers, which take the unpacker as it is,
						// body needs an explicit Read to move onto its value; if the stream ends
						// there, the error names item 0, body's position.
						if ( !unpacker.Read() )
						{
							throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
						}
						// A scalar value such as nil is passed straight to the body serializer on
						// the current unpacker.
						if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
						{
							body = this._serializer1.UnpackFrom( unpacker );
						}
						else
						{
							// When body is an array or map, the serializer gets a reader limited
							// to that nested value, and the using block disposes it before
							// dialog_message is read.
							using ( var subtreeUnpacker = unpacker.ReadSubtree() )
							{
								body = this._serializer1.UnpackFrom( subtreeUnpacker );
							}
						}
					}
				}
				
				// A null body leaves result.body as the constructor set it instead of clearing it.
				if ( body != null )
				{
				result.body = body;
				}
				
				unpacked0++;
				#endregion
				#region -- dialog_message --
				global::System.String dialog_message = default(global::System.String);
				
				
				// For an array of five items, positions 0 to 4 pass their guards, while
				// execute_date, reason_phrase and status_code (5, 6, 7) fail and keep their
				// defaults.
				if ( unpacked0 < totalItems0 )
				{
				dialog_message = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Lesson.Resume.Response.Root ), "System.String dialog_message" );
				}
				
				// A nil string element leaves dialog_message unchanged; an empty string is not
				// null and is assigned.
				if ( dialog_message != null )
				{
				result.dialog_message = dialog_message;
				}
				
				unpacked0++;
				#endregion
				#region -- error_message --
				global::System.String error_message = default(global::System.String);
				
				
				if ( unpacked0 < totalItems0 )
				{
				error_message = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Lesson.Resume.Response.Root ), "System.String error_message" );
				}
				
				if ( error_message != null )
				{
				result.error_message = error_message;
				}
				
				unpacked0++;
				#endregion
				#region -- exception_file --
				global::System.String exception_file = default(global::System.String);
				
				
				if ( unpacked0 < totalItems0 )
				{
				exception_file = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Lesson.Resume.Response.Root ), "System.String exception_file" );
				}
				
				if ( exception_file != null )
				{
				result.exception_file = exception_file;
				}
				
				unpacked0++;
				#endregion
				#region -- exception_line --
				global::System.Nullable<int> exception_line = default( global::System.Nullable<int> );
				
				
				
				// exception_line is read as a nullable int, so nil keeps the existing value
				// instead of storing 0.
				if ( unpacked0 < totalItems0 )
				{
				exception_line = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value( unpacker, typeof( global::Comm.Core.Api.Lesson.Resume.Response.Root ), "Int32 exception_line" );
				}
				
				if ( exception_line != null )
				{
				result.exception_line = exception_line.Value;
				}
				
				unpacked0++;
				#endregion
				#region -- execute_date --
				global::System.String execute_date = default(global::System.String);
				
				
				if ( unpacked0 < totalItems0 )
				{
				execute_date = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Lesson.Resume.Response.Root ), "System.String execute_date" );
				}
				
				if ( execute_date != null )
				{
				result.execute_date = execute_date;
				}
				
				unpacked0++;
				#endregion
				#region -- reason_phrase --
				global::System.String reason_phrase = default(global::System.String);
				
				
				if ( unpacked0 < totalItems0 )
				{
				reason_phrase = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Lesson.Resume.Response.Root ), "System.String reason_phrase" );
				}
				
				if ( reason_phrase != null )
				{
				result.reason_phrase = reason_phrase;
				}
				
				unpacked0++;
				#endregion
				#region -- status_code --
				global::System.Nullable<int> status_code = default( global::System.Nullable<int> );
				
				
				
				// The last positional member; an array with more than eight items has its extra
				// elements left unread by this method.
				if ( unpacked0 < totalItems0 )
				{
				status_code = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value( unpacker, typeof( global::Comm.Core.Api.Lesson.Resume.Response.Root ), "Int32 status_code" );
				}
				
				if ( status_code != null )
				{
				result.status_code = status_code.Value;
				}
				
				unpacked0++;
				#endregion
				
			}
			else
			{
			// The map branch runs once per key/value pair, so the member order in the input does
			// not matter.
			var totalItems1 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount( unpacker );
			for( var key_0_index = 0; key_0_index < totalItems1; key_0_index++ )
			{
				var key_0 = default( string );
				var key_0_temp = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Lesson.Resume.Response.Root ), "MemberName" );
				if ( key_0_temp != null )
				{
					key_0 = key_0_temp;
				}
				else
				{
					// A nil member name throws before any value is read for that pair.
					throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
				}
				
				switch( key_0 )
				{
					// Each case reads exactly one value for its key; if status_code appears twice,
					// the second value replaces the first.
					case "status_code":
					{
						global::System.Nullable<int> status_code = default( global::System.Nullable<int> );
						status_code = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value( unpacker, typeof( global::Comm.Core.Api.Lesson.Resume.Response.Root ), "Int32 status_code" );
						
						if ( status_code != null )
						{
						result.status_code = status_code.Value;
						}
						break;
					}
					case "reason_phrase":
					{
						global::System.String reason_phrase = default(global::System.String);
						reason_phrase = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Lesson.Resume.Response.Root ), "System.String reason_phrase" );
						
						if ( reason_phrase != null )
						{
						result.reason_phrase = reason_phrase;
						}
						break;
					}
					case "execute_date":
					{
						global::System.String execute_date = default(global::System.String);
						execute_date = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Lesson.Resume.Response.Root ), "System.String execute_date" );
						
						if ( execute_date != null )
						{
						result.execute_date = execute_date;
						}
						break;
					}
					case "exception_line":
					{
						global::System.Nullable<int> exception_line = default( global::System.Nullable<int> );
						exception_line = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value( unpacker, typeof( global::Comm.Core.Api.Lesson.Resume.Response.Root ), "Int32 exception_line" );
						
						if ( exception_line != null )
						{
						result.exception_line = exception_line.Value;
						}
						break;
					}
					case "exception_file":
					{
						global::System.String exception_file = default(global::System.String);
						exception_file = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Lesson.Resume.Response.Root ), "System.String exception_file" );
						
						if ( exception_file != null )
						{
						result.exception_file = exception_file;
						}
						break;
					}
					case "error_message":
					{
						global::System.String error_message = default(global::System.String);
						error_message = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Lesson.Resume.Response.Root ), "System.String error_message" );
						
						if ( error_message != null )
						{
						result.error_message = error_message;
						}
						break;
					}
					case "dialog_message":
					{
						global::System.String dialog_message = default(global::System.String);
						dialog_message = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Lesson.Resume.Response.Root ), "System.String dialog_message" );
						
						if ( dialog_message != null )
						{
						result.dialog_message = dialog_message;
						}
						break;
					}
					// Body is matched by key, so it can appear at any pair position.
					case "body":
					{
						global::Comm.Core.Api.Lesson.Resume.Response.Main body = default(global::Comm.Core.Api.Lesson.Resume.Response.Main);
						{
							if ( !unpacker.Read() )
							{
								// Here the error reports the pair's index in the map, not a fixed
								// 0; with body as the third pair, key_0_index is 2.
								throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(key_0_index);
							}
							if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
							{
								body = this._serializer1.UnpackFrom( unpacker );
							}
							else
							{
								// As in the array branch, a nested array or map goes through a
								// subtree reader that is disposed before the next key is read.
								using ( var subtreeUnpacker = unpacker.ReadSubtree() )
								{
									body = this._serializer1.UnpackFrom( subtreeUnpacker );
								}
							}
						}
						
						if ( body != null )
						{
						result.body = body;
						}
						break;
					}
					default:
					{
						// Keys that Root does not declare have their values skipped, so an added
						// response field does not break reading of the known ones.
						unpacker.Skip();
						break;
					}
				}
			}
			}
			// Root comes back with body and every scalar member either filled from the input or
			// left at its constructor value.
			return result;
		}
		
		/// <summary>
		/// Chooses between two already-evaluated values by condition.
		/// </summary>
		private static T __Conditional<T>(bool condition, T whenTrue, T whenFalse) {
			if (condition)
				return whenTrue;
			else
				return whenFalse;
		}	
	}
}

namespace MsgPack.Serialization.GeneratedSerializers {
	/// <summary>
	///		Serializer for <see cref="global::Comm.Core.Api.Lesson.Resume.Response.SpecialLessonAdvEventInfo.SpecialLessonAdvEventInfoObject" />.
	/// </summary>
	/// <remarks>
	///		 This class is intended to be used from generated code directly, and should not be used from outside of the generated serializer system.
	/// </remarks>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute( "MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0" )]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	public class Comm_Core_Api_Lesson_Resume_Response_SpecialLessonAdvEventInfo_SpecialLessonAdvEventInfoObjectSerializer : global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.Lesson.Resume.Response.SpecialLessonAdvEventInfo.SpecialLessonAdvEventInfoObject> {
		
		/// <summary>
		/// Writes each of the four key names during packing.
		/// </summary>
		private readonly global::MsgPack.Serialization.MessagePackSerializer<string> _serializer0;
		
		/// <summary>
		/// Writes the four integer identifier values.
		/// </summary>
		private readonly global::MsgPack.Serialization.MessagePackSerializer<int> _serializer1;
		
		/// <summary>
		/// Looks up the string and int serializers once, with no polymorphism schema, for reuse
		/// across calls.
		/// </summary>
		public Comm_Core_Api_Lesson_Resume_Response_SpecialLessonAdvEventInfo_SpecialLessonAdvEventInfoObjectSerializer( global::MsgPack.Serialization.SerializationContext context ) : base( context ) {
			global::MsgPack.Serialization.PolymorphismSchema schema0 = default( global::MsgPack.Serialization.PolymorphismSchema );
			schema0 = null;
			this._serializer0 = context.GetSerializer<string>( schema0 );
			global::MsgPack.Serialization.PolymorphismSchema schema1 = default( global::MsgPack.Serialization.PolymorphismSchema );
			schema1 = null;
			this._serializer1 = context.GetSerializer<int>( schema1 );
		}
		
		/// <summary>
		/// Writes lesson_episode_id, lesson_episode_name_id, lesson_id and program_id in that
		/// order, the same order the array branch reads them by position.
		/// </summary>
		protected override void PackToCore( global::MsgPack.Packer packer, global::Comm.Core.Api.Lesson.Resume.Response.SpecialLessonAdvEventInfo.SpecialLessonAdvEventInfoObject objectTree ) {
			// Four pairs are announced and four are written; any change to the members must keep
			// the two counts equal.
			packer.PackMapHeader( 4 );
				this._serializer0.PackTo( packer, "lesson_episode_id" );
				this._serializer1.PackTo( packer, objectTree.lesson_episode_id );
				this._serializer0.PackTo( packer, "lesson_episode_name_id" );
				this._serializer1.PackTo( packer, objectTree.lesson_episode_name_id );
				this._serializer0.PackTo( packer, "lesson_id" );
				this._serializer1.PackTo( packer, objectTree.lesson_id );
				this._serializer0.PackTo( packer, "program_id" );
				this._serializer1.PackTo( packer, objectTree.program_id );
		}		
		
		/// <summary>
		/// Builds a new object and fills it from a positional array or a keyed map; identifiers
		/// missing from the input keep their constructor values.
		/// </summary>
		protected override global::Comm.Core.Api.Lesson.Resume.Response.SpecialLessonAdvEventInfo.SpecialLessonAdvEventInfoObject UnpackFromCore( global::MsgPack.Unpacker unpacker ) {
			global::Comm.Core.Api.Lesson.Resume.Response.SpecialLessonAdvEventInfo.SpecialLessonAdvEventInfoObject result = default(global::Comm.Core.Api.Lesson.Resume.Response.SpecialLessonAdvEventInfo.SpecialLessonAdvEventInfoObject);
			result = new global::Comm.Core.Api.Lesson.Resume.Response.SpecialLessonAdvEventInfo.SpecialLessonAdvEventInfoObject();
			if ( unpacker.IsArrayHeader )
			{
			var unpacked0 = 0;
			// Positions are lesson_episode_id 0, lesson_episode_name_id 1, lesson_id 2 and
			// program_id 3.
			var totalItems0 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount( unpacker );
				#region -- lesson_episode_id --
				global::System.Nullable<int> lesson_episode_id = default( global::System.Nullable<int> );
				
				
				
				// With the array [10, 20], lesson_episode_id becomes 10 and lesson_episode_name_id
				// becomes 20; the guards for lesson_id (2<2) and program_id (3<2) fail, so both
				// keep their defaults.
				if ( unpacked0 < totalItems0 )
				{
				lesson_episode_id = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value( unpacker, typeof( global::Comm.Core.Api.Lesson.Resume.Response.SpecialLessonAdvEventInfo.SpecialLessonAdvEventInfoObject ), "Int32 lesson_episode_id" );
				}
				
				// A nil identifier produces no value and the property is left unchanged.
				if ( lesson_episode_id != null )
				{
				result.lesson_episode_id = lesson_episode_id.Value;
				}
				
				unpacked0++;
				#endregion
				#region -- lesson_episode_name_id --
				global::System.Nullable<int> lesson_episode_name_id = default( global::System.Nullable<int> );
				
				
				
				if ( unpacked0 < totalItems0 )
				{
				lesson_episode_name_id = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value( unpacker, typeof( global::Comm.Core.Api.Lesson.Resume.Response.SpecialLessonAdvEventInfo.SpecialLessonAdvEventInfoObject ), "Int32 lesson_episode_name_id" );
				}
				
				if ( lesson_episode_name_id != null )
				{
				result.lesson_episode_name_id = lesson_episode_name_id.Value;
				}
				
				unpacked0++;
				#endregion
				#region -- lesson_id --
				global::System.Nullable<int> lesson_id = default( global::System.Nullable<int> );
				
				
				
				if ( unpacked0 < totalItems0 )
				{
				lesson_id = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value( unpacker, typeof( global::Comm.Core.Api.Lesson.Resume.Response.SpecialLessonAdvEventInfo.SpecialLessonAdvEventInfoObject ), "Int32 lesson_id" );
				}
				
				if ( lesson_id != null )
				{
				result.lesson_id = lesson_id.Value;
				}
				
				unpacked0++;
				#endregion
				#region -- program_id --
				global::System.Nullable<int> program_id = default( global::System.Nullable<int> );
				
				
				
				// The final guard; only four positions are ever read from the array.
				if ( unpacked0 < totalItems0 )
				{
				program_id = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value( unpacker, typeof( global::Comm.Core.Api.Lesson.Resume.Response.SpecialLessonAdvEventInfo.SpecialLessonAdvEventInfoObject ), "Int32 program_id" );
				}
				
				if ( program_id != null )
				{
				result.program_id = program_id.Value;
				}
				
				unpacked0++;
				#endregion
				
			}
			else
			{
			// One key/value pair is handled on each pass, up to the count in the map header.
			var totalItems1 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount( unpacker );
			for( var key_0_index = 0; key_0_index < totalItems1; key_0_index++ )
			{
				var key_0 = default( string );
				var key_0_temp = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Lesson.Resume.Response.SpecialLessonAdvEventInfo.SpecialLessonAdvEventInfoObject ), "MemberName" );
				if ( key_0_temp != null )
				{
					key_0 = key_0_temp;
				}
				else
				{
					// A nil key is rejected with an exception rather than matched or skipped.
					throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
				}
				
				// Key order in the input is irrelevant; a map {"program_id":5, "lesson_id":7} sets
				// those two and leaves both episode identifiers at their defaults.
				switch( key_0 )
				{
					case "program_id":
					{
						global::System.Nullable<int> program_id = default( global::System.Nullable<int> );
						program_id = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value( unpacker, typeof( global::Comm.Core.Api.Lesson.Resume.Response.SpecialLessonAdvEventInfo.SpecialLessonAdvEventInfoObject ), "Int32 program_id" );
						
						if ( program_id != null )
						{
						result.program_id = program_id.Value;
						}
						break;
					}
					case "lesson_id":
					{
						global::System.Nullable<int> lesson_id = default( global::System.Nullable<int> );
						lesson_id = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value( unpacker, typeof( global::Comm.Core.Api.Lesson.Resume.Response.SpecialLessonAdvEventInfo.SpecialLessonAdvEventInfoObject ), "Int32 lesson_id" );
						
						if ( lesson_id != null )
						{
						result.lesson_id = lesson_id.Value;
						}
						break;
					}
					case "lesson_episode_name_id":
					{
						global::System.Nullable<int> lesson_episode_name_id = default( global::System.Nullable<int> );
						lesson_episode_name_id = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value( unpacker, typeof( global::Comm.Core.Api.Lesson.Resume.Response.SpecialLessonAdvEventInfo.SpecialLessonAdvEventInfoObject ), "Int32 lesson_episode_name_id" );
						
						if ( lesson_episode_name_id != null )
						{
						result.lesson_episode_name_id = lesson_episode_name_id.Value;
						}
						break;
					}
					case "lesson_episode_id":
					{
						global::System.Nullable<int> lesson_episode_id = default( global::System.Nullable<int> );
						lesson_episode_id = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value( unpacker, typeof( global::Comm.Core.Api.Lesson.Resume.Response.SpecialLessonAdvEventInfo.SpecialLessonAdvEventInfoObject ), "Int32 lesson_episode_id" );
						
						if ( lesson_episode_id != null )
						{
						result.lesson_episode_id = lesson_episode_id.Value;
						}
						break;
					}
					default:
					{
						// Skip consumes the value of any unrecognised key, keeping the next read
						// aligned on a key.
						unpacker.Skip();
						break;
					}
				}
			}
			}
			// Returns the object whether or not every identifier was present in the input.
			return result;
		}
		
		/// <summary>
		/// Returns whenTrue if condition holds and whenFalse otherwise, after both have been
		/// evaluated.
		/// </summary>
		private static T __Conditional<T>(bool condition, T whenTrue, T whenFalse) {
			if (condition)
				return whenTrue;
			else
				return whenFalse;
		}	
	}
}

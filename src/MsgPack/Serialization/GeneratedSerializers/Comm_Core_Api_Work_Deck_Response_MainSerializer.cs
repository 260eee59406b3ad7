/*
 * Converts a response body holding an array of UDeckWorkspotObject items to and from MessagePack.
 * Packing writes a one-entry map under the key u_deck_workspot. The array itself goes to a
 * serializer obtained from the context. Unpacking accepts map or array form. For the nested value
 * it first advances the reader, then hands the array serializer either the current reader or a
 * subtree reader limited to that collection. A nil or absent value leaves the member as the new
 * object set it.
 */
#pragma warning disable 1591

namespace MsgPack.Serialization.GeneratedSerializers {
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public class Comm_Core_Api_Work_Deck_Response_MainSerializer : MessagePackSerializer<Comm.Core.Api.Work.Deck.Response.Main> {
		
		private MessagePackSerializer<string> _serializer0;
		
		/// <summary>
		/// Serializer for the whole workspot array, resolved from the context so this class never
		/// handles individual elements.
		/// </summary>
		private MessagePackSerializer<Comm.Core.Api.GenericObjects.User.UDeckWorkspot.UDeckWorkspotObject[]> _serializer1;
		
		public Comm_Core_Api_Work_Deck_Response_MainSerializer(global::MsgPack.Serialization.SerializationContext context) : 
				base(context) {
			global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema0 = null;
			this._serializer0 = context.GetSerializer<string>(schema0);
			global::MsgPack.Serialization.PolymorphismSchema schema1 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema1 = null;
			this._serializer1 = context.GetSerializer<Comm.Core.Api.GenericObjects.User.UDeckWorkspot.UDeckWorkspotObject[]>(schema1);
		}
		
		protected override void PackToCore(global::MsgPack.Packer packer, global::Comm.Core.Api.Work.Deck.Response.Main objectTree) {
			// One key/value pair follows; this count must stay in step with the pairs written.
			packer.PackMapHeader(1);
			this._serializer0.PackTo(packer, "u_deck_workspot");
			this._serializer1.PackTo(packer, objectTree.u_deck_workspot);
		}
		
		protected override global::Comm.Core.Api.Work.Deck.Response.Main UnpackFromCore(global::MsgPack.Unpacker unpacker) {
			global::Comm.Core.Api.Work.Deck.Response.Main result = default(global::Comm.Core.Api.Work.Deck.Response.Main);
			result = new global::Comm.Core.Api.Work.Deck.Response.Main();
			if (unpacker.IsArrayHeader) {
				int unpacking = 0;
				int itemsCount = 0;
				itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				global::Comm.Core.Api.GenericObjects.User.UDeckWorkspot.UDeckWorkspotObject[] objectResult0 = default(global::Comm.Core.Api.GenericObjects.User.UDeckWorkspot.UDeckWorkspotObject[]);
				if ((unpacking < itemsCount)) {
					// Read moves onto the value's first token. A false return means the input
					// ended before the expected item, reported as position 0.
					if ((unpacker.Read() == false)) {
						throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
					}
					// A scalar such as nil is passed to the array serializer on the same reader. A
					// collection header gets a subtree reader, so the nested serializer reads only
					// within that collection.
					if (((unpacker.IsArrayHeader == false) 
								&& (unpacker.IsMapHeader == false))) {
						objectResult0 = this._serializer1.UnpackFrom(unpacker);
					}
					else {
						global::MsgPack.Unpacker disposable_unpacker = default(global::MsgPack.Unpacker);
						disposable_unpacker = unpacker.ReadSubtree();
						try {
							objectResult0 = this._serializer1.UnpackFrom(disposable_unpacker);
						}
						finally {
							// The finally disposes the subtree even if the nested unpack throws,
							// so it is always released before the outer reader is used again.
							if ((disposable_unpacker != null)) {
								disposable_unpacker.Dispose();
							}
						}
					}
				}
				// A null result, for example from a nil value, leaves u_deck_workspot untouched.
				if ((objectResult0 != null)) {
					result.u_deck_workspot = objectResult0;
				}
				unpacking = (unpacking + 1);
			}
			else {
				int itemsCount = 0;
				itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				// Map form: each key is read and compared with u_deck_workspot. Any other key's
				// value is skipped so the reader stays aligned.
				for (int i = 0; (i < itemsCount); i = (i + 1)) {
					string unpacked_MemberName = default(string);
					string unpacked_MemberName_nullable = default(string);
					unpacked_MemberName_nullable = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Work.Deck.Response.Main), "MemberName");
					if ((unpacked_MemberName_nullable != null)) {
						unpacked_MemberName = unpacked_MemberName_nullable;
					}
					else {
						throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
					}
					if ((unpacked_MemberName == "u_deck_workspot")) {
						global::Comm.Core.Api.GenericObjects.User.UDeckWorkspot.UDeckWorkspotObject[] objectResult1 = default(global::Comm.Core.Api.GenericObjects.User.UDeckWorkspot.UDeckWorkspotObject[]);
						if ((unpacker.Read() == false)) {
							// Here the missing-item error carries the loop position i, naming
							// which map entry ran short.
							throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
						}
						if (((unpacker.IsArrayHeader == false) 
									&& (unpacker.IsMapHeader == false))) {
							objectResult1 = this._serializer1.UnpackFrom(unpacker);
						}
						else {
							global::MsgPack.Unpacker disposable_unpacker = default(global::MsgPack.Unpacker);
							disposable_unpacker = unpacker.ReadSubtree();
							try {
								objectResult1 = this._serializer1.UnpackFrom(disposable_unpacker);
							}
							finally {
								if ((disposable_unpacker != null)) {
									disposable_unpacker.Dispose();
								}
							}
						}
						if ((objectResult1 != null)) {
							result.u_deck_workspot = objectResult1;
						}
					}
					else {
						// Unknown keys are dropped, value and all.
						unpacker.Skip();
					}
				}
			}
			return result;
		}
		
		private static T __Conditional<T>(bool condition, T whenTrue, T whenFalse) {
			if (condition) {
				return whenTrue;
			}
			else {
				return whenFalse;
			}
		}
	}
}
#pragma warning restore 1591

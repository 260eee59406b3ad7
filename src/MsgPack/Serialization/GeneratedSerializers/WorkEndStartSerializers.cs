/*
 * Converts four message objects to and from MessagePack: the work-end response body (Main) and its
 * envelope (Root), plus the work-start request and response bodies. Each serializer writes its
 * object as a map whose string keys are the property names, emitted in a fixed order. When
 * reading, it accepts either that map form or a positional array form, and the array form assumes
 * the same order the packer writes. Each constructor fetches, once from the shared
 * SerializationContext, the serializers for member types that are not read through UnpackHelpers,
 * and the pack and unpack methods reuse them. Root delegates its body property to whatever
 * serializer the context returns for the end-response Main type.
 */
#pragma warning disable 1591

namespace MsgPack.Serialization.GeneratedSerializers
{
	/// <summary>
	/// Serializes the work-end response body: an int flag, an item-save object, an array of
	/// workspot-character objects, and two item-event objects that share one element type.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public class Comm_Core_Api_Work_End_Response_MainSerializer : MessagePackSerializer<global::Comm.Core.Api.Work.End.Response.Main>
	{
		
		/// <summary>
		/// String serializer that writes every map key in PackToCore; keys are always written as
		/// strings.
		/// </summary>
		private MessagePackSerializer<string> _serializer0;
		
		/// <summary>
		/// Int serializer used only when packing injustice_flag; unpacking reads that int through
		/// UnpackHelpers instead.
		/// </summary>
		private MessagePackSerializer<int> _serializer1;
		
		private MessagePackSerializer<global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject> _serializer2;
		
		private MessagePackSerializer<global::Comm.Core.Api.GenericObjects.User.UWorkspotChara.UWorkspotCharaObject[]> _serializer3;
		
		/// <summary>
		/// One instance serves both work_clear and work_first_clear, since both properties have the
		/// same type.
		/// </summary>
		private MessagePackSerializer<global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject> _serializer4;
		
		/// <summary>
		/// Each member serializer is looked up once here and then reused on every call. A null
		/// PolymorphismSchema requests the context's default serializer for the type, with no
		/// polymorphic type handling.
		/// </summary>
		public Comm_Core_Api_Work_End_Response_MainSerializer(global::MsgPack.Serialization.SerializationContext context) : 
				base(context)
		{
			global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema0 = null;
			this._serializer0 = context.GetSerializer<string>(schema0);
			global::MsgPack.Serialization.PolymorphismSchema schema1 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema1 = null;
			this._serializer1 = context.GetSerializer<int>(schema1);
			global::MsgPack.Serialization.PolymorphismSchema schema2 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema2 = null;
			this._serializer2 = context.GetSerializer<global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject>(schema2);
			global::MsgPack.Serialization.PolymorphismSchema schema3 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema3 = null;
			this._serializer3 = context.GetSerializer<global::Comm.Core.Api.GenericObjects.User.UWorkspotChara.UWorkspotCharaObject[]>(schema3);
			global::MsgPack.Serialization.PolymorphismSchema schema4 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema4 = null;
			this._serializer4 = context.GetSerializer<global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject>(schema4);
		}
		
		/// <summary>
		/// Writes one map entry per property as a key string followed by its value, always in the
		/// order injustice_flag, item_save_info, u_workspot_chara, work_clear, work_first_clear.
		/// The array branch of UnpackFromCore reads positions in this same order.
		/// </summary>
		protected override void PackToCore(global::MsgPack.Packer packer, global::Comm.Core.Api.Work.End.Response.Main objectTree)
		{
			// The header promises exactly five key/value pairs. Adding or removing a property
			// without updating this count would misalign every reader of the stream.
			packer.PackMapHeader(5);
			this._serializer0.PackTo(packer, "injustice_flag");
			this._serializer1.PackTo(packer, objectTree.injustice_flag);
			this._serializer0.PackTo(packer, "item_save_info");
			this._serializer2.PackTo(packer, objectTree.item_save_info);
			this._serializer0.PackTo(packer, "u_workspot_chara");
			this._serializer3.PackTo(packer, objectTree.u_workspot_chara);
			this._serializer0.PackTo(packer, "work_clear");
			this._serializer4.PackTo(packer, objectTree.work_clear);
			this._serializer0.PackTo(packer, "work_first_clear");
			this._serializer4.PackTo(packer, objectTree.work_first_clear);
		}
		
		/// <summary>
		/// Builds a new Main and fills it from either a positional array or a key/value map,
		/// depending on the header the unpacker is already positioned on.
		/// </summary>
		protected override global::Comm.Core.Api.Work.End.Response.Main UnpackFromCore(global::MsgPack.Unpacker unpacker)
		{
			global::Comm.Core.Api.Work.End.Response.Main result = default(global::Comm.Core.Api.Work.End.Response.Main);
			// The object is created before anything is read, so any member that is absent, nil or
			// unknown keeps the value it had after construction.
			result = new global::Comm.Core.Api.Work.End.Response.Main();
			// Array form: element 0 is injustice_flag, 1 is item_save_info, 2 is u_workspot_chara,
			// 3 is work_clear and 4 is work_first_clear. A shorter array fills only the leading
			// members.
			if (unpacker.IsArrayHeader)
			{
				int deserializingMember = 0;
				int itemsCount = default(int);
				// The element count comes from the current header. Each member below is read only
				// while deserializingMember is below it; for example, with a two-element array
				// only injustice_flag and item_save_info are read.
				itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				global::System.Nullable<int> nullable5 = default(global::System.Nullable<int>);
				nullable5 = default(global::System.Nullable<int>);
				if ((deserializingMember < itemsCount)) {
					// For a scalar, the helper advances to the next value and reads it itself, so
					// no separate Read call precedes it. It yields no value for nil.
					nullable5 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Work.End.Response.Main), "Int32 injustice_flag");
				}
				// A nil element leaves injustice_flag untouched instead of overwriting it.
				if (nullable5.HasValue) {
					result.injustice_flag = nullable5.Value;
				}
				deserializingMember = (deserializingMember + 1);
				global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject nullable6 = default(global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject);
				nullable6 = default(global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject);
				if ((deserializingMember < itemsCount)) {
					// For object members, the code moves the unpacker onto the element itself
					// first. A failed Read means the array ended early, and the exception reports
					// position 1.
					if ((unpacker.Read() == false)) {
						throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(1);
					}
					// A scalar (including nil) is handed straight to the member serializer. An
					// array or map is read through a subtree unpacker instead.
					if (((unpacker.IsArrayHeader == false) 
								&& (unpacker.IsMapHeader == false))) {
						nullable6 = this._serializer2.UnpackFrom(unpacker);
					}
					else {
						global::MsgPack.Unpacker subtreeUnpacker6 = default(global::MsgPack.Unpacker);
						subtreeUnpacker6 = null;
						// The subtree unpacker covers only this nested array or map, so the member
						// serializer cannot read past it into the following elements.
						subtreeUnpacker6 = unpacker.ReadSubtree();
						try {
							nullable6 = this._serializer2.UnpackFrom(subtreeUnpacker6);
						}
						finally {
							if ((subtreeUnpacker6 != null)) {
								subtreeUnpacker6.Dispose();
							}
						}
					}
				}
				// Only a non-null result is assigned, so a nil element keeps the constructed value
				// of item_save_info.
				if ((nullable6 != null)) {
					result.item_save_info = nullable6;
				}
				deserializingMember = (deserializingMember + 1);
				global::Comm.Core.Api.GenericObjects.User.UWorkspotChara.UWorkspotCharaObject[] nullable7 = default(global::Comm.Core.Api.GenericObjects.User.UWorkspotChara.UWorkspotCharaObject[]);
				nullable7 = default(global::Comm.Core.Api.GenericObjects.User.UWorkspotChara.UWorkspotCharaObject[]);
				// Element 2 uses the same Read-then-subtree pattern with the array serializer. A
				// nested array header is the usual case here, so it normally goes through
				// ReadSubtree.
				if ((deserializingMember < itemsCount)) {
					if ((unpacker.Read() == false)) {
						throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(2);
					}
					if (((unpacker.IsArrayHeader == false) 
								&& (unpacker.IsMapHeader == false))) {
						nullable7 = this._serializer3.UnpackFrom(unpacker);
					}
					else {
						global::MsgPack.Unpacker subtreeUnpacker7 = default(global::MsgPack.Unpacker);
						subtreeUnpacker7 = null;
						subtreeUnpacker7 = unpacker.ReadSubtree();
						try {
							nullable7 = this._serializer3.UnpackFrom(subtreeUnpacker7);
						}
						finally {
							if ((subtreeUnpacker7 != null)) {
								subtreeUnpacker7.Dispose();
							}
						}
					}
				}
				if ((nullable7 != null)) {
					result.u_workspot_chara = nullable7;
				}
				deserializingMember = (deserializingMember + 1);
				global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject nullable8 = default(global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject);
				nullable8 = default(global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject);
				// Elements 3 and 4 both go through _serializer4. Only the target property and the
				// index reported on a missing item differ.
				if ((deserializingMember < itemsCount)) {
					if ((unpacker.Read() == false)) {
						throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(3);
					}
					if (((unpacker.IsArrayHeader == false) 
								&& (unpacker.IsMapHeader == false))) {
						nullable8 = this._serializer4.UnpackFrom(unpacker);
					}
					else {
						global::MsgPack.Unpacker subtreeUnpacker8 = default(global::MsgPack.Unpacker);
						subtreeUnpacker8 = null;
						subtreeUnpacker8 = unpacker.ReadSubtree();
						try {
							nullable8 = this._serializer4.UnpackFrom(subtreeUnpacker8);
						}
						finally {
							if ((subtreeUnpacker8 != null)) {
								subtreeUnpacker8.Dispose();
							}
						}
					}
				}
				if ((nullable8 != null)) {
					result.work_clear = nullable8;
				}
				deserializingMember = (deserializingMember + 1);
				global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject nullable9 = default(global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject);
				nullable9 = default(global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject);
				// Last positional member. The array must have at least five elements for
				// work_first_clear to be read at all.
				if ((deserializingMember < itemsCount)) {
					if ((unpacker.Read() == false)) {
						throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(4);
					}
					if (((unpacker.IsArrayHeader == false) 
								&& (unpacker.IsMapHeader == false))) {
						nullable9 = this._serializer4.UnpackFrom(unpacker);
					}
					else {
						global::MsgPack.Unpacker subtreeUnpacker9 = default(global::MsgPack.Unpacker);
						subtreeUnpacker9 = null;
						subtreeUnpacker9 = unpacker.ReadSubtree();
						try {
							nullable9 = this._serializer4.UnpackFrom(subtreeUnpacker9);
						}
						finally {
							if ((subtreeUnpacker9 != null)) {
								subtreeUnpacker9.Dispose();
							}
						}
					}
				}
				if ((nullable9 != null)) {
					result.work_first_clear = nullable9;
				}
				deserializingMember = (deserializingMember + 1);
			}
			else {
				// Map form: the count is the number of key/value pairs, and each loop pass reads
				// one key and then exactly one value.
				int itemsCount10 = default(int);
				itemsCount10 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				for (int i = 0; (i < itemsCount10); i = (i + 1))
				{
					string nullable2 = default(string);
					nullable2 = default(string);
					string nullable3 = default(string);
					// Every key must be a string. The helper reads it and leaves the unpacker
					// ready for the value that follows.
					nullable3 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Work.End.Response.Main), "MemberName");
					if ((nullable3 != null)) {
						nullable2 = nullable3;
					}
					else {
						// A nil key cannot be matched to any member, so it is rejected rather than
						// skipped.
						throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
					}
					// Keys are tested with ordinal, case-sensitive string equality, in reverse
					// alphabetical order. Map entries may arrive in any order, and a key repeated
					// in the stream is assigned again, so its last value wins.
					if ((nullable2 == "work_first_clear")) {
						global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject nullable4 = default(global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject);
						nullable4 = default(global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject);
						// In map form the index in the error is the pair number i, not the fixed
						// member position used in the array branch.
						if ((unpacker.Read() == false)) {
							throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
						}
						if (((unpacker.IsArrayHeader == false) 
									&& (unpacker.IsMapHeader == false))) {
							nullable4 = this._serializer4.UnpackFrom(unpacker);
						}
						else {
							global::MsgPack.Unpacker subtreeUnpacker11 = default(global::MsgPack.Unpacker);
							subtreeUnpacker11 = null;
							subtreeUnpacker11 = unpacker.ReadSubtree();
							try {
								nullable4 = this._serializer4.UnpackFrom(subtreeUnpacker11);
							}
							finally {
								if ((subtreeUnpacker11 != null)) {
									subtreeUnpacker11.Dispose();
								}
							}
						}
						if ((nullable4 != null)) {
							result.work_first_clear = nullable4;
						}
					}
					else {
						if ((nullable2 == "work_clear")) {
							global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject nullable12 = default(global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject);
							nullable12 = default(global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject);
							if ((unpacker.Read() == false)) {
								throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
							}
							if (((unpacker.IsArrayHeader == false) 
										&& (unpacker.IsMapHeader == false))) {
								nullable12 = this._serializer4.UnpackFrom(unpacker);
							}
							else {
								global::MsgPack.Unpacker subtreeUnpacker13 = default(global::MsgPack.Unpacker);
								subtreeUnpacker13 = null;
								subtreeUnpacker13 = unpacker.ReadSubtree();
								try {
									nullable12 = this._serializer4.UnpackFrom(subtreeUnpacker13);
								}
								finally {
									if ((subtreeUnpacker13 != null)) {
										subtreeUnpacker13.Dispose();
									}
								}
							}
							if ((nullable12 != null)) {
								result.work_clear = nullable12;
							}
						}
						else {
							// The u_workspot_chara value goes through the same Read-then-subtree
							// steps as in the array branch, so a nested array is read only within
							// its own bounds.
							if ((nullable2 == "u_workspot_chara")) {
								global::Comm.Core.Api.GenericObjects.User.UWorkspotChara.UWorkspotCharaObject[] nullable13 = default(global::Comm.Core.Api.GenericObjects.User.UWorkspotChara.UWorkspotCharaObject[]);
								nullable13 = default(global::Comm.Core.Api.GenericObjects.User.UWorkspotChara.UWorkspotCharaObject[]);
								if ((unpacker.Read() == false)) {
									throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
								}
								if (((unpacker.IsArrayHeader == false) 
											&& (unpacker.IsMapHeader == false))) {
									nullable13 = this._serializer3.UnpackFrom(unpacker);
								}
								else {
									global::MsgPack.Unpacker subtreeUnpacker14 = default(global::MsgPack.Unpacker);
									subtreeUnpacker14 = null;
									subtreeUnpacker14 = unpacker.ReadSubtree();
									try {
										nullable13 = this._serializer3.UnpackFrom(subtreeUnpacker14);
									}
									finally {
										if ((subtreeUnpacker14 != null)) {
											subtreeUnpacker14.Dispose();
										}
									}
								}
								if ((nullable13 != null)) {
									result.u_workspot_chara = nullable13;
								}
							}
							else {
								if ((nullable2 == "item_save_info")) {
									global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject nullable14 = default(global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject);
									nullable14 = default(global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject);
									if ((unpacker.Read() == false)) {
										throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
									}
									if (((unpacker.IsArrayHeader == false) 
												&& (unpacker.IsMapHeader == false))) {
										nullable14 = this._serializer2.UnpackFrom(unpacker);
									}
									else {
										global::MsgPack.Unpacker subtreeUnpacker15 = default(global::MsgPack.Unpacker);
										subtreeUnpacker15 = null;
										subtreeUnpacker15 = unpacker.ReadSubtree();
										try {
											nullable14 = this._serializer2.UnpackFrom(subtreeUnpacker15);
										}
										finally {
											if ((subtreeUnpacker15 != null)) {
												subtreeUnpacker15.Dispose();
											}
										}
									}
									if ((nullable14 != null)) {
										result.item_save_info = nullable14;
									}
								}
								else {
									// injustice_flag is read with the nullable helper, which
									// performs its own read, so no Read call is needed first.
									if ((nullable2 == "injustice_flag")) {
										global::System.Nullable<int> nullable15 = default(global::System.Nullable<int>);
										nullable15 = default(global::System.Nullable<int>);
										nullable15 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Work.End.Response.Main), "Int32 injustice_flag");
										if (nullable15.HasValue) {
											result.injustice_flag = nullable15.Value;
										}
									}
									else {
										// An unrecognized key's value is consumed whole, including
										// any nested array or map, so the next loop pass starts on
										// a key. For example, {"extra": [1,2], "injustice_flag":
										// 3} skips the array and then sets the flag to 3.
										unpacker.Skip();
									}
								}
							}
						}
					}
				}
			}
			return result;
		}
		
		/// <summary>
		/// Returns one of two already-evaluated values. Unlike the ?: operator, both arguments are
		/// computed by the caller before the choice is made.
		/// </summary>
		private static T __Conditional<T>(bool condition, T whenTrue, T whenFalse)
		{
			if (condition) {
				return whenTrue;
			}
			else {
				return whenFalse;
			}
		}
	}
	
	/// <summary>
	/// Serializes the work-end response envelope: the Main body plus status and diagnostic fields,
	/// namely four strings and two ints besides the body.
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	public class Comm_Core_Api_Work_End_Response_RootSerializer : MessagePackSerializer<global::Comm.Core.Api.Work.End.Response.Root>
	{
		
		private MessagePackSerializer<string> _serializer0;
		
		/// <summary>
		/// Serializer for the body property. It is whichever serializer the context supplies for
		/// the end-response Main type.
		/// </summary>
		private MessagePackSerializer<global::Comm.Core.Api.Work.End.Response.Main> _serializer1;
		
		/// <summary>
		/// Int serializer shared by exception_line and status_code when packing.
		/// </summary>
		private MessagePackSerializer<int> _serializer2;
		
		public Comm_Core_Api_Work_End_Response_RootSerializer(global::MsgPack.Serialization.SerializationContext context) : 
				base(context)
		{
			global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema0 = null;
			this._serializer0 = context.GetSerializer<string>(schema0);
			global::MsgPack.Serialization.PolymorphismSchema schema1 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema1 = null;
			this._serializer1 = context.GetSerializer<global::Comm.Core.Api.Work.End.Response.Main>(schema1);
			global::MsgPack.Serialization.PolymorphismSchema schema2 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema2 = null;
			this._serializer2 = context.GetSerializer<int>(schema2);
		}
		
		/// <summary>
		/// Writes eight key/value pairs. Both keys and string values go through _serializer0, and
		/// the body goes through _serializer1 so that its nested map is embedded as a single value.
		/// </summary>
		protected override void PackToCore(global::MsgPack.Packer packer, global::Comm.Core.Api.Work.End.Response.Root objectTree)
		{
			// The count 8 must equal the number of key/value pairs written below. The key order
			// here (body, dialog_message, error_message, exception_file, exception_line,
			// execute_date, reason_phrase, status_code) is the positional order the array branch
			// expects.
			packer.PackMapHeader(8);
			this._serializer0.PackTo(packer, "body");
			this._serializer1.PackTo(packer, objectTree.body);
			this._serializer0.PackTo(packer, "dialog_message");
			this._serializer0.PackTo(packer, objectTree.dialog_message);
			this._serializer0.PackTo(packer, "error_message");
			this._serializer0.PackTo(packer, objectTree.error_message);
			this._serializer0.PackTo(packer, "exception_file");
			this._serializer0.PackTo(packer, objectTree.exception_file);
			this._serializer0.PackTo(packer, "exception_line");
			this._serializer2.PackTo(packer, objectTree.exception_line);
			this._serializer0.PackTo(packer, "execute_date");
			this._serializer0.PackTo(packer, objectTree.execute_date);
			this._serializer0.PackTo(packer, "reason_phrase");
			this._serializer0.PackTo(packer, objectTree.reason_phrase);
			this._serializer0.PackTo(packer, "status_code");
			this._serializer2.PackTo(packer, objectTree.status_code);
		}
		
		/// <summary>
		/// Mirrors the Main reader: a positional array or a key/value map, with absent or nil
		/// members keeping their constructed values.
		/// </summary>
		protected override global::Comm.Core.Api.Work.End.Response.Root UnpackFromCore(global::MsgPack.Unpacker unpacker)
		{
			global::Comm.Core.Api.Work.End.Response.Root result = default(global::Comm.Core.Api.Work.End.Response.Root);
			result = new global::Comm.Core.Api.Work.End.Response.Root();
			if (unpacker.IsArrayHeader)
			{
				int deserializingMember = 0;
				int itemsCount = default(int);
				itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				global::Comm.Core.Api.Work.End.Response.Main nullable3 = default(global::Comm.Core.Api.Work.End.Response.Main);
				nullable3 = default(global::Comm.Core.Api.Work.End.Response.Main);
				// Element 0 is the nested body. It is read with Read plus a subtree unpacker when
				// it is an array or map, so the body serializer cannot consume the string and int
				// elements that follow.
				if ((deserializingMember < itemsCount)) {
					if ((unpacker.Read() == false)) {
						throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
					}
					if (((unpacker.IsArrayHeader == false) 
								&& (unpacker.IsMapHeader == false))) {
						nullable3 = this._serializer1.UnpackFrom(unpacker);
					}
					else {
						global::MsgPack.Unpacker subtreeUnpacker6 = default(global::MsgPack.Unpacker);
						subtreeUnpacker6 = null;
						subtreeUnpacker6 = unpacker.ReadSubtree();
						try {
							nullable3 = this._serializer1.UnpackFrom(subtreeUnpacker6);
						}
						finally {
							if ((subtreeUnpacker6 != null)) {
								subtreeUnpacker6.Dispose();
							}
						}
					}
				}
				if ((nullable3 != null)) {
					result.body = nullable3;
				}
				deserializingMember = (deserializingMember + 1);
				string nullable7 = default(string);
				nullable7 = default(string);
				if ((deserializingMember < itemsCount)) {
					// String members are read by the helper directly. A nil string yields null,
					// and the null check below then skips the assignment.
					nullable7 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Work.End.Response.Root), "System.String dialog_message");
				}
				if ((nullable7 != null)) {
					result.dialog_message = nullable7;
				}
				deserializingMember = (deserializingMember + 1);
				string nullable8 = default(string);
				nullable8 = default(string);
				if ((deserializingMember < itemsCount)) {
					nullable8 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Work.End.Response.Root), "System.String error_message");
				}
				if ((nullable8 != null)) {
					result.error_message = nullable8;
				}
				deserializingMember = (deserializingMember + 1);
				string nullable9 = default(string);
				nullable9 = default(string);
				if ((deserializingMember < itemsCount)) {
					nullable9 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Work.End.Response.Root), "System.String exception_file");
				}
				if ((nullable9 != null)) {
					result.exception_file = nullable9;
				}
				deserializingMember = (deserializingMember + 1);
				global::System.Nullable<int> nullable10 = default(global::System.Nullable<int>);
				nullable10 = default(global::System.Nullable<int>);
				// Element 4 is exception_line, between the exception_file and execute_date
				// strings. Swapping positions here without changing PackToCore would make every
				// following element be read as the wrong type.
				if ((deserializingMember < itemsCount)) {
					nullable10 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Work.End.Response.Root), "Int32 exception_line");
				}
				if (nullable10.HasValue) {
					result.exception_line = nullable10.Value;
				}
				deserializingMember = (deserializingMember + 1);
				string nullable11 = default(string);
				nullable11 = default(string);
				if ((deserializingMember < itemsCount)) {
					nullable11 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Work.End.Response.Root), "System.String execute_date");
				}
				if ((nullable11 != null)) {
					result.execute_date = nullable11;
				}
				deserializingMember = (deserializingMember + 1);
				string nullable12 = default(string);
				nullable12 = default(string);
				if ((deserializingMember < itemsCount)) {
					nullable12 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Work.End.Response.Root), "System.String reason_phrase");
				}
				if ((nullable12 != null)) {
					result.reason_phrase = nullable12;
				}
				deserializingMember = (deserializingMember + 1);
				global::System.Nullable<int> nullable13 = default(global::System.Nullable<int>);
				nullable13 = default(global::System.Nullable<int>);
				// Element 7, status_code, is read only when the array has all eight elements. With
				// seven, status_code keeps its constructed value.
				if ((deserializingMember < itemsCount)) {
					nullable13 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Work.End.Response.Root), "Int32 status_code");
				}
				if (nullable13.HasValue) {
					result.status_code = nullable13.Value;
				}
				deserializingMember = (deserializingMember + 1);
			}
			else {
				// Map form of Root: one key and one value per pass, matched in any order, with
				// unknown keys skipped.
				int itemsCount14 = default(int);
				itemsCount14 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				for (int i = 0; (i < itemsCount14); i = (i + 1))
				{
					string nullable2 = default(string);
					nullable2 = default(string);
					string nullable4 = default(string);
					// A non-string key makes the helper fail. A nil key is rejected just below.
					nullable4 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Work.End.Response.Root), "MemberName");
					if ((nullable4 != null)) {
						nullable2 = nullable4;
					}
					else {
						throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
					}
					// The comparison chain runs in reverse alphabetical order. Since each key is
					// tested against every name until one matches, the order does not change the
					// result.
					if ((nullable2 == "status_code")) {
						global::System.Nullable<int> nullable15 = default(global::System.Nullable<int>);
						nullable15 = default(global::System.Nullable<int>);
						nullable15 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Work.End.Response.Root), "Int32 status_code");
						if (nullable15.HasValue) {
							result.status_code = nullable15.Value;
						}
					}
					else {
						if ((nullable2 == "reason_phrase")) {
							string nullable16 = default(string);
							nullable16 = default(string);
							nullable16 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Work.End.Response.Root), "System.String reason_phrase");
							if ((nullable16 != null)) {
								result.reason_phrase = nullable16;
							}
						}
						else {
							if ((nullable2 == "execute_date")) {
								string nullable17 = default(string);
								nullable17 = default(string);
								nullable17 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Work.End.Response.Root), "System.String execute_date");
								if ((nullable17 != null)) {
									result.execute_date = nullable17;
								}
							}
							else {
								if ((nullable2 == "exception_line")) {
									global::System.Nullable<int> nullable18 = default(global::System.Nullable<int>);
									nullable18 = default(global::System.Nullable<int>);
									nullable18 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Work.End.Response.Root), "Int32 exception_line");
									if (nullable18.HasValue) {
										result.exception_line = nullable18.Value;
									}
								}
								else {
									if ((nullable2 == "exception_file")) {
										string nullable19 = default(string);
										nullable19 = default(string);
										nullable19 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Work.End.Response.Root), "System.String exception_file");
										if ((nullable19 != null)) {
											result.exception_file = nullable19;
										}
									}
									else {
										if ((nullable2 == "error_message")) {
											string nullable20 = default(string);
											nullable20 = default(string);
											nullable20 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Work.End.Response.Root), "System.String error_message");
											if ((nullable20 != null)) {
												result.error_message = nullable20;
											}
										}
										else {
											if ((nullable2 == "dialog_message")) {
												string nullable21 = default(string);
												nullable21 = default(string);
												nullable21 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Work.End.Response.Root), "System.String dialog_message");
												if ((nullable21 != null)) {
													result.dialog_message = nullable21;
												}
											}
											else {
												// The body value may be a nested map. The Read call
												// positions on its header, and the subtree keeps the
												// body serializer inside that map's bounds.
												if ((nullable2 == "body")) {
													global::Comm.Core.Api.Work.End.Response.Main nullable22 = default(global::Comm.Core.Api.Work.End.Response.Main);
													nullable22 = default(global::Comm.Core.Api.Work.End.Response.Main);
													if ((unpacker.Read() == false)) {
														// The reported index is the map pair number i, which
														// can differ from body's array position 0.
														throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
													}
													if (((unpacker.IsArrayHeader == false) 
																&& (unpacker.IsMapHeader == false))) {
														nullable22 = this._serializer1.UnpackFrom(unpacker);
													}
													else {
														global::MsgPack.Unpacker subtreeUnpacker23 = default(global::MsgPack.Unpacker);
														subtreeUnpacker23 = null;
														subtreeUnpacker23 = unpacker.ReadSubtree();
														try {
															nullable22 = this._serializer1.UnpackFrom(subtreeUnpacker23);
														}
														finally {
															if ((subtreeUnpacker23 != null)) {
																subtreeUnpacker23.Dispose();
															}
														}
													}
													if ((nullable22 != null)) {
														result.body = nullable22;
													}
												}
												else {
													// Skipping consumes the unknown key's entire value,
													// so the following key is read from the right
													// position.
													unpacker.Skip();
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
			return result;
		}
		
		/// <summary>
		/// Same selection helper as in the other serializers: both candidate values are computed
		/// before it runs.
		/// </summary>
		private static T __Conditional<T>(bool condition, T whenTrue, T whenFalse)
		{
			if (condition) {
				return whenTrue;
			}
			else {
				return whenFalse;
			}
		}
	}
	/// <summary>
	/// Serializes the work-start request body, which holds two int identifiers.
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	public class Comm_Core_Api_Work_Start_Request_MainSerializer : MessagePackSerializer<global::Comm.Core.Api.Work.Start.Request.Main>
	{
		
		private MessagePackSerializer<string> _serializer0;
		
		/// <summary>
		/// Writes both ids on packing; unpacking reads the ints through UnpackHelpers.
		/// </summary>
		private MessagePackSerializer<int> _serializer1;
		
		public Comm_Core_Api_Work_Start_Request_MainSerializer(global::MsgPack.Serialization.SerializationContext context) : 
				base(context)
		{
			global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema0 = null;
			this._serializer0 = context.GetSerializer<string>(schema0);
			global::MsgPack.Serialization.PolymorphismSchema schema1 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema1 = null;
			this._serializer1 = context.GetSerializer<int>(schema1);
		}
		
		protected override void PackToCore(global::MsgPack.Packer packer, global::Comm.Core.Api.Work.Start.Request.Main objectTree)
		{
			// Two pairs, workarea_id then workspot_id. Array-form input must use this same order.
			packer.PackMapHeader(2);
			this._serializer0.PackTo(packer, "workarea_id");
			this._serializer1.PackTo(packer, objectTree.workarea_id);
			this._serializer0.PackTo(packer, "workspot_id");
			this._serializer1.PackTo(packer, objectTree.workspot_id);
		}
		
		/// <summary>
		/// As an example, the array [7] gives itemsCount 1, so workarea_id becomes 7 and
		/// workspot_id is never read, keeping its constructed value. The array [7, nil] also leaves
		/// workspot_id untouched.
		/// </summary>
		protected override global::Comm.Core.Api.Work.Start.Request.Main UnpackFromCore(global::MsgPack.Unpacker unpacker)
		{
			global::Comm.Core.Api.Work.Start.Request.Main result = default(global::Comm.Core.Api.Work.Start.Request.Main);
			result = new global::Comm.Core.Api.Work.Start.Request.Main();
			if (unpacker.IsArrayHeader)
			{
				int deserializingMember = 0;
				int itemsCount = default(int);
				itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				global::System.Nullable<int> nullable3 = default(global::System.Nullable<int>);
				nullable3 = default(global::System.Nullable<int>);
				if ((deserializingMember < itemsCount)) {
					nullable3 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Work.Start.Request.Main), "Int32 workarea_id");
				}
				if (nullable3.HasValue) {
					result.workarea_id = nullable3.Value;
				}
				deserializingMember = (deserializingMember + 1);
				global::System.Nullable<int> nullable4 = default(global::System.Nullable<int>);
				nullable4 = default(global::System.Nullable<int>);
				if ((deserializingMember < itemsCount)) {
					nullable4 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Work.Start.Request.Main), "Int32 workspot_id");
				}
				if (nullable4.HasValue) {
					result.workspot_id = nullable4.Value;
				}
				deserializingMember = (deserializingMember + 1);
			}
			else {
				int itemsCount5 = default(int);
				itemsCount5 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				// As an example, the map {"workspot_id": 3, "note": "x"} has two pairs: pass 0
				// sets workspot_id to 3, and pass 1 finds no match for "note" and skips its value.
				for (int i = 0; (i < itemsCount5); i = (i + 1))
				{
					string nullable2 = default(string);
					nullable2 = default(string);
					string nullable6 = default(string);
					nullable6 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Work.Start.Request.Main), "MemberName");
					if ((nullable6 != null)) {
						nullable2 = nullable6;
					}
					else {
						throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
					}
					// Names are matched exactly, so "WorkSpot_Id" falls through to Skip and is
					// ignored.
					if ((nullable2 == "workspot_id")) {
						global::System.Nullable<int> nullable7 = default(global::System.Nullable<int>);
						nullable7 = default(global::System.Nullable<int>);
						nullable7 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Work.Start.Request.Main), "Int32 workspot_id");
						if (nullable7.HasValue) {
							result.workspot_id = nullable7.Value;
						}
					}
					else {
						if ((nullable2 == "workarea_id")) {
							global::System.Nullable<int> nullable8 = default(global::System.Nullable<int>);
							nullable8 = default(global::System.Nullable<int>);
							nullable8 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Work.Start.Request.Main), "Int32 workarea_id");
							if (nullable8.HasValue) {
								result.workarea_id = nullable8.Value;
							}
						}
						else {
							// Skip discards the unmatched value so the reader stays aligned on
							// key/value boundaries.
							unpacker.Skip();
						}
					}
				}
			}
			return result;
		}
		
		/// <summary>
		/// Picks whenTrue or whenFalse by condition, after both have already been evaluated.
		/// </summary>
		private static T __Conditional<T>(bool condition, T whenTrue, T whenFalse)
		{
			if (condition) {
				return whenTrue;
			}
			else {
				return whenFalse;
			}
		}
	}
	
	/// <summary>
	/// Serializes the work-start response body, whose single member is the string hash.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public class Comm_Core_Api_Work_Start_Response_MainSerializer : MessagePackSerializer<global::Comm.Core.Api.Work.Start.Response.Main>
	{
		
		private MessagePackSerializer<string> _serializer0;
		
		public Comm_Core_Api_Work_Start_Response_MainSerializer(global::MsgPack.Serialization.SerializationContext context) : 
				base(context)
		{
			global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema0 = null;
			this._serializer0 = context.GetSerializer<string>(schema0);
		}
		
		protected override void PackToCore(global::MsgPack.Packer packer, global::Comm.Core.Api.Work.Start.Response.Main objectTree)
		{
			// A one-pair map, "hash" followed by its value, written with the same string
			// serializer for key and value.
			packer.PackMapHeader(1);
			this._serializer0.PackTo(packer, "hash");
			this._serializer0.PackTo(packer, objectTree.hash);
		}
		
		/// <summary>
		/// Accepts a one-element array or a map. In either form, a nil hash leaves the property at
		/// its constructed value.
		/// </summary>
		protected override global::Comm.Core.Api.Work.Start.Response.Main UnpackFromCore(global::MsgPack.Unpacker unpacker)
		{
			global::Comm.Core.Api.Work.Start.Response.Main result = default(global::Comm.Core.Api.Work.Start.Response.Main);
			result = new global::Comm.Core.Api.Work.Start.Response.Main();
			if (unpacker.IsArrayHeader)
			{
				int deserializingMember = 0;
				int itemsCount = default(int);
				itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				string nullable3 = default(string);
				nullable3 = default(string);
				// An empty array (itemsCount 0) reads nothing and returns the object as
				// constructed.
				if ((deserializingMember < itemsCount)) {
					nullable3 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Work.Start.Response.Main), "System.String hash");
				}
				if ((nullable3 != null)) {
					result.hash = nullable3;
				}
				deserializingMember = (deserializingMember + 1);
			}
			else {
				int itemsCount4 = default(int);
				itemsCount4 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				for (int i = 0; (i < itemsCount4); i = (i + 1))
				{
					string nullable2 = default(string);
					nullable2 = default(string);
					string nullable5 = default(string);
					nullable5 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Work.Start.Response.Main), "MemberName");
					if ((nullable5 != null)) {
						nullable2 = nullable5;
					}
					else {
						throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
					}
					// Only the exact key "hash" is applied. A repeated "hash" key overwrites the
					// earlier value.
					if ((nullable2 == "hash")) {
						string nullable6 = default(string);
						nullable6 = default(string);
						nullable6 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Work.Start.Response.Main), "System.String hash");
						if ((nullable6 != null)) {
							result.hash = nullable6;
						}
					}
					else {
						// Any other key, such as "status", has its value skipped so the next key
						// is read from the right place.
						unpacker.Skip();
					}
				}
			}
			return result;
		}
		
		/// <summary>
		/// Both arguments are evaluated before this helper is entered, so each one's side effects
		/// always happen.
		/// </summary>
		private static T __Conditional<T>(bool condition, T whenTrue, T whenFalse)
		{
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

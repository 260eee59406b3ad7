/*
 * Converts a Root object to and from MessagePack. PackToCore writes Root as an eight-entry map
 * keyed by member name. UnpackFromCore reads it back from either that map or a positional array
 * that uses the same member order. The constructor fetches serializers for string, Main and int
 * from the SerializationContext once and keeps them in fields for later calls. The nested body
 * value is handed to the Main serializer, through a bounded subtree reader whenever it arrives as
 * an array or map. Any member that is missing or nil in the input keeps whatever value the Root
 * constructor gave it.
 */
#pragma warning disable 162

#pragma warning disable 618
#pragma warning disable 612
#pragma warning disable 168
#pragma warning disable 219

using System;
using System.Linq;
using System.Xml.Serialization;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics;
using MsgPack;
using MsgPack.Serialization;

namespace MsgPack.Serialization.GeneratedSerializers
{
	/// <summary>
	/// The base MessagePackSerializer&lt;Root&gt; provides the public PackTo and UnpackFrom entry
	/// points, which dispatch to the two Core overrides below.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public class Comm_Core_Api_Shop_Androidverify_Response_RootSerializer : global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.Shop.Androidverify.Response.Root>
	{
		/// <summary>
		/// Used by PackToCore for every map key and every string member value; the reading side
		/// decodes strings through UnpackHelpers instead.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<string> _serializer0;
		/// <summary>
		/// Serializer for the nested body member, used in both directions.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.Shop.Androidverify.Response.Main> _serializer1;
		/// <summary>
		/// Writes the two int members, exception_line and status_code; reading them goes through
		/// UnpackHelpers as int?.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<int> _serializer2;
		/// <summary>
		/// Each element serializer is resolved once here and cached, so packing and unpacking do no
		/// context lookups; passing a null PolymorphismSchema requests the context's ordinary
		/// serializer for that type.
		/// </summary>
		public Comm_Core_Api_Shop_Androidverify_Response_RootSerializer(global::MsgPack.Serialization.SerializationContext context) : 
				base(context)
		{
			global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema0 = null;
			this._serializer0 = context.GetSerializer<string>(schema0);
			global::MsgPack.Serialization.PolymorphismSchema schema1 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema1 = null;
			this._serializer1 = context.GetSerializer<global::Comm.Core.Api.Shop.Androidverify.Response.Main>(schema1);
			global::MsgPack.Serialization.PolymorphismSchema schema2 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema2 = null;
			this._serializer2 = context.GetSerializer<int>(schema2);
		}
		
		protected override void PackToCore(global::MsgPack.Packer packer, global::Comm.Core.Api.Shop.Androidverify.Response.Root objectTree)
		{
			// The count 8 must equal the number of key/value pairs written below; adding or
			// removing a member means changing both, or a reader will pair keys with the wrong
			// values.
			packer.PackMapHeader(8);
			// Keys are written in ordinal order, body first and status_code last, and that order
			// is also the position order the array branch of UnpackFromCore relies on.
			this._serializer0.PackTo(packer, "body");
			// The Main value is written by its own serializer as the value of the body key.
			this._serializer1.PackTo(packer, objectTree.body);
			this._serializer0.PackTo(packer, "dialog_message");
			this._serializer0.PackTo(packer, objectTree.dialog_message);
			this._serializer0.PackTo(packer, "error_message");
			this._serializer0.PackTo(packer, objectTree.error_message);
			this._serializer0.PackTo(packer, "exception_file");
			this._serializer0.PackTo(packer, objectTree.exception_file);
			this._serializer0.PackTo(packer, "exception_line");
			// The int members always go out as integers, because an int member cannot hold nil.
			this._serializer2.PackTo(packer, objectTree.exception_line);
			this._serializer0.PackTo(packer, "execute_date");
			this._serializer0.PackTo(packer, objectTree.execute_date);
			this._serializer0.PackTo(packer, "reason_phrase");
			this._serializer0.PackTo(packer, objectTree.reason_phrase);
			this._serializer0.PackTo(packer, "status_code");
			this._serializer2.PackTo(packer, objectTree.status_code);
		}
		
		// Deserialize method.
		protected override global::Comm.Core.Api.Shop.Androidverify.Response.Root UnpackFromCore(global::MsgPack.Unpacker unpacker)
		{
			// A new Root is built before anything is read, so every member the input does not
			// supply keeps its constructed value.
			global::Comm.Core.Api.Shop.Androidverify.Response.Root result = default(global::Comm.Core.Api.Shop.Androidverify.Response.Root);
			result = new global::Comm.Core.Api.Shop.Androidverify.Response.Root();
			// An array header selects the positional form, where item i belongs to the i-th member
			// in the order PackToCore writes keys; any other header is handled by the keyed branch
			// below.
			if (unpacker.IsArrayHeader)
			{
				int unpacking0 = 0;
				int unpackingLength0 = 0;
				// unpackingLength0 is the array length, and each member is read only while
				// unpacking0 is below it. For example, with a 3-item array, positions 0 to 2 fill
				// body, dialog_message and error_message; at position 3 the test 3 < 3 fails, so
				// the other five members are left alone.
				unpackingLength0 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				global::Comm.Core.Api.Shop.Androidverify.Response.Main nullable0 = default(global::Comm.Core.Api.Shop.Androidverify.Response.Main);
				if ((unpacking0 < unpackingLength0))
				{
					bool read0 = default(bool);
					// Unlike the helper calls used for the other members, the body slot has to
					// call Read itself to move onto the item; false means the stream ended before
					// item 0.
					read0 = unpacker.Read();
					if ((read0 == false))
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
					}
					
					// A container value gets a subtree reader limited to that array or map, so the
					// Main serializer reads only within the body item; the finally disposes it
					// even if UnpackFrom throws.
					if ((unpacker.IsArrayHeader || unpacker.IsMapHeader))
					{
						global::MsgPack.Unpacker subTreeUnpacker0 = default(global::MsgPack.Unpacker);
						subTreeUnpacker0 = unpacker.ReadSubtree();
						try
						{
							nullable0 = this._serializer1.UnpackFrom(subTreeUnpacker0);
						}
						finally
						{
							if ((subTreeUnpacker0 != null))
							{
								subTreeUnpacker0.Dispose();
							}
							
						}
					}
					else
					{
						// A scalar item here, such as nil, is passed to the Main serializer on the
						// outer unpacker.
						nullable0 = this._serializer1.UnpackFrom(unpacker);
					}
				}
				
				global::Comm.Core.Api.Shop.Androidverify.Response.Main nilCoalescingTemp0 = default(global::Comm.Core.Api.Shop.Androidverify.Response.Main);
				nilCoalescingTemp0 = nullable0;
				// A null result leaves body as constructed rather than overwriting it with null.
				if ((nilCoalescingTemp0 != null))
				{
					result.body = nilCoalescingTemp0;
				}
				
				// The counter advances even when the slot was absent, keeping every later index
				// lined up with its member.
				unpacking0 = (unpacking0 + 1);
				string nullable1 = default(string);
				if ((unpacking0 < unpackingLength0))
				{
					// If this returns null, the check below skips the assignment, so a nil string
					// cannot erase a constructed value.
					nullable1 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Shop.Androidverify.Response.Root), "System.String dialog_message");
				}
				
				string nilCoalescingTemp1 = default(string);
				nilCoalescingTemp1 = nullable1;
				if ((nilCoalescingTemp1 != null))
				{
					result.dialog_message = nilCoalescingTemp1;
				}
				
				unpacking0 = (unpacking0 + 1);
				string nullable2 = default(string);
				if ((unpacking0 < unpackingLength0))
				{
					nullable2 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Shop.Androidverify.Response.Root), "System.String error_message");
				}
				
				string nilCoalescingTemp2 = default(string);
				nilCoalescingTemp2 = nullable2;
				if ((nilCoalescingTemp2 != null))
				{
					result.error_message = nilCoalescingTemp2;
				}
				
				unpacking0 = (unpacking0 + 1);
				string nullable3 = default(string);
				if ((unpacking0 < unpackingLength0))
				{
					nullable3 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Shop.Androidverify.Response.Root), "System.String exception_file");
				}
				
				string nilCoalescingTemp3 = default(string);
				nilCoalescingTemp3 = nullable3;
				if ((nilCoalescingTemp3 != null))
				{
					result.exception_file = nilCoalescingTemp3;
				}
				
				unpacking0 = (unpacking0 + 1);
				// Int members are read as int?, so a nil item can be told apart from 0; only a
				// value with HasValue is copied into the non-nullable member.
				System.Nullable<int> nullable4 = default(System.Nullable<int>);
				if ((unpacking0 < unpackingLength0))
				{
					nullable4 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Shop.Androidverify.Response.Root), "Int32 exception_line");
				}
				
				System.Nullable<int> nilCoalescingTemp4 = default(System.Nullable<int>);
				nilCoalescingTemp4 = nullable4;
				if (nilCoalescingTemp4.HasValue)
				{
					result.exception_line = nilCoalescingTemp4.Value;
				}
				
				unpacking0 = (unpacking0 + 1);
				string nullable5 = default(string);
				if ((unpacking0 < unpackingLength0))
				{
					nullable5 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Shop.Androidverify.Response.Root), "System.String execute_date");
				}
				
				string nilCoalescingTemp5 = default(string);
				nilCoalescingTemp5 = nullable5;
				if ((nilCoalescingTemp5 != null))
				{
					result.execute_date = nilCoalescingTemp5;
				}
				
				unpacking0 = (unpacking0 + 1);
				string nullable6 = default(string);
				if ((unpacking0 < unpackingLength0))
				{
					nullable6 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Shop.Androidverify.Response.Root), "System.String reason_phrase");
				}
				
				string nilCoalescingTemp6 = default(string);
				nilCoalescingTemp6 = nullable6;
				if ((nilCoalescingTemp6 != null))
				{
					result.reason_phrase = nilCoalescingTemp6;
				}
				
				unpacking0 = (unpacking0 + 1);
				System.Nullable<int> nullable7 = default(System.Nullable<int>);
				if ((unpacking0 < unpackingLength0))
				{
					// status_code sits at position 7, the last of the eight positions PackToCore
					// writes.
					nullable7 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Shop.Androidverify.Response.Root), "Int32 status_code");
				}
				
				System.Nullable<int> nilCoalescingTemp7 = default(System.Nullable<int>);
				nilCoalescingTemp7 = nullable7;
				if (nilCoalescingTemp7.HasValue)
				{
					result.status_code = nilCoalescingTemp7.Value;
				}
				
				unpacking0 = (unpacking0 + 1);
			}
			else
			{
				int itemsCount0 = 0;
				// In the keyed form itemsCount0 is the number of key/value pairs, and each pass of
				// the loop reads exactly one key and then its value.
				itemsCount0 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				for (int i0 = 0; (i0 < itemsCount0); i0 = (i0 + 1))
				{
					string key0 = default(string);
					string keyText0 = default(string);
					// Every key must decode as a string; a null key is rejected at once because it
					// could never match a member.
					keyText0 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Shop.Androidverify.Response.Root), "MemberName");
					if ((keyText0 != null))
					{
						key0 = keyText0;
					}
					else
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
					}
					
					// Keys are compared by exact, case-sensitive equality, in the reverse of
					// packing order. Each pair is handled on its own, so entries may arrive in any
					// order. If a key appears twice, the later value replaces the earlier one
					// unless it is nil.
					if ((key0 == "status_code"))
					{
						System.Nullable<int> nullable8 = default(System.Nullable<int>);
						nullable8 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Shop.Androidverify.Response.Root), "Int32 status_code");
						System.Nullable<int> nilCoalescingTemp8 = default(System.Nullable<int>);
						nilCoalescingTemp8 = nullable8;
						if (nilCoalescingTemp8.HasValue)
						{
							result.status_code = nilCoalescingTemp8.Value;
						}
						
					}
					else
					{
						if ((key0 == "reason_phrase"))
						{
							string nullable9 = default(string);
							nullable9 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Shop.Androidverify.Response.Root), "System.String reason_phrase");
							string nilCoalescingTemp9 = default(string);
							nilCoalescingTemp9 = nullable9;
							if ((nilCoalescingTemp9 != null))
							{
								result.reason_phrase = nilCoalescingTemp9;
							}
							
						}
						else
						{
							if ((key0 == "execute_date"))
							{
								string nullable10 = default(string);
								nullable10 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Shop.Androidverify.Response.Root), "System.String execute_date");
								string nilCoalescingTemp10 = default(string);
								nilCoalescingTemp10 = nullable10;
								if ((nilCoalescingTemp10 != null))
								{
									result.execute_date = nilCoalescingTemp10;
								}
								
							}
							else
							{
								if ((key0 == "exception_line"))
								{
									System.Nullable<int> nullable11 = default(System.Nullable<int>);
									nullable11 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Shop.Androidverify.Response.Root), "Int32 exception_line");
									System.Nullable<int> nilCoalescingTemp11 = default(System.Nullable<int>);
									nilCoalescingTemp11 = nullable11;
									if (nilCoalescingTemp11.HasValue)
									{
										result.exception_line = nilCoalescingTemp11.Value;
									}
									
								}
								else
								{
									if ((key0 == "exception_file"))
									{
										string nullable12 = default(string);
										nullable12 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Shop.Androidverify.Response.Root), "System.String exception_file");
										string nilCoalescingTemp12 = default(string);
										nilCoalescingTemp12 = nullable12;
										if ((nilCoalescingTemp12 != null))
										{
											result.exception_file = nilCoalescingTemp12;
										}
										
									}
									else
									{
										if ((key0 == "error_message"))
										{
											string nullable13 = default(string);
											nullable13 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Shop.Androidverify.Response.Root), "System.String error_message");
											string nilCoalescingTemp13 = default(string);
											nilCoalescingTemp13 = nullable13;
											if ((nilCoalescingTemp13 != null))
											{
												result.error_message = nilCoalescingTemp13;
											}
											
										}
										else
										{
											if ((key0 == "dialog_message"))
											{
												string nullable14 = default(string);
												nullable14 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Shop.Androidverify.Response.Root), "System.String dialog_message");
												string nilCoalescingTemp14 = default(string);
												nilCoalescingTemp14 = nullable14;
												if ((nilCoalescingTemp14 != null))
												{
													result.dialog_message = nilCoalescingTemp14;
												}
												
											}
											else
											{
												if ((key0 == "body"))
												{
													global::Comm.Core.Api.Shop.Androidverify.Response.Main nullable15 = default(global::Comm.Core.Api.Shop.Androidverify.Response.Main);
													bool read1 = default(bool);
													// Read moves onto the body value; a false result
													// reports the loop index as the missing item, so a
													// map that ends while reading its third pair reports
													// item 2.
													read1 = unpacker.Read();
													if ((read1 == false))
													{
														throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i0);
													}
													
													// As in the positional branch, a container value is
													// read through a disposable subtree reader and a
													// scalar is read from the outer unpacker.
													if ((unpacker.IsArrayHeader || unpacker.IsMapHeader))
													{
														global::MsgPack.Unpacker subTreeUnpacker1 = default(global::MsgPack.Unpacker);
														subTreeUnpacker1 = unpacker.ReadSubtree();
														try
														{
															nullable15 = this._serializer1.UnpackFrom(subTreeUnpacker1);
														}
														finally
														{
															if ((subTreeUnpacker1 != null))
															{
																subTreeUnpacker1.Dispose();
															}
															
														}
													}
													else
													{
														nullable15 = this._serializer1.UnpackFrom(unpacker);
													}
													
													global::Comm.Core.Api.Shop.Androidverify.Response.Main nilCoalescingTemp15 = default(global::Comm.Core.Api.Shop.Androidverify.Response.Main);
													nilCoalescingTemp15 = nullable15;
													// A null Main leaves body untouched, just as nil
													// strings and ints do.
													if ((nilCoalescingTemp15 != null))
													{
														result.body = nilCoalescingTemp15;
													}
													
												}
												else
												{
													// The value of an unrecognised key is skipped, so
													// extra fields do not break the read and the
													// unpacker is left on the next key.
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
			
			// The returned Root holds every matched, non-nil value; all other members are as the
			// constructor left them.
			return result;
		}
		
		/// <summary>
		/// Returns whenTrue when condition holds and whenFalse otherwise; as an ordinary method
		/// call it evaluates both arguments before running, unlike the ?: operator.
		/// </summary>
		private static T __Conditional<T>(bool condition, T whenTrue, T whenFalse)
		{
			if (condition)
			{
				return whenTrue;
			}
			
			return whenFalse;
		}
	}
}

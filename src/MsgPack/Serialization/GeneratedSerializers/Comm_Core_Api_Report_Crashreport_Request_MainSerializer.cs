/*
 * Converts Comm.Core.Api.Report.Crashreport.Request.Main, whose only member is the report string,
 * to and from MessagePack. Packing writes a one-entry map. Unpacking reads either that map or a
 * one-item positional array. The constructor's string serializer writes both the key and the
 * value, while UnpackFromCore reads through UnpackHelpers into a new Main, so a missing or nil
 * report keeps the constructor's value.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using MsgPack;
using MsgPack.Serialization;

namespace MsgPack.Serialization.GeneratedSerializers {
	/// <summary>
	///		Serializer implementation for <see cref="T:Comm.Core.Api.Report.Crashreport.Request.Main"/>.
	/// </summary>
	/// <remarks>
	///		<note tyep="caution">
	///			This class is intended for MsgPack for CLI internal use.
	///			Do not use this class from your application directly.
	///			Any backward compatibility does not assured for this reason.
	///		</note>
	///	</remarks>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	public class Comm_Core_Api_Report_Crashreport_Request_MainSerializer : MessagePackSerializer<global::Comm.Core.Api.Report.Crashreport.Request.Main> {
		
		/// <summary>
		/// Writes the "report" key and the report value alike; unpacking does not use it.
		/// </summary>
		private MessagePackSerializer<global::System.String> _serializer0;
		
		public Comm_Core_Api_Report_Crashreport_Request_MainSerializer(global::MsgPack.Serialization.SerializationContext context) : 
				base(context) {
			global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema0 = null;
			this._serializer0 = context.GetSerializer<global::System.String>(schema0);
		}
		
		protected override void PackToCore(global::MsgPack.Packer packer, global::Comm.Core.Api.Report.Crashreport.Request.Main objectTree) {
			// Exactly one pair follows, so the header is 1; it must change along with any added
			// member.
			packer.PackMapHeader(1);
			this._serializer0.PackTo(packer, "report");
			this._serializer0.PackTo(packer, objectTree.report);
		}
		
		protected override global::Comm.Core.Api.Report.Crashreport.Request.Main UnpackFromCore(global::MsgPack.Unpacker unpacker) {
			global::Comm.Core.Api.Report.Crashreport.Request.Main result = default(global::Comm.Core.Api.Report.Crashreport.Request.Main);
			result = new global::Comm.Core.Api.Report.Crashreport.Request.Main();
			// Array form: position 0 is report, and an empty array (itemsCount 0) reads nothing
			// and returns the default object.
			if (unpacker.IsArrayHeader) {
				int nullableItemsCount = default(int);
				nullableItemsCount = 0;
				int itemsCount = default(int);
				itemsCount = UnpackHelpers.GetItemsCount(unpacker);
				global::System.String nullable_report = default(global::System.String);
				if (nullableItemsCount < itemsCount) {
					nullable_report = UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Report.Crashreport.Request.Main), "System.String report");
				}
				// A nil report is not copied, leaving the constructor's value.
				if (nullable_report != null) {
					result.report = nullable_report;
				}
				nullableItemsCount++;
			} else {
				int memberCount = default(int);
				memberCount = UnpackHelpers.GetItemsCount(unpacker);
				for (int i = 0; i < memberCount; i++) {
					string nullable_memberName = default(string);
					string nullable_memberName2 = default(string);
					// Each map key must be a non-nil string; a nil key throws.
					nullable_memberName2 = UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Report.Crashreport.Request.Main), "MemberName");
					if (nullable_memberName2 != null) {
						nullable_memberName = nullable_memberName2;
					} else {
						throw SerializationExceptions.NewNullIsProhibited("MemberName");
					}
					// Exact, case-sensitive comparison; a repeated "report" key lets a later
					// non-nil value replace the earlier one.
					if ((nullable_memberName == "report")) {
						global::System.String nullable_report2 = default(global::System.String);
						nullable_report2 = UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Report.Crashreport.Request.Main), "System.String report");
						if (nullable_report2 != null) {
							result.report = nullable_report2;
						}
					} else {
						// Values under unknown keys are skipped so the loop stays positioned on
						// keys.
						unpacker.Skip();
					}
				}
			}
			return result;
		}
		
		private static T __Conditional<T>(bool condition, T whenTrue, T whenFalse) {
			if (condition) {
				return whenTrue;
			} else {
				return whenFalse;
			}
		}
	}
}

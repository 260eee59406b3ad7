/*
 * Builds a MessagePack serializer for the Performance Retire request Main type. A fresh context
 * gets a single override, for Main itself, and the library's Get returns the Main serializer from
 * it. Unlike the response factories, the top-level type here is Main rather than Root.
 */
namespace Comm.MsgPackCustomSerializer.Performance.Retire.Request
{
	public class MsgPackSerializer
	{
		/// <summary>
		/// <code>Main</code>のシリアライザを生成します。
		/// </summary>
		/// <value><code>Main</code>のシリアライザ</value>
		/// <returns>MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.Performance.Retire.Request.Main></returns>
		public static MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.Performance.Retire.Request.Main> GetSerializer ()
		{
			var serializationContext = 
				new MsgPack.Serialization.SerializationContext ();
			serializationContext.Serializers.RegisterOverride (
				new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Performance_Retire_Request_MainSerializer (serializationContext)
			);
			return MsgPack.Serialization.MessagePackSerializer.Get<Comm.Core.Api.Performance.Retire.Request.Main> (serializationContext);
		}
	}
}

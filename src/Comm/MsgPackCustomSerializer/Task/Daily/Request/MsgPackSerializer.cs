/*
 * Builds the MessagePack serializer for the daily-mission task request, using a fresh context that
 * holds its single generated serializer.
 */
namespace Comm.MsgPackCustomSerializer.Task.Daily.Request
{
	public class MsgPackSerializer
	{
		/// <summary>
		///	<para>デイリーミッションタスク取得</para>
		///	<para>Class: <see cref="Comm.Core.Api.Task.Daily.Request.Main"/></para>
		/// </summary>
		public static MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.Task.Daily.Request.Main> GetSerializer()
		{
			MsgPack.Serialization.SerializationContext __context = new MsgPack.Serialization.SerializationContext();
			// One registration is enough here, but each call still builds a new context and
			// serializer, so callers should reuse the result.
			__context.Serializers.RegisterOverride<global::Comm.Core.Api.Task.Daily.Request.Main>( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Task_Daily_Request_MainSerializer( __context ) );
			return MsgPack.Serialization.MessagePackSerializer.Get<global::Comm.Core.Api.Task.Daily.Request.Main>( __context );
		}
	}
}

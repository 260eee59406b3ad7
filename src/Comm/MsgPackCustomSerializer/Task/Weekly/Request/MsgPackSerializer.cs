/*
 * Builds a serializer for the Weekly task request type Main on a fresh context, using Main's
 * generated serializer in place of a library-built one.
 */
using MsgPack;
using MsgPack.Serialization;
using GeneratedSerializers = MsgPack.Serialization.GeneratedSerializers;
using Comm.MsgPackCustomSerializer.Task.Weekly.Request;
using Comm.Core.Api.Task.Weekly.Request;

namespace Comm.MsgPackCustomSerializer.Task.Weekly.Request
{
	/// <summary>
	/// MsgPackのシリアライザ取得クラス定義
	/// </summary>
	public class MsgPackSerializer
	{
		public static MessagePackSerializer<Main> GetSerializer()
		{
			var context = new SerializationContext();

			// Only Main is overridden here.
			context.Serializers.RegisterOverride<Main>(new GeneratedSerializers.Comm_Core_Api_Task_Weekly_Request_MainSerializer(context));


			return MessagePackSerializer.Get<Main>(context);

		}
	}
}

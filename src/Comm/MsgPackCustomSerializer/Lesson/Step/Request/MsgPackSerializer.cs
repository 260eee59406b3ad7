/*
 * Builds a MessagePack serializer for the lesson step request Main object by registering its
 * generated serializer on a new context and fetching it back.
 */
#pragma warning disable 168,1591
#pragma warning disable 218,162,618
namespace Comm.MsgPackCustomSerializer.Lesson.Step.Request
{
	using System.Security;
	using MsgPack;

	public class MsgPackSerializer
	{
	    public MsgPackSerializer()
	    {
	    }

	    public static global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.Lesson.Step.Request.Main> GetSerializer()
	    {
	        var context = new global::MsgPack.Serialization.SerializationContext();
	        context.Serializers.RegisterOverride<global::Comm.Core.Api.Lesson.Step.Request.Main>(new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Lesson_Step_Request_MainSerializer(context));
	        // Get returns the Main override registered just above, and each call creates a fresh
	        // context.
	        return global::MsgPack.Serialization.MessagePackSerializer.Get<global::Comm.Core.Api.Lesson.Step.Request.Main>(context);
	    }
	}

}
#pragma warning restore 168,1591
#pragma warning restore 218,162,618

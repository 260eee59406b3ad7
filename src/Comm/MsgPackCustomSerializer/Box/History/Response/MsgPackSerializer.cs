/*
 * Builds a serializer for Comm.Core.Api.Box.History.Response.Root in a new context. It registers
 * UBoxHistoryObject, then Main, then Root, and returns the Root serializer. Every call creates new
 * instances.
 */
namespace Comm.MsgPackCustomSerializer.Box.History.Response
{
    using Comm.Core.Api.Box.History.Response;
    using Comm.Core.Api.GenericObjects.User.UBoxHistory;
    using MsgPack;
    using MsgPack.Serialization;
    using MsgPack.Serialization.GeneratedSerializers;

    public class MsgPackSerializer
    {
        public static MessagePackSerializer<Root> GetSerializer()
        {
            SerializationContext context = new SerializationContext();
            // The innermost type is registered first. Serializers built later with this context
            // can then find the ones registered before them.
            context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UBoxHistory.UBoxHistoryObject>(new Comm_Core_Api_GenericObjects_User_UBoxHistory_UBoxHistoryObjectSerializer(context));
            context.Serializers.RegisterOverride<Comm.Core.Api.Box.History.Response.Main>(new Comm_Core_Api_Box_History_Response_MainSerializer(context));
            context.Serializers.RegisterOverride<Comm.Core.Api.Box.History.Response.Root>(new Comm_Core_Api_Box_History_Response_RootSerializer(context));
            return MessagePackSerializer.Get<Comm.Core.Api.Box.History.Response.Root>(context);
        }
    }
}

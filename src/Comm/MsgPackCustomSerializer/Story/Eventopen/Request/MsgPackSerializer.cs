namespace Comm.MsgPackCustomSerializer.Story.Eventopen.Request{
    using MsgPack;
    using MsgPack.Serialization;

    /// <summary>
    /// Builds the encoder for the request that opens an event story, using a private context that
    /// holds only that request's generated serializer.
    /// </summary>
    public class MsgPackSerializer
    {
        /// <summary>
        /// Obtains a serializer for <see cref="Comm.Core.Api.Story.Eventopen.Request.Main"/>.
        /// </summary>
        /// <returns>A serializer for <see cref="Comm.Core.Api.Story.Eventopen.Request.Main"/>. This value will not be <c>null</c>.</returns>
        public static MessagePackSerializer<Comm.Core.Api.Story.Eventopen.Request.Main> GetSerializer()
        {
            // This context is new on every call, so the override never touches the shared default
            // context and cannot leak into other message types.
            var context = new SerializationContext();
            context.Serializers.RegisterOverride( new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Story_Eventopen_Request_MainSerializer( context ) );
            return MsgPack.Serialization.MessagePackSerializer.Get<Comm.Core.Api.Story.Eventopen.Request.Main>( context );
        }
    }
}

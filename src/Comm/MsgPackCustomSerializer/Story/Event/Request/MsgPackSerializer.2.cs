namespace Comm.MsgPackCustomSerializer.Story.Event.Request{
    using MsgPack;
    using MsgPack.Serialization;

    /// <summary>
    /// Builds the encoder for the story-event episode request from a private context holding only
    /// that request's generated serializer.
    /// </summary>
    public class MsgPackSerializer
    {
        /// <summary>
        /// Obtains a serializer for <see cref="Comm.Core.Api.Story.Event.Request.Main"/>.
        /// </summary>
        /// <returns>A serializer for <see cref="Comm.Core.Api.Story.Event.Request.Main"/>. This value will not be <c>null</c>.</returns>
        public static MessagePackSerializer<Comm.Core.Api.Story.Event.Request.Main> GetSerializer()
        {
            // A fresh context per call keeps these overrides out of the shared default context, so
            // the result is only ever built from the generated code named here.
            var context = new SerializationContext();
            context.Serializers.RegisterOverride( new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Story_Event_Request_MainSerializer( context ) );
            return MsgPack.Serialization.MessagePackSerializer.Get<Comm.Core.Api.Story.Event.Request.Main>( context );
        }
    }
}

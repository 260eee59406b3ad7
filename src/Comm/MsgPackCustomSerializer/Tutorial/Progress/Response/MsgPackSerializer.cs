/*
 * Builds the MessagePack serializer for the Tutorial Progress response Root type. GetSerializer
 * registers generated serializers for this response's own UserObject, then Main, then Root in a
 * new context, inner types first, and returns the Root serializer from that same context. Nothing
 * is cached, so each call repeats the registrations.
 */
using System;
using MsgPack;
using MsgPack.Serialization;

#pragma warning disable 0618, 1591

namespace Comm.MsgPackCustomSerializer.Tutorial.Progress.Response
{
    /// <summary>
    ///Response/Progress/MsgPackSerializer.cs
    ///
    ///全クラスで使うシリアライザを作る。
    ///
    /// </summary>
    public class MsgPackSerializer
    {
        public MsgPackSerializer()
        { }

        /// <summary>
        /// シリアライザを返す。
        /// </summary>
        public static MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.Tutorial.Progress.Response.Root>
            GetSerializer()
        {
            MsgPack.Serialization.SerializationContext context =
                new MsgPack.Serialization.SerializationContext();

            // This UserObject is the Tutorial.Progress.Response type, which is distinct from the
            // Snschange response's UserObject although the names match. Registering the wrong one
            // would leave this type without its generated serializer.
            context.Serializers.RegisterOverride
                <Comm.Core.Api.Tutorial.Progress.Response.User.UserObject>(
                    new MsgPack.Serialization.GeneratedSerializers.
                        Comm_Core_Api_Tutorial_Progress_Response_User_UserObjectSerializer(context));
            context.Serializers.RegisterOverride
                <Comm.Core.Api.Tutorial.Progress.Response.Main>(
                    new MsgPack.Serialization.GeneratedSerializers.
                        Comm_Core_Api_Tutorial_Progress_Response_MainSerializer(context));

            context.Serializers.RegisterOverride
                <Comm.Core.Api.Tutorial.Progress.Response.Root>(
                    new MsgPack.Serialization.GeneratedSerializers.
                        Comm_Core_Api_Tutorial_Progress_Response_RootSerializer(context));
            // Get returns the RootSerializer registered above instead of creating one.
            return MsgPack.Serialization.MessagePackSerializer.Get<Comm.Core.Api.Tutorial.Progress.Response.Root>(context);
        }
    }
}

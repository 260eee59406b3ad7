/*
 * Returns a MessagePack serializer for the Tutorial Progress request Main type. It registers that
 * type's generated serializer in a new SerializationContext and then fetches it back from the same
 * context. The request needs only Main, with no Root or nested registrations, and every call
 * builds a fresh context and serializer.
 */
using System;
using MsgPack;
using MsgPack.Serialization;

#pragma warning disable 0618, 1591

namespace Comm.MsgPackCustomSerializer.Tutorial.Progress.Request
{
    /// <summary>
    ///Request/Progress/MsgPackSerializer.cs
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
        public static MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.Tutorial.Progress.Request.Main>
            GetSerializer()
        {
            MsgPack.Serialization.SerializationContext context =
                new MsgPack.Serialization.SerializationContext();

            context.Serializers.RegisterOverride
                <Comm.Core.Api.Tutorial.Progress.Request.Main>(
                    new MsgPack.Serialization.GeneratedSerializers.
                        Comm_Core_Api_Tutorial_Progress_Request_MainSerializer(context));

            // Hands back the Main serializer registered just above, bound to this call's context.
            return MsgPack.Serialization.MessagePackSerializer.Get<Comm.Core.Api.Tutorial.Progress.Request.Main>(context);
        }
    }
}

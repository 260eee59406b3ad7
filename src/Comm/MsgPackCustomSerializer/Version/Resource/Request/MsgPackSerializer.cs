/*
 * Returns a MessagePack serializer for the Version Resource request Main type. It registers Main's
 * generated serializer in a fresh SerializationContext and reads it back from that context. No
 * other types are registered, and each call rebuilds both context and serializer.
 */
using System;
using MsgPack;
using MsgPack.Serialization;

#pragma warning disable 0618, 1591

namespace Comm.MsgPackCustomSerializer.Version.Resource.Request
{
    /// <summary>
    ///Request/Resource/MsgPackSerializer.cs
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
        public static MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.Version.Resource.Request.Main>
            GetSerializer()
        {
            MsgPack.Serialization.SerializationContext context =
                new MsgPack.Serialization.SerializationContext();

            context.Serializers.RegisterOverride
                <Comm.Core.Api.Version.Resource.Request.Main>(
                    new MsgPack.Serialization.GeneratedSerializers.
                        Comm_Core_Api_Version_Resource_Request_MainSerializer(context));

            // Yields the Main serializer just registered, tied to this call's context.
            return MsgPack.Serialization.MessagePackSerializer.Get<Comm.Core.Api.Version.Resource.Request.Main>(context);
        }
    }
}

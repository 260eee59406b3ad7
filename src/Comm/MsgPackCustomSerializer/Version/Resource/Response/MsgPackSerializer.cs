/*
 * Builds the MessagePack serializer for the Version Resource response Root type. Only Main and
 * Root are registered, Main first, in a fresh context on each call, and the Root serializer is
 * then taken from that context.
 */
using System;
using MsgPack;
using MsgPack.Serialization;

#pragma warning disable 0618, 1591

namespace Comm.MsgPackCustomSerializer.Version.Resource.Response
{
    /// <summary>
    ///Response/Resource/MsgPackSerializer.cs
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
        public static MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.Version.Resource.Response.Root>
            GetSerializer()
        {
            MsgPack.Serialization.SerializationContext context =
                new MsgPack.Serialization.SerializationContext();

            // No nested object types are registered for this response. Any member types of Main
            // therefore get whatever serializer the context provides by default.
            context.Serializers.RegisterOverride
                <Comm.Core.Api.Version.Resource.Response.Main>(
                    new MsgPack.Serialization.GeneratedSerializers.
                        Comm_Core_Api_Version_Resource_Response_MainSerializer(context));
            context.Serializers.RegisterOverride
                <Comm.Core.Api.Version.Resource.Response.Root>(
                    new MsgPack.Serialization.GeneratedSerializers.
                        Comm_Core_Api_Version_Resource_Response_RootSerializer(context));
            // Returns the registered Root serializer; callers should keep it rather than rebuild
            // it per message.
            return MsgPack.Serialization.MessagePackSerializer.Get<Comm.Core.Api.Version.Resource.Response.Root>(context);
        }
    }
}

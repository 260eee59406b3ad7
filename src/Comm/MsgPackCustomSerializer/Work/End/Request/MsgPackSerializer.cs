/*
 * Returns a MessagePack serializer for the Work End request Main type. It registers Main's
 * generated serializer in a fresh SerializationContext and reads it back from that context. No
 * other types are involved, and each call rebuilds the context.
 */
using MsgPack;
using MsgPack.Serialization;

#pragma warning disable 0618, 1591

namespace Comm.MsgPackCustomSerializer.Work.End.Request
{
    /// <summary>
    ///Request/End/MsgPackSerializer.cs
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
        public static MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.Work.End.Request.Main>
            GetSerializer()
        {
            MsgPack.Serialization.SerializationContext context =
                new MsgPack.Serialization.SerializationContext();

            context.Serializers.RegisterOverride
                <Comm.Core.Api.Work.End.Request.Main>(
                    new MsgPack.Serialization.GeneratedSerializers.
                        Comm_Core_Api_Work_End_Request_MainSerializer(context));

            // Yields the Main serializer registered just above, tied to this call's context.
            return MsgPack.Serialization.MessagePackSerializer.Get<Comm.Core.Api.Work.End.Request.Main>(context);
        }
    }
}

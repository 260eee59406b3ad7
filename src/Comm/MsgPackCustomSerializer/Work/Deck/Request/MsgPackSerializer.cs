/*
 * Returns a MessagePack serializer for the Work Deck request Main type. It registers Main's
 * generated serializer in a new SerializationContext and fetches it back from that context. Only
 * this one type is registered, and every call creates a new context and serializer.
 */
using MsgPack;
using MsgPack.Serialization;

#pragma warning disable 0618, 1591

namespace Comm.MsgPackCustomSerializer.Work.Deck.Request
{
    /// <summary>
    ///Request/Deck/MsgPackSerializer.cs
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
        public static MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.Work.Deck.Request.Main>
            GetSerializer()
        {
            MsgPack.Serialization.SerializationContext context =
                new MsgPack.Serialization.SerializationContext();

            context.Serializers.RegisterOverride
                <Comm.Core.Api.Work.Deck.Request.Main>(
                    new MsgPack.Serialization.GeneratedSerializers.
                        Comm_Core_Api_Work_Deck_Request_MainSerializer(context));

            // Returns the Main serializer registered above, bound to this context.
            return MsgPack.Serialization.MessagePackSerializer.Get<Comm.Core.Api.Work.Deck.Request.Main>(context);
        }
    }
}

/*
 * Builds the MessagePack serializer for the Work Deck response Root type. GetSerializer registers
 * generated serializers for UDeckWorkspotObject, Main and Root in a new context, inner types
 * first. It then returns the Root serializer from that same context, with nothing cached between
 * calls.
 */
using MsgPack;
using MsgPack.Serialization;

#pragma warning disable 0618, 1591

namespace Comm.MsgPackCustomSerializer.Work.Deck.Response
{
    /// <summary>
    ///Response/Deck/MsgPackSerializer.cs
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
        public static MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.Work.Deck.Response.Root>
            GetSerializer()
        {
            MsgPack.Serialization.SerializationContext context =
                new MsgPack.Serialization.SerializationContext();

            // UDeckWorkspotObject is a GenericObjects.User type and is the only object type
            // registered here. It goes ahead of Main and Root in the same inner-first order used
            // by the other response builders.
            context.Serializers.RegisterOverride
                <Comm.Core.Api.GenericObjects.User.UDeckWorkspot.UDeckWorkspotObject>(
                    new MsgPack.Serialization.GeneratedSerializers.
                        Comm_Core_Api_GenericObjects_User_UDeckWorkspot_UDeckWorkspotObjectSerializer(context));
            context.Serializers.RegisterOverride
                <Comm.Core.Api.Work.Deck.Response.Main>(
                    new MsgPack.Serialization.GeneratedSerializers.
                        Comm_Core_Api_Work_Deck_Response_MainSerializer(context));

            context.Serializers.RegisterOverride
                <Comm.Core.Api.Work.Deck.Response.Root>(
                    new MsgPack.Serialization.GeneratedSerializers.
                        Comm_Core_Api_Work_Deck_Response_RootSerializer(context));
            // Get hands back the RootSerializer registered above rather than a newly built one.
            return MsgPack.Serialization.MessagePackSerializer.Get<Comm.Core.Api.Work.Deck.Response.Root>(context);
        }
    }
}

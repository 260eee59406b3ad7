using MsgPack;
using MsgPack.Serialization;

#pragma warning disable 0618, 1591

namespace Comm.MsgPackCustomSerializer.Work.Start.Request
{
    /// <summary>
    ///Request/Start/MsgPackSerializer.cs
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
        public static MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.Work.Start.Request.Main>
            GetSerializer()
        {
            MsgPack.Serialization.SerializationContext context =
                new MsgPack.Serialization.SerializationContext();

            context.Serializers.RegisterOverride
                <Comm.Core.Api.Work.Start.Request.Main>(
                    new MsgPack.Serialization.GeneratedSerializers.
                        Comm_Core_Api_Work_Start_Request_MainSerializer(context));

            return MsgPack.Serialization.MessagePackSerializer.Get<Comm.Core.Api.Work.Start.Request.Main>(context);
        }
    }
}

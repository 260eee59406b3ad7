using MsgPack;
using MsgPack.Serialization;

#pragma warning disable 0618, 1591

namespace Comm.MsgPackCustomSerializer.Work.Start.Response
{
    /// <summary>
    ///Response/Start/MsgPackSerializer.cs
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
        public static MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.Work.Start.Response.Root>
            GetSerializer()
        {
            MsgPack.Serialization.SerializationContext context =
                new MsgPack.Serialization.SerializationContext();

            context.Serializers.RegisterOverride
                <Comm.Core.Api.Work.Start.Response.Main>(
                    new MsgPack.Serialization.GeneratedSerializers.
                        Comm_Core_Api_Work_Start_Response_MainSerializer(context));
            context.Serializers.RegisterOverride
                <Comm.Core.Api.Work.Start.Response.Root>(
                    new MsgPack.Serialization.GeneratedSerializers.
                        Comm_Core_Api_Work_Start_Response_RootSerializer(context));

            return MsgPack.Serialization.MessagePackSerializer.Get<Comm.Core.Api.Work.Start.Response.Root>(context);
        }
    }
}

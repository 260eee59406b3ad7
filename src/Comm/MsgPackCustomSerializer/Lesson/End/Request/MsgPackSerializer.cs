/*
 * Builds the MessagePack serializer for the lesson End request Main by registering its one
 * generated serializer in a fresh SerializationContext and fetching it back.
 */
using MsgPack;
using MsgPack.Serialization;
using MsgPack.Serialization.GeneratedSerializers;
using Comm.Core.Api.Lesson.End.Request;
using Comm.MsgPackCustomSerializer.Lesson.End.Request;


namespace Comm.MsgPackCustomSerializer.Lesson.End.Request
{
    /// <summary>
    /// ResponseParser にて利用している
    /// MsgPack.Serialization.MessagePackSerializer を生成するクラス。
    /// </summary>
    public class MsgPackSerializer
    {
        /// <summary>
        /// MsgPack.Serialization.MessagePackSerializer を生成して返す。
        /// </summary>
        /// <returns>生成した MessagePackSerializer</returns>
        public static MessagePackSerializer<Comm.Core.Api.Lesson.End.Request.Main>
            GetSerializer()
        {

            // Only Main is registered, so any member type it has is served by the context's
            // built-in defaults or by serializers the library creates itself. Get then returns the
            // registered Main instance, newly built on every call.
            var context = new SerializationContext();
            
            // 依存しているアイテムのシリアライザを登録する
            context.Serializers.RegisterOverride<Comm.Core.Api.Lesson.End.Request.Main>( new Comm_Core_Api_Lesson_End_Request_MainSerializer( context ) );
            
            // 元となるリクエストアイテムのシリアライザを返す
            return MessagePackSerializer.Get<Comm.Core.Api.Lesson.End.Request.Main>( context );
        }
    }
}

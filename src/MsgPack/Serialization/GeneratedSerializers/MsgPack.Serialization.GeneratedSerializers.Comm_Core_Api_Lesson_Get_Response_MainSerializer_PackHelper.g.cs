#pragma warning disable 168
#pragma warning disable 219
#pragma warning disable 618
#pragma warning disable 649
#pragma warning disable 1591

namespace MsgPack.Serialization.GeneratedSerializers
{
    /// <summary>
    ///		Serializer for <see cref="global::Comm.Core.Api.Lesson.Get.Response.Main" />.
    /// </summary>
    /// <remarks>
    ///		This class is intended to be used only for AOT code generation.
    /// </remarks>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute( "MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0" )]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public partial class Comm_Core_Api_Lesson_Get_Response_MainSerializer : global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.Lesson.Get.Response.Main>
    {

        private global::MsgPack.Serialization.MessagePackSerializer<string> _serializer0;

        private global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject> _serializer1;

        public Comm_Core_Api_Lesson_Get_Response_MainSerializer( global::MsgPack.Serialization.SerializationContext context ) :
                base( context )
        {
            global::MsgPack.Serialization.PolymorphismSchema schema0 = default( global::MsgPack.Serialization.PolymorphismSchema );
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>( schema0 );
            global::MsgPack.Serialization.PolymorphismSchema schema1 = default( global::MsgPack.Serialization.PolymorphismSchema );
            schema1 = null;
            this._serializer1 = context.GetSerializer<global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject>( schema1 );
        }

        protected override void PackToCore( global::MsgPack.Packer packer, global::Comm.Core.Api.Lesson.Get.Response.Main objectTree )
        {
            packer.PackMapHeader( 1 );
            // "item_save_info"
            this._serializer0.PackTo( packer, "item_save_info" );
            this._serializer1.PackTo( packer, objectTree.item_save_info );
        }

    }
}
#pragma warning restore 1591
#pragma warning restore 649
#pragma warning restore 618
#pragma warning restore 219
#pragma warning restore 168

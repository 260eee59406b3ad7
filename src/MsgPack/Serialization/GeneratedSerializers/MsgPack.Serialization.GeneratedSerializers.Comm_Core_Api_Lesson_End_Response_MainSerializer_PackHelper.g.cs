#pragma warning disable 168
#pragma warning disable 219
#pragma warning disable 618
#pragma warning disable 649
#pragma warning disable 1591

namespace MsgPack.Serialization.GeneratedSerializers
{
    /// <summary>
    ///		Serializer for <see cref="global::Comm.Core.Api.Lesson.End.Response.Main" />.
    /// </summary>
    /// <remarks>
    ///		This class is intended to be used only for AOT code generation.
    /// </remarks>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute( "MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0" )]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public partial class Comm_Core_Api_Lesson_End_Response_MainSerializer : global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.Lesson.End.Response.Main>
    {

        private global::MsgPack.Serialization.MessagePackSerializer<string> _serializer0;

        private global::MsgPack.Serialization.MessagePackSerializer<int> _serializer1;

        private global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject> _serializer2;

        private global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject> _serializer3;

        public Comm_Core_Api_Lesson_End_Response_MainSerializer( global::MsgPack.Serialization.SerializationContext context ) :
                base( context )
        {
            global::MsgPack.Serialization.PolymorphismSchema schema0 = default( global::MsgPack.Serialization.PolymorphismSchema );
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>( schema0 );
            global::MsgPack.Serialization.PolymorphismSchema schema1 = default( global::MsgPack.Serialization.PolymorphismSchema );
            schema1 = null;
            this._serializer1 = context.GetSerializer<int>( schema1 );
            global::MsgPack.Serialization.PolymorphismSchema schema2 = default( global::MsgPack.Serialization.PolymorphismSchema );
            schema2 = null;
            this._serializer2 = context.GetSerializer<global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject>( schema2 );
            global::MsgPack.Serialization.PolymorphismSchema schema3 = default( global::MsgPack.Serialization.PolymorphismSchema );
            schema3 = null;
            this._serializer3 = context.GetSerializer<global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject>( schema3 );
        }

        protected override void PackToCore( global::MsgPack.Packer packer, global::Comm.Core.Api.Lesson.End.Response.Main objectTree )
        {
            packer.PackMapHeader( 6 );
            // "backstage_open_flag"
            this._serializer0.PackTo( packer, "backstage_open_flag" );
            this._serializer1.PackTo( packer, objectTree.backstage_open_flag );
            // "item_save_info"
            this._serializer0.PackTo( packer, "item_save_info" );
            this._serializer2.PackTo( packer, objectTree.item_save_info );
            // "lesson_clear"
            this._serializer0.PackTo( packer, "lesson_clear" );
            this._serializer3.PackTo( packer, objectTree.lesson_clear );
            // "lesson_first_clear"
            this._serializer0.PackTo( packer, "lesson_first_clear" );
            this._serializer3.PackTo( packer, objectTree.lesson_first_clear );
            // "lesson_mission_achievement"
            this._serializer0.PackTo( packer, "lesson_mission_achievement" );
            this._serializer3.PackTo( packer, objectTree.lesson_mission_achievement );
            // "lesson_mission_all_achievement"
            this._serializer0.PackTo( packer, "lesson_mission_all_achievement" );
            this._serializer3.PackTo( packer, objectTree.lesson_mission_all_achievement );
        }

    }
}
#pragma warning restore 1591
#pragma warning restore 649
#pragma warning restore 618
#pragma warning restore 219
#pragma warning restore 168

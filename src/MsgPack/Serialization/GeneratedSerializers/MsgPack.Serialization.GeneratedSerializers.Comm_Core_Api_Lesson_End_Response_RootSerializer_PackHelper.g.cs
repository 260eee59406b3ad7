#pragma warning disable 168
#pragma warning disable 219
#pragma warning disable 618
#pragma warning disable 649
#pragma warning disable 1591

namespace MsgPack.Serialization.GeneratedSerializers
{
    /// <summary>
    ///		Serializer for <see cref="global::Comm.Core.Api.Lesson.End.Response.Root" />.
    /// </summary>
    /// <remarks>
    ///		This class is intended to be used only for AOT code generation.
    /// </remarks>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute( "MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0" )]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public partial class Comm_Core_Api_Lesson_End_Response_RootSerializer : global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.Lesson.End.Response.Root>
    {

        private global::MsgPack.Serialization.MessagePackSerializer<string> _serializer0;

        private global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.Lesson.End.Response.Main> _serializer1;

        private global::MsgPack.Serialization.MessagePackSerializer<int> _serializer2;

        public Comm_Core_Api_Lesson_End_Response_RootSerializer( global::MsgPack.Serialization.SerializationContext context ) :
                base( context )
        {
            global::MsgPack.Serialization.PolymorphismSchema schema0 = default( global::MsgPack.Serialization.PolymorphismSchema );
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>( schema0 );
            global::MsgPack.Serialization.PolymorphismSchema schema1 = default( global::MsgPack.Serialization.PolymorphismSchema );
            schema1 = null;
            this._serializer1 = context.GetSerializer<global::Comm.Core.Api.Lesson.End.Response.Main>( schema1 );
            global::MsgPack.Serialization.PolymorphismSchema schema2 = default( global::MsgPack.Serialization.PolymorphismSchema );
            schema2 = null;
            this._serializer2 = context.GetSerializer<int>( schema2 );
        }

        protected override void PackToCore( global::MsgPack.Packer packer, global::Comm.Core.Api.Lesson.End.Response.Root objectTree )
        {
            packer.PackMapHeader( 8 );
            // "body"
            this._serializer0.PackTo( packer, "body" );
            this._serializer1.PackTo( packer, objectTree.body );
            // "dialog_message"
            this._serializer0.PackTo( packer, "dialog_message" );
            this._serializer0.PackTo( packer, objectTree.dialog_message );
            // "error_message"
            this._serializer0.PackTo( packer, "error_message" );
            this._serializer0.PackTo( packer, objectTree.error_message );
            // "exception_file"
            this._serializer0.PackTo( packer, "exception_file" );
            this._serializer0.PackTo( packer, objectTree.exception_file );
            // "exception_line"
            this._serializer0.PackTo( packer, "exception_line" );
            this._serializer2.PackTo( packer, objectTree.exception_line );
            // "execute_date"
            this._serializer0.PackTo( packer, "execute_date" );
            this._serializer0.PackTo( packer, objectTree.execute_date );
            // "reason_phrase"
            this._serializer0.PackTo( packer, "reason_phrase" );
            this._serializer0.PackTo( packer, objectTree.reason_phrase );
            // "status_code"
            this._serializer0.PackTo( packer, "status_code" );
            this._serializer2.PackTo( packer, objectTree.status_code );
        }

    }
}
#pragma warning restore 1591
#pragma warning restore 649
#pragma warning restore 618
#pragma warning restore 219
#pragma warning restore 168

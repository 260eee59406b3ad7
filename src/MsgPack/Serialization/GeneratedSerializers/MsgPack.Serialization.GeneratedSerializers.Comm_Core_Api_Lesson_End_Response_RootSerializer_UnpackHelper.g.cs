#pragma warning disable 168
#pragma warning disable 219
#pragma warning disable 618
#pragma warning disable 649
#pragma warning disable 1591

namespace MsgPack.Serialization.GeneratedSerializers
{
    public partial class Comm_Core_Api_Lesson_End_Response_RootSerializer : global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.Lesson.End.Response.Root>
    {

        protected override global::Comm.Core.Api.Lesson.End.Response.Root UnpackFromCore( global::MsgPack.Unpacker unpacker )
        {
            global::Comm.Core.Api.Lesson.End.Response.Root result = default( global::Comm.Core.Api.Lesson.End.Response.Root );
            result = new global::Comm.Core.Api.Lesson.End.Response.Root();
            if ( unpacker.IsArrayHeader )
            {
                {
                    int i = 0;
                    int unpacker_ItemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount( unpacker );
                    // "body"
                    global::Comm.Core.Api.Lesson.End.Response.Main result_bodyFieldValue = default( global::Comm.Core.Api.Lesson.End.Response.Main );
                    if ( i < unpacker_ItemsCount )
                    {
                        if ( !unpacker.Read() )
                        {
                            throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( 0 );
                        }
                        if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
                        {
                            result_bodyFieldValue = this._serializer1.UnpackFrom( unpacker );
                        }
                        else
                        {
                            using ( global::MsgPack.Unpacker subtreeUnpacker = unpacker.ReadSubtree() )
                            {
                                result_bodyFieldValue = this._serializer1.UnpackFrom( subtreeUnpacker );
                            }
                        }
                    }
                    if ( result_bodyFieldValue != null )
                    {
                        result.body = result_bodyFieldValue;
                    }
                    i++;
                    // "dialog_message"
                    string result_dialog_messageFieldValue = default( string );
                    if ( i < unpacker_ItemsCount )
                    {
                        result_dialog_messageFieldValue = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Lesson.End.Response.Root ), "System.String dialog_message" );
                    }
                    if ( result_dialog_messageFieldValue != null )
                    {
                        result.dialog_message = result_dialog_messageFieldValue;
                    }
                    i++;
                    // "error_message"
                    string result_error_messageFieldValue = default( string );
                    if ( i < unpacker_ItemsCount )
                    {
                        result_error_messageFieldValue = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Lesson.End.Response.Root ), "System.String error_message" );
                    }
                    if ( result_error_messageFieldValue != null )
                    {
                        result.error_message = result_error_messageFieldValue;
                    }
                    i++;
                    // "exception_file"
                    string result_exception_fileFieldValue = default( string );
                    if ( i < unpacker_ItemsCount )
                    {
                        result_exception_fileFieldValue = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Lesson.End.Response.Root ), "System.String exception_file" );
                    }
                    if ( result_exception_fileFieldValue != null )
                    {
                        result.exception_file = result_exception_fileFieldValue;
                    }
                    i++;
                    // "exception_line"
                    global::System.Nullable<int> result_exception_lineFieldValue = default( global::System.Nullable<int> );
                    if ( i < unpacker_ItemsCount )
                    {
                        result_exception_lineFieldValue = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value( unpacker, typeof( global::Comm.Core.Api.Lesson.End.Response.Root ), "Int32 exception_line" );
                    }
                    if ( result_exception_lineFieldValue != null )
                    {
                        result.exception_line = result_exception_lineFieldValue.Value;
                    }
                    i++;
                    // "execute_date"
                    string result_execute_dateFieldValue = default( string );
                    if ( i < unpacker_ItemsCount )
                    {
                        result_execute_dateFieldValue = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Lesson.End.Response.Root ), "System.String execute_date" );
                    }
                    if ( result_execute_dateFieldValue != null )
                    {
                        result.execute_date = result_execute_dateFieldValue;
                    }
                    i++;
                    // "reason_phrase"
                    string result_reason_phraseFieldValue = default( string );
                    if ( i < unpacker_ItemsCount )
                    {
                        result_reason_phraseFieldValue = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Lesson.End.Response.Root ), "System.String reason_phrase" );
                    }
                    if ( result_reason_phraseFieldValue != null )
                    {
                        result.reason_phrase = result_reason_phraseFieldValue;
                    }
                    i++;
                    // "status_code"
                    global::System.Nullable<int> result_status_codeFieldValue = default( global::System.Nullable<int> );
                    if ( i < unpacker_ItemsCount )
                    {
                        result_status_codeFieldValue = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value( unpacker, typeof( global::Comm.Core.Api.Lesson.End.Response.Root ), "Int32 status_code" );
                    }
                    if ( result_status_codeFieldValue != null )
                    {
                        result.status_code = result_status_codeFieldValue.Value;
                    }
                    i++;
                }
            }
            else
            {
                int unpacker_ItemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount( unpacker );
                for ( int i = 0; i < unpacker_ItemsCount; i++ )
                {
                    string unpacker_memberName = default( string );
                    string nullCheck_9 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Lesson.End.Response.Root ), "MemberName" );
                    if ( nullCheck_9 != null )
                    {
                        unpacker_memberName = nullCheck_9;
                    }
                    else
                    {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited( "MemberName" );
                    }
                    switch ( unpacker_memberName )
                    {
                        case "status_code":
                            {
                                global::System.Nullable<int> result_status_codeFieldValue = default( global::System.Nullable<int> );
                                result_status_codeFieldValue = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value( unpacker, typeof( global::Comm.Core.Api.Lesson.End.Response.Root ), "Int32 status_code" );
                                if ( result_status_codeFieldValue != null )
                                {
                                    result.status_code = result_status_codeFieldValue.Value;
                                }
                                break;
                            }
                        case "reason_phrase":
                            {
                                string result_reason_phraseFieldValue = default( string );
                                result_reason_phraseFieldValue = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Lesson.End.Response.Root ), "System.String reason_phrase" );
                                if ( result_reason_phraseFieldValue != null )
                                {
                                    result.reason_phrase = result_reason_phraseFieldValue;
                                }
                                break;
                            }
                        case "execute_date":
                            {
                                string result_execute_dateFieldValue = default( string );
                                result_execute_dateFieldValue = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Lesson.End.Response.Root ), "System.String execute_date" );
                                if ( result_execute_dateFieldValue != null )
                                {
                                    result.execute_date = result_execute_dateFieldValue;
                                }
                                break;
                            }
                        case "exception_line":
                            {
                                global::System.Nullable<int> result_exception_lineFieldValue = default( global::System.Nullable<int> );
                                result_exception_lineFieldValue = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value( unpacker, typeof( global::Comm.Core.Api.Lesson.End.Response.Root ), "Int32 exception_line" );
                                if ( result_exception_lineFieldValue != null )
                                {
                                    result.exception_line = result_exception_lineFieldValue.Value;
                                }
                                break;
                            }
                        case "exception_file":
                            {
                                string result_exception_fileFieldValue = default( string );
                                result_exception_fileFieldValue = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Lesson.End.Response.Root ), "System.String exception_file" );
                                if ( result_exception_fileFieldValue != null )
                                {
                                    result.exception_file = result_exception_fileFieldValue;
                                }
                                break;
                            }
                        case "error_message":
                            {
                                string result_error_messageFieldValue = default( string );
                                result_error_messageFieldValue = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Lesson.End.Response.Root ), "System.String error_message" );
                                if ( result_error_messageFieldValue != null )
                                {
                                    result.error_message = result_error_messageFieldValue;
                                }
                                break;
                            }
                        case "dialog_message":
                            {
                                string result_dialog_messageFieldValue = default( string );
                                result_dialog_messageFieldValue = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Lesson.End.Response.Root ), "System.String dialog_message" );
                                if ( result_dialog_messageFieldValue != null )
                                {
                                    result.dialog_message = result_dialog_messageFieldValue;
                                }
                                break;
                            }
                        case "body":
                            {
                                global::Comm.Core.Api.Lesson.End.Response.Main result_bodyFieldValue = default( global::Comm.Core.Api.Lesson.End.Response.Main );
                                if ( !unpacker.Read() )
                                {
                                    throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( i );
                                }
                                if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
                                {
                                    result_bodyFieldValue = this._serializer1.UnpackFrom( unpacker );
                                }
                                else
                                {
                                    using ( global::MsgPack.Unpacker subtreeUnpacker = unpacker.ReadSubtree() )
                                    {
                                        result_bodyFieldValue = this._serializer1.UnpackFrom( subtreeUnpacker );
                                    }
                                }
                                if ( result_bodyFieldValue != null )
                                {
                                    result.body = result_bodyFieldValue;
                                }
                                break;
                            }
                        default:
                            {
                                unpacker.Skip();
                                break;
                            }
                    }
                }
            }
            return result;
        }

        private static T __Conditional<T>( bool condition, T whenTrue, T whenFalse )
        {
            if ( condition )
            {
                return whenTrue;
            }
            else
            {
                return whenFalse;
            }
        }

    }
}
#pragma warning restore 1591
#pragma warning restore 649
#pragma warning restore 618
#pragma warning restore 219
#pragma warning restore 168

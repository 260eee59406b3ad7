#pragma warning disable 168
#pragma warning disable 219
#pragma warning disable 618
#pragma warning disable 649
#pragma warning disable 1591

namespace MsgPack.Serialization.GeneratedSerializers
{
    public partial class Comm_Core_Api_Lesson_Get_Response_MainSerializer : global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.Lesson.Get.Response.Main>
    {

        protected override global::Comm.Core.Api.Lesson.Get.Response.Main UnpackFromCore( global::MsgPack.Unpacker unpacker )
        {
            global::Comm.Core.Api.Lesson.Get.Response.Main result = default( global::Comm.Core.Api.Lesson.Get.Response.Main );
            result = new global::Comm.Core.Api.Lesson.Get.Response.Main();
            if ( unpacker.IsArrayHeader )
            {
                {
                    int i = 0;
                    int unpacker_ItemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount( unpacker );
                    // "item_save_info"
                    global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject result_item_save_infoFieldValue = default( global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject );
                    if ( i < unpacker_ItemsCount )
                    {
                        if ( !unpacker.Read() )
                        {
                            throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( 0 );
                        }
                        if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
                        {
                            result_item_save_infoFieldValue = this._serializer1.UnpackFrom( unpacker );
                        }
                        else
                        {
                            using ( global::MsgPack.Unpacker subtreeUnpacker = unpacker.ReadSubtree() )
                            {
                                result_item_save_infoFieldValue = this._serializer1.UnpackFrom( subtreeUnpacker );
                            }
                        }
                    }
                    if ( result_item_save_infoFieldValue != null )
                    {
                        result.item_save_info = result_item_save_infoFieldValue;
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
                    string nullCheck_0 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Lesson.Get.Response.Main ), "MemberName" );
                    if ( nullCheck_0 != null )
                    {
                        unpacker_memberName = nullCheck_0;
                    }
                    else
                    {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited( "MemberName" );
                    }
                    switch ( unpacker_memberName )
                    {
                        case "item_save_info":
                            {
                                global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject result_item_save_infoFieldValue = default( global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject );
                                if ( !unpacker.Read() )
                                {
                                    throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( i );
                                }
                                if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
                                {
                                    result_item_save_infoFieldValue = this._serializer1.UnpackFrom( unpacker );
                                }
                                else
                                {
                                    using ( global::MsgPack.Unpacker subtreeUnpacker = unpacker.ReadSubtree() )
                                    {
                                        result_item_save_infoFieldValue = this._serializer1.UnpackFrom( subtreeUnpacker );
                                    }
                                }
                                if ( result_item_save_infoFieldValue != null )
                                {
                                    result.item_save_info = result_item_save_infoFieldValue;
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

#pragma warning disable 168
#pragma warning disable 219
#pragma warning disable 618
#pragma warning disable 649
#pragma warning disable 1591

namespace MsgPack.Serialization.GeneratedSerializers
{
    public partial class Comm_Core_Api_Lesson_End_Response_MainSerializer : global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.Lesson.End.Response.Main>
    {

        protected override global::Comm.Core.Api.Lesson.End.Response.Main UnpackFromCore( global::MsgPack.Unpacker unpacker )
        {
            global::Comm.Core.Api.Lesson.End.Response.Main result = default( global::Comm.Core.Api.Lesson.End.Response.Main );
            result = new global::Comm.Core.Api.Lesson.End.Response.Main();
            if ( unpacker.IsArrayHeader )
            {
                {
                    int i = 0;
                    int unpacker_ItemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount( unpacker );
                    // "backstage_open_flag"
                    global::System.Nullable<int> result_backstage_open_flagFieldValue = default( global::System.Nullable<int> );
                    if ( i < unpacker_ItemsCount )
                    {
                        result_backstage_open_flagFieldValue = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value( unpacker, typeof( global::Comm.Core.Api.Lesson.End.Response.Main ), "Int32 backstage_open_flag" );
                    }
                    if ( result_backstage_open_flagFieldValue != null )
                    {
                        result.backstage_open_flag = result_backstage_open_flagFieldValue.Value;
                    }
                    i++;
                    // "item_save_info"
                    global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject result_item_save_infoFieldValue = default( global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject );
                    if ( i < unpacker_ItemsCount )
                    {
                        if ( !unpacker.Read() )
                        {
                            throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( 1 );
                        }
                        if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
                        {
                            result_item_save_infoFieldValue = this._serializer2.UnpackFrom( unpacker );
                        }
                        else
                        {
                            using ( global::MsgPack.Unpacker subtreeUnpacker = unpacker.ReadSubtree() )
                            {
                                result_item_save_infoFieldValue = this._serializer2.UnpackFrom( subtreeUnpacker );
                            }
                        }
                    }
                    if ( result_item_save_infoFieldValue != null )
                    {
                        result.item_save_info = result_item_save_infoFieldValue;
                    }
                    i++;
                    // "lesson_clear"
                    global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject result_lesson_clearFieldValue = default( global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject );
                    if ( i < unpacker_ItemsCount )
                    {
                        if ( !unpacker.Read() )
                        {
                            throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( 2 );
                        }
                        if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
                        {
                            result_lesson_clearFieldValue = this._serializer3.UnpackFrom( unpacker );
                        }
                        else
                        {
                            using ( global::MsgPack.Unpacker subtreeUnpacker = unpacker.ReadSubtree() )
                            {
                                result_lesson_clearFieldValue = this._serializer3.UnpackFrom( subtreeUnpacker );
                            }
                        }
                    }
                    if ( result_lesson_clearFieldValue != null )
                    {
                        result.lesson_clear = result_lesson_clearFieldValue;
                    }
                    i++;
                    // "lesson_first_clear"
                    global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject result_lesson_first_clearFieldValue = default( global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject );
                    if ( i < unpacker_ItemsCount )
                    {
                        if ( !unpacker.Read() )
                        {
                            throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( 3 );
                        }
                        if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
                        {
                            result_lesson_first_clearFieldValue = this._serializer3.UnpackFrom( unpacker );
                        }
                        else
                        {
                            using ( global::MsgPack.Unpacker subtreeUnpacker = unpacker.ReadSubtree() )
                            {
                                result_lesson_first_clearFieldValue = this._serializer3.UnpackFrom( subtreeUnpacker );
                            }
                        }
                    }
                    if ( result_lesson_first_clearFieldValue != null )
                    {
                        result.lesson_first_clear = result_lesson_first_clearFieldValue;
                    }
                    i++;
                    // "lesson_mission_achievement"
                    global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject result_lesson_mission_achievementFieldValue = default( global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject );
                    if ( i < unpacker_ItemsCount )
                    {
                        if ( !unpacker.Read() )
                        {
                            throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( 4 );
                        }
                        if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
                        {
                            result_lesson_mission_achievementFieldValue = this._serializer3.UnpackFrom( unpacker );
                        }
                        else
                        {
                            using ( global::MsgPack.Unpacker subtreeUnpacker = unpacker.ReadSubtree() )
                            {
                                result_lesson_mission_achievementFieldValue = this._serializer3.UnpackFrom( subtreeUnpacker );
                            }
                        }
                    }
                    if ( result_lesson_mission_achievementFieldValue != null )
                    {
                        result.lesson_mission_achievement = result_lesson_mission_achievementFieldValue;
                    }
                    i++;
                    // "lesson_mission_all_achievement"
                    global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject result_lesson_mission_all_achievementFieldValue = default( global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject );
                    if ( i < unpacker_ItemsCount )
                    {
                        if ( !unpacker.Read() )
                        {
                            throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( 5 );
                        }
                        if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
                        {
                            result_lesson_mission_all_achievementFieldValue = this._serializer3.UnpackFrom( unpacker );
                        }
                        else
                        {
                            using ( global::MsgPack.Unpacker subtreeUnpacker = unpacker.ReadSubtree() )
                            {
                                result_lesson_mission_all_achievementFieldValue = this._serializer3.UnpackFrom( subtreeUnpacker );
                            }
                        }
                    }
                    if ( result_lesson_mission_all_achievementFieldValue != null )
                    {
                        result.lesson_mission_all_achievement = result_lesson_mission_all_achievementFieldValue;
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
                    string nullCheck_4 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue( unpacker, typeof( global::Comm.Core.Api.Lesson.End.Response.Main ), "MemberName" );
                    if ( nullCheck_4 != null )
                    {
                        unpacker_memberName = nullCheck_4;
                    }
                    else
                    {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited( "MemberName" );
                    }
                    switch ( unpacker_memberName )
                    {
                        case "lesson_mission_all_achievement":
                            {
                                global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject result_lesson_mission_all_achievementFieldValue = default( global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject );
                                if ( !unpacker.Read() )
                                {
                                    throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( i );
                                }
                                if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
                                {
                                    result_lesson_mission_all_achievementFieldValue = this._serializer3.UnpackFrom( unpacker );
                                }
                                else
                                {
                                    using ( global::MsgPack.Unpacker subtreeUnpacker = unpacker.ReadSubtree() )
                                    {
                                        result_lesson_mission_all_achievementFieldValue = this._serializer3.UnpackFrom( subtreeUnpacker );
                                    }
                                }
                                if ( result_lesson_mission_all_achievementFieldValue != null )
                                {
                                    result.lesson_mission_all_achievement = result_lesson_mission_all_achievementFieldValue;
                                }
                                break;
                            }
                        case "lesson_mission_achievement":
                            {
                                global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject result_lesson_mission_achievementFieldValue = default( global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject );
                                if ( !unpacker.Read() )
                                {
                                    throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( i );
                                }
                                if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
                                {
                                    result_lesson_mission_achievementFieldValue = this._serializer3.UnpackFrom( unpacker );
                                }
                                else
                                {
                                    using ( global::MsgPack.Unpacker subtreeUnpacker = unpacker.ReadSubtree() )
                                    {
                                        result_lesson_mission_achievementFieldValue = this._serializer3.UnpackFrom( subtreeUnpacker );
                                    }
                                }
                                if ( result_lesson_mission_achievementFieldValue != null )
                                {
                                    result.lesson_mission_achievement = result_lesson_mission_achievementFieldValue;
                                }
                                break;
                            }
                        case "lesson_first_clear":
                            {
                                global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject result_lesson_first_clearFieldValue = default( global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject );
                                if ( !unpacker.Read() )
                                {
                                    throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( i );
                                }
                                if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
                                {
                                    result_lesson_first_clearFieldValue = this._serializer3.UnpackFrom( unpacker );
                                }
                                else
                                {
                                    using ( global::MsgPack.Unpacker subtreeUnpacker = unpacker.ReadSubtree() )
                                    {
                                        result_lesson_first_clearFieldValue = this._serializer3.UnpackFrom( subtreeUnpacker );
                                    }
                                }
                                if ( result_lesson_first_clearFieldValue != null )
                                {
                                    result.lesson_first_clear = result_lesson_first_clearFieldValue;
                                }
                                break;
                            }
                        case "lesson_clear":
                            {
                                global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject result_lesson_clearFieldValue = default( global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject );
                                if ( !unpacker.Read() )
                                {
                                    throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( i );
                                }
                                if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
                                {
                                    result_lesson_clearFieldValue = this._serializer3.UnpackFrom( unpacker );
                                }
                                else
                                {
                                    using ( global::MsgPack.Unpacker subtreeUnpacker = unpacker.ReadSubtree() )
                                    {
                                        result_lesson_clearFieldValue = this._serializer3.UnpackFrom( subtreeUnpacker );
                                    }
                                }
                                if ( result_lesson_clearFieldValue != null )
                                {
                                    result.lesson_clear = result_lesson_clearFieldValue;
                                }
                                break;
                            }
                        case "item_save_info":
                            {
                                global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject result_item_save_infoFieldValue = default( global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject );
                                if ( !unpacker.Read() )
                                {
                                    throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem( i );
                                }
                                if ( !unpacker.IsArrayHeader && !unpacker.IsMapHeader )
                                {
                                    result_item_save_infoFieldValue = this._serializer2.UnpackFrom( unpacker );
                                }
                                else
                                {
                                    using ( global::MsgPack.Unpacker subtreeUnpacker = unpacker.ReadSubtree() )
                                    {
                                        result_item_save_infoFieldValue = this._serializer2.UnpackFrom( subtreeUnpacker );
                                    }
                                }
                                if ( result_item_save_infoFieldValue != null )
                                {
                                    result.item_save_info = result_item_save_infoFieldValue;
                                }
                                break;
                            }
                        case "backstage_open_flag":
                            {
                                global::System.Nullable<int> result_backstage_open_flagFieldValue = default( global::System.Nullable<int> );
                                result_backstage_open_flagFieldValue = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value( unpacker, typeof( global::Comm.Core.Api.Lesson.End.Response.Main ), "Int32 backstage_open_flag" );
                                if ( result_backstage_open_flagFieldValue != null )
                                {
                                    result.backstage_open_flag = result_backstage_open_flagFieldValue.Value;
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

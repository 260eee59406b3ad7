/*
 * Reads one nested member for the generated serializers, passing a scalar straight to the member
 * serializer and an array or map through a subtree reader.
 */
namespace MsgPack.Serialization.GeneratedSerializers
{
    /// <summary>
    /// 生成シリアライザ共通処理
    /// </summary>
    internal static partial class GeneratedSerializerHelper
    {
        /// <summary>
        /// 入れ子の値を読み込む
        /// </summary>
        public static T UnpackNested<T>(MsgPack.Unpacker unpacker, MessagePackSerializer<T> serializer, int itemIndex)
        {
            if (!unpacker.Read())
            {
                throw SerializationExceptions.NewMissingItem(itemIndex);
            }
            if (!unpacker.IsArrayHeader && !unpacker.IsMapHeader)
            {
                return serializer.UnpackFrom(unpacker);
            }
            // The subtree limits the nested read to this array or map, so the parent's later
            // members stay unread.
            using (MsgPack.Unpacker subtree = unpacker.ReadSubtree())
            {
                return serializer.UnpackFrom(subtree);
            }
        }
    }
}

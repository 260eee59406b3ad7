/*
 * Converts the UserObject nested in the player update response to and from MessagePack. All four
 * members are strings, so one string serializer from the context writes every key and value.
 * Packing writes a four-entry map in alphabetical key order. Unpacking accepts either that map,
 * matched by key with unknown keys skipped, or an array read by position in the same alphabetical
 * order. Input that is missing or null leaves a member as a new UserObject holds it.
 */
namespace MsgPack.Serialization.GeneratedSerializers
{
    using System;
    using System.Linq;
    using MsgPack;
    
    
    /// <summary>
    ///    Serializer for "Comm.Core.Api.Player.Update.Response.User.UserObject".
    /// </summary>
    /// <remarks>
    ///    The type which is the target of this serializer has following members:
    ///    <list type="bullet">
    ///    <item><description>player_name</description></item>
    ///    <item><description>heroine_name</description></item>
    ///    <item><description>birthday</description></item>
    ///    <item><description>self_introduction</description></item>
    ///    </list>
    /// </remarks>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_Player_Update_Response_User_UserObjectSerializer : MessagePackSerializer<Comm.Core.Api.Player.Update.Response.User.UserObject>
    {
        
        /// <summary>
        ///    Gets <see cref="MsgPack.Serialization.MessagePackSerializer{String}"/>.
        ///    You should not use this type directly.
        /// </summary>
        private MessagePackSerializer<string> _serializer0;
        
        /// <summary>
        ///    Initializes a new instance of the <see cref="Comm_Core_Api_Player_Update_Response_User_UserObjectSerializer"/> class.
        /// </summary>
        /// <param name="context">The current context.</param>
        public Comm_Core_Api_Player_Update_Response_User_UserObjectSerializer(global::MsgPack.Serialization.SerializationContext context) : 
                base(context)
        {
            global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            // A null schema asks the context for its plain string serializer; this single instance
            // is shared by every key and value in PackToCore.
            this._serializer0 = context.GetSerializer<string>(schema0);
        }
        
        /// <summary>
        ///    Packs values of "Comm.Core.Api.Player.Update.Response.User.UserObject" to specified <see cref="MsgPack.Packer"/>.
        /// </summary>
        /// <param name="packer">The <see cref="MsgPack.Packer"/>.</param>
        /// <param name="objectTree">The <see cref="Comm.Core.Api.Player.Update.Response.User.UserObject"/> which is packed values.</param>
        protected override void PackToCore(global::MsgPack.Packer packer, global::Comm.Core.Api.Player.Update.Response.User.UserObject objectTree)
        {
            // Four equals the key/value pairs written below; a count that disagrees with the pairs
            // would make readers misread everything that follows.
            packer.PackMapHeader(4);
            // Keys go out in alphabetical order: birthday, heroine_name, player_name,
            // self_introduction. The array branch of UnpackFromCore reads its slots in this same
            // order.
            this._serializer0.PackTo(packer, "birthday");
            // birthday is packed as a plain string; nothing here checks or parses its format.
            this._serializer0.PackTo(packer, objectTree.birthday);
            this._serializer0.PackTo(packer, "heroine_name");
            this._serializer0.PackTo(packer, objectTree.heroine_name);
            this._serializer0.PackTo(packer, "player_name");
            this._serializer0.PackTo(packer, objectTree.player_name);
            this._serializer0.PackTo(packer, "self_introduction");
            this._serializer0.PackTo(packer, objectTree.self_introduction);
        }
        
        /// <summary>
        ///    Unpacks values of "Comm.Core.Api.Player.Update.Response.User.UserObject" from specified <see cref="MsgPack.Unpacker"/>.
        /// </summary>
        /// <param name="unpacker">The <see cref="MsgPack.Unpacker"/>.</param>
        /// <returns>
        ///    Unpacked <see cref="Comm.Core.Api.Player.Update.Response.User.UserObject"/>.
        ///    This value will not be <c>null</c>.
        /// </returns>
        protected override global::Comm.Core.Api.Player.Update.Response.User.UserObject UnpackFromCore(global::MsgPack.Unpacker unpacker)
        {
            global::Comm.Core.Api.Player.Update.Response.User.UserObject result = default(global::Comm.Core.Api.Player.Update.Response.User.UserObject);
            // The object is constructed before reading so that members absent from the input keep
            // their constructed values.
            result = new global::Comm.Core.Api.Player.Update.Response.User.UserObject();
            // An array holds values only, so position decides the member: slot 0 is birthday, 1 is
            // heroine_name, 2 is player_name and 3 is self_introduction.
            if (unpacker.IsArrayHeader)
            {
                int itemIndex = 0;
                int unpackerItemsCount = 0;
                // With a count of 2, birthday and heroine_name are read while player_name and
                // self_introduction stay as constructed; with a count of 0, nothing is read.
                unpackerItemsCount = UnpackHelpers.GetItemsCount(unpacker);
                string result_birthday = default(string);
                if ((itemIndex < unpackerItemsCount))
                {
                    // The helper reads the next element itself, so no Read call comes before it.
                    result_birthday = UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Player.Update.Response.User.UserObject), "System.String birthday");
                }
                // A null result is not assigned, so the constructed birthday is kept.
                if ((result_birthday != null))
                {
                    result.birthday = result_birthday;
                }
                // itemIndex advances even when a slot was not read, so each later comparison
                // checks the correct position.
                itemIndex = (itemIndex + 1);
                string result_heroine_name = default(string);
                if ((itemIndex < unpackerItemsCount))
                {
                    result_heroine_name = UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Player.Update.Response.User.UserObject), "System.String heroine_name");
                }
                if ((result_heroine_name != null))
                {
                    result.heroine_name = result_heroine_name;
                }
                itemIndex = (itemIndex + 1);
                string result_player_name = default(string);
                if ((itemIndex < unpackerItemsCount))
                {
                    result_player_name = UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Player.Update.Response.User.UserObject), "System.String player_name");
                }
                if ((result_player_name != null))
                {
                    result.player_name = result_player_name;
                }
                itemIndex = (itemIndex + 1);
                string result_self_introduction = default(string);
                if ((itemIndex < unpackerItemsCount))
                {
                    result_self_introduction = UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Player.Update.Response.User.UserObject), "System.String self_introduction");
                }
                if ((result_self_introduction != null))
                {
                    result.self_introduction = result_self_introduction;
                }
                // Elements after the fourth are not consumed by this method.
                itemIndex = (itemIndex + 1);
            }
            else
            {
                int unpackerItemsCount = 0;
                // For a map, the count is the number of key/value pairs, and each iteration reads
                // one key and then its value.
                unpackerItemsCount = UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < unpackerItemsCount); i = (i + 1))
                {
                    string memberName = default(string);
                    string unpacked_memberName = default(string);
                    // A null key throws NullIsProhibited, because matching by name needs a string.
                    unpacked_memberName = UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Player.Update.Response.User.UserObject), "MemberName");
                    if ((unpacked_memberName != null))
                    {
                        memberName = unpacked_memberName;
                    }
                    else
                    {
                        throw SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    // Names are tested in reverse alphabetical order; at most one can match, so
                    // the order of the tests does not affect the outcome. The comparison is
                    // ordinal and case-sensitive, so "Player_Name" would not match player_name and
                    // would be skipped.
                    if ((memberName == "self_introduction"))
                    {
                        string result_self_introduction = default(string);
                        result_self_introduction = UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Player.Update.Response.User.UserObject), "System.String self_introduction");
                        if ((result_self_introduction != null))
                        {
                            result.self_introduction = result_self_introduction;
                        }
                    }
                    else
                    {
                        if ((memberName == "player_name"))
                        {
                            string result_player_name = default(string);
                            result_player_name = UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Player.Update.Response.User.UserObject), "System.String player_name");
                            // If a key repeats, a later non-null value replaces the earlier one,
                            // so the last non-null value wins.
                            if ((result_player_name != null))
                            {
                                result.player_name = result_player_name;
                            }
                        }
                        else
                        {
                            if ((memberName == "heroine_name"))
                            {
                                string result_heroine_name = default(string);
                                result_heroine_name = UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Player.Update.Response.User.UserObject), "System.String heroine_name");
                                if ((result_heroine_name != null))
                                {
                                    result.heroine_name = result_heroine_name;
                                }
                            }
                            else
                            {
                                if ((memberName == "birthday"))
                                {
                                    string result_birthday = default(string);
                                    result_birthday = UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Player.Update.Response.User.UserObject), "System.String birthday");
                                    if ((result_birthday != null))
                                    {
                                        result.birthday = result_birthday;
                                    }
                                }
                                else
                                {
                                    // The value of an unknown key is skipped whole, keeping the
                                    // loop aligned on the next key.
                                    unpacker.Skip();
                                }
                            }
                        }
                    }
                }
            }
            // The method returns the instance created at the start.
            return result;
        }
        
        /// <summary>
        /// Returns whenTrue when condition is true and whenFalse otherwise; both values are
        /// evaluated before the call.
        /// </summary>
        private static T __Conditional<T>(bool condition, T whenTrue, T whenFalse)
        {
            if (condition)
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

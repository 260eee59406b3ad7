using DenyResponseMain = Comm.Core.Api.Friend.Deny.Response.Main;
using DenyResponseRoot = Comm.Core.Api.Friend.Deny.Response.Root;

namespace MsgPack.Serialization.GeneratedSerializers
{
    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Comm_Core_Api_Friend_Deny_Response_RootSerializer : MessagePackSerializer<DenyResponseRoot>
    {
        private MessagePackSerializer<string> _stringSerializer;
        private MessagePackSerializer<DenyResponseMain> _bodySerializer;
        private MessagePackSerializer<int> _intSerializer;

        public Comm_Core_Api_Friend_Deny_Response_RootSerializer(SerializationContext context) : base(context)
        {
            _stringSerializer = context.GetSerializer<string>();
            _bodySerializer = context.GetSerializer<DenyResponseMain>();
            _intSerializer = context.GetSerializer<int>();
        }

        protected override void PackToCore(MsgPack.Packer packer, DenyResponseRoot objectTree)
        {
            packer.PackMapHeader(8);
            _stringSerializer.PackTo(packer, "body");
            _bodySerializer.PackTo(packer, objectTree.body);
            _stringSerializer.PackTo(packer, "dialog_message");
            _stringSerializer.PackTo(packer, objectTree.dialog_message);
            _stringSerializer.PackTo(packer, "error_message");
            _stringSerializer.PackTo(packer, objectTree.error_message);
            _stringSerializer.PackTo(packer, "exception_file");
            _stringSerializer.PackTo(packer, objectTree.exception_file);
            _stringSerializer.PackTo(packer, "exception_line");
            _intSerializer.PackTo(packer, objectTree.exception_line);
            _stringSerializer.PackTo(packer, "execute_date");
            _stringSerializer.PackTo(packer, objectTree.execute_date);
            _stringSerializer.PackTo(packer, "reason_phrase");
            _stringSerializer.PackTo(packer, objectTree.reason_phrase);
            _stringSerializer.PackTo(packer, "status_code");
            _intSerializer.PackTo(packer, objectTree.status_code);
        }

        protected override DenyResponseRoot UnpackFromCore(MsgPack.Unpacker unpacker)
        {
            DenyResponseRoot result = new DenyResponseRoot();
            if (unpacker.IsArrayHeader)
            {
                int itemCount = UnpackHelpers.GetItemsCount(unpacker);
                if (itemCount > 0)
                {
                    DenyResponseMain body = GeneratedSerializerHelper.UnpackNested(unpacker, _bodySerializer, 0);
                    if (body != null)
                    {
                        result.body = body;
                    }
                }
                if (itemCount > 1)
                {
                    string dialogMessage = UnpackHelpers.UnpackStringValue(unpacker, typeof(DenyResponseRoot), "System.String dialog_message");
                    if (dialogMessage != null)
                    {
                        result.dialog_message = dialogMessage;
                    }
                }
                if (itemCount > 2)
                {
                    string errorMessage = UnpackHelpers.UnpackStringValue(unpacker, typeof(DenyResponseRoot), "System.String error_message");
                    if (errorMessage != null)
                    {
                        result.error_message = errorMessage;
                    }
                }
                if (itemCount > 3)
                {
                    string exceptionFile = UnpackHelpers.UnpackStringValue(unpacker, typeof(DenyResponseRoot), "System.String exception_file");
                    if (exceptionFile != null)
                    {
                        result.exception_file = exceptionFile;
                    }
                }
                if (itemCount > 4)
                {
                    int? exceptionLine = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(DenyResponseRoot), "Int32 exception_line");
                    if (exceptionLine.HasValue)
                    {
                        result.exception_line = exceptionLine.Value;
                    }
                }
                if (itemCount > 5)
                {
                    string executeDate = UnpackHelpers.UnpackStringValue(unpacker, typeof(DenyResponseRoot), "System.String execute_date");
                    if (executeDate != null)
                    {
                        result.execute_date = executeDate;
                    }
                }
                if (itemCount > 6)
                {
                    string reasonPhrase = UnpackHelpers.UnpackStringValue(unpacker, typeof(DenyResponseRoot), "System.String reason_phrase");
                    if (reasonPhrase != null)
                    {
                        result.reason_phrase = reasonPhrase;
                    }
                }
                if (itemCount > 7)
                {
                    int? statusCode = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(DenyResponseRoot), "Int32 status_code");
                    if (statusCode.HasValue)
                    {
                        result.status_code = statusCode.Value;
                    }
                }
            }
            else
            {
                int itemCount = UnpackHelpers.GetItemsCount(unpacker);
                for (int itemIndex = 0; itemIndex < itemCount; itemIndex++)
                {
                    string memberName = UnpackHelpers.UnpackStringValue(unpacker, typeof(DenyResponseRoot), "MemberName");
                    if (memberName == null)
                    {
                        throw SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if (memberName == "status_code")
                    {
                        int? statusCode = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(DenyResponseRoot), "Int32 status_code");
                        if (statusCode.HasValue)
                        {
                            result.status_code = statusCode.Value;
                        }
                    }
                    else if (memberName == "reason_phrase")
                    {
                        string reasonPhrase = UnpackHelpers.UnpackStringValue(unpacker, typeof(DenyResponseRoot), "System.String reason_phrase");
                        if (reasonPhrase != null)
                        {
                            result.reason_phrase = reasonPhrase;
                        }
                    }
                    else if (memberName == "execute_date")
                    {
                        string executeDate = UnpackHelpers.UnpackStringValue(unpacker, typeof(DenyResponseRoot), "System.String execute_date");
                        if (executeDate != null)
                        {
                            result.execute_date = executeDate;
                        }
                    }
                    else if (memberName == "exception_line")
                    {
                        int? exceptionLine = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(DenyResponseRoot), "Int32 exception_line");
                        if (exceptionLine.HasValue)
                        {
                            result.exception_line = exceptionLine.Value;
                        }
                    }
                    else if (memberName == "exception_file")
                    {
                        string exceptionFile = UnpackHelpers.UnpackStringValue(unpacker, typeof(DenyResponseRoot), "System.String exception_file");
                        if (exceptionFile != null)
                        {
                            result.exception_file = exceptionFile;
                        }
                    }
                    else if (memberName == "error_message")
                    {
                        string errorMessage = UnpackHelpers.UnpackStringValue(unpacker, typeof(DenyResponseRoot), "System.String error_message");
                        if (errorMessage != null)
                        {
                            result.error_message = errorMessage;
                        }
                    }
                    else if (memberName == "dialog_message")
                    {
                        string dialogMessage = UnpackHelpers.UnpackStringValue(unpacker, typeof(DenyResponseRoot), "System.String dialog_message");
                        if (dialogMessage != null)
                        {
                            result.dialog_message = dialogMessage;
                        }
                    }
                    else if (memberName == "body")
                    {
                        DenyResponseMain body = GeneratedSerializerHelper.UnpackNested(unpacker, _bodySerializer, itemIndex);
                        if (body != null)
                        {
                            result.body = body;
                        }
                    }
                    else
                    {
                        unpacker.Skip();
                    }
                }
            }
            return result;
        }
    }
}

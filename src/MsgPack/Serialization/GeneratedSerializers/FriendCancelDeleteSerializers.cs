#pragma warning disable 1591

namespace MsgPack.Serialization.GeneratedSerializers {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_Friend_Cancel_Response_MainSerializer : MessagePackSerializer<Comm.Core.Api.Friend.Cancel.Response.Main> {
        
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<Comm.Core.Api.GenericObjects.Others.FriendList.FriendListObject[]> _serializer1;
        
        public Comm_Core_Api_Friend_Cancel_Response_MainSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<Comm.Core.Api.GenericObjects.Others.FriendList.FriendListObject[]>(schema1);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Friend.Cancel.Response.Main objectTree) {
            packer.PackMapHeader(1);
            this._serializer0.PackTo(packer, "friend_request_list");
            this._serializer1.PackTo(packer, objectTree.friend_request_list);
        }
        
        protected override Comm.Core.Api.Friend.Cancel.Response.Main UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.Friend.Cancel.Response.Main result = default(Comm.Core.Api.Friend.Cancel.Response.Main);
            result = new Comm.Core.Api.Friend.Cancel.Response.Main();
            if (unpacker.IsArrayHeader) {
                int nullableFillerIndex = 0;
                int itemsCount = 0;
                itemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                Comm.Core.Api.GenericObjects.Others.FriendList.FriendListObject[] nullable0 = default(Comm.Core.Api.GenericObjects.Others.FriendList.FriendListObject[]);
                if ((nullableFillerIndex < itemsCount)) {
                    if (!unpacker.Read()) {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
                    }
                    if ((!unpacker.IsArrayHeader && !unpacker.IsMapHeader)) {
                        nullable0 = this._serializer1.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker subUnpacker0 = default(MsgPack.Unpacker);
                        subUnpacker0 = unpacker.ReadSubtree();
                        try {
                            nullable0 = this._serializer1.UnpackFrom(subUnpacker0);
                        }
                        finally {
                            if ((subUnpacker0 != null)) {
                                subUnpacker0.Dispose();
                            }
                        }
                    }
                }
                if ((nullable0 != null)) {
                    result.friend_request_list = nullable0;
                }
                nullableFillerIndex = (nullableFillerIndex + 1);
            }
            else {
                int itemsCount0 = 0;
                itemsCount0 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < itemsCount0); i = (i + 1)) {
                    string nullable1 = default(string);
                    string memberName0 = default(string);
                    memberName0 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Friend.Cancel.Response.Main), "MemberName");
                    if ((memberName0 != null)) {
                        nullable1 = memberName0;
                    }
                    else {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((nullable1 == "friend_request_list")) {
                        Comm.Core.Api.GenericObjects.Others.FriendList.FriendListObject[] nullable2 = default(Comm.Core.Api.GenericObjects.Others.FriendList.FriendListObject[]);
                        if (!unpacker.Read()) {
                            throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                        }
                        if ((!unpacker.IsArrayHeader && !unpacker.IsMapHeader)) {
                            nullable2 = this._serializer1.UnpackFrom(unpacker);
                        }
                        else {
                            MsgPack.Unpacker subUnpacker1 = default(MsgPack.Unpacker);
                            subUnpacker1 = unpacker.ReadSubtree();
                            try {
                                nullable2 = this._serializer1.UnpackFrom(subUnpacker1);
                            }
                            finally {
                                if ((subUnpacker1 != null)) {
                                    subUnpacker1.Dispose();
                                }
                            }
                        }
                        if ((nullable2 != null)) {
                            result.friend_request_list = nullable2;
                        }
                    }
                    else {
                        unpacker.Skip();
                    }
                }
            }
            return result;
        }
        
        private static T __Conditional<T>(bool condition, T whenTrue, T whenFalse) {
            if (condition) {
                return whenTrue;
            }
            else {
                return whenFalse;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_Friend_Cancel_Response_RootSerializer : MessagePackSerializer<Comm.Core.Api.Friend.Cancel.Response.Root> {
        
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<Comm.Core.Api.Friend.Cancel.Response.Main> _serializer1;
        
        private MessagePackSerializer<int> _serializer2;
        
        public Comm_Core_Api_Friend_Cancel_Response_RootSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<Comm.Core.Api.Friend.Cancel.Response.Main>(schema1);
            MsgPack.Serialization.PolymorphismSchema schema2 = default(MsgPack.Serialization.PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<int>(schema2);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Friend.Cancel.Response.Root objectTree) {
            packer.PackMapHeader(8);
            this._serializer0.PackTo(packer, "body");
            this._serializer1.PackTo(packer, objectTree.body);
            this._serializer0.PackTo(packer, "dialog_message");
            this._serializer0.PackTo(packer, objectTree.dialog_message);
            this._serializer0.PackTo(packer, "error_message");
            this._serializer0.PackTo(packer, objectTree.error_message);
            this._serializer0.PackTo(packer, "exception_file");
            this._serializer0.PackTo(packer, objectTree.exception_file);
            this._serializer0.PackTo(packer, "exception_line");
            this._serializer2.PackTo(packer, objectTree.exception_line);
            this._serializer0.PackTo(packer, "execute_date");
            this._serializer0.PackTo(packer, objectTree.execute_date);
            this._serializer0.PackTo(packer, "reason_phrase");
            this._serializer0.PackTo(packer, objectTree.reason_phrase);
            this._serializer0.PackTo(packer, "status_code");
            this._serializer2.PackTo(packer, objectTree.status_code);
        }
        
        protected override Comm.Core.Api.Friend.Cancel.Response.Root UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.Friend.Cancel.Response.Root result = default(Comm.Core.Api.Friend.Cancel.Response.Root);
            result = new Comm.Core.Api.Friend.Cancel.Response.Root();
            if (unpacker.IsArrayHeader) {
                int nullableFillerIndex = 0;
                int itemsCount = 0;
                itemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                Comm.Core.Api.Friend.Cancel.Response.Main nullable0 = default(Comm.Core.Api.Friend.Cancel.Response.Main);
                if ((nullableFillerIndex < itemsCount)) {
                    if (!unpacker.Read()) {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
                    }
                    if ((!unpacker.IsArrayHeader && !unpacker.IsMapHeader)) {
                        nullable0 = this._serializer1.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker subUnpacker0 = default(MsgPack.Unpacker);
                        subUnpacker0 = unpacker.ReadSubtree();
                        try {
                            nullable0 = this._serializer1.UnpackFrom(subUnpacker0);
                        }
                        finally {
                            if ((subUnpacker0 != null)) {
                                subUnpacker0.Dispose();
                            }
                        }
                    }
                }
                if ((nullable0 != null)) {
                    result.body = nullable0;
                }
                nullableFillerIndex = (nullableFillerIndex + 1);
                string nullable1 = default(string);
                if ((nullableFillerIndex < itemsCount)) {
                    nullable1 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Friend.Cancel.Response.Root), "System.String dialog_message");
                }
                if ((nullable1 != null)) {
                    result.dialog_message = nullable1;
                }
                nullableFillerIndex = (nullableFillerIndex + 1);
                string nullable2 = default(string);
                if ((nullableFillerIndex < itemsCount)) {
                    nullable2 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Friend.Cancel.Response.Root), "System.String error_message");
                }
                if ((nullable2 != null)) {
                    result.error_message = nullable2;
                }
                nullableFillerIndex = (nullableFillerIndex + 1);
                string nullable3 = default(string);
                if ((nullableFillerIndex < itemsCount)) {
                    nullable3 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Friend.Cancel.Response.Root), "System.String exception_file");
                }
                if ((nullable3 != null)) {
                    result.exception_file = nullable3;
                }
                nullableFillerIndex = (nullableFillerIndex + 1);
                System.Nullable<int> nullable4 = default(System.Nullable<int>);
                if ((nullableFillerIndex < itemsCount)) {
                    nullable4 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Friend.Cancel.Response.Root), "Int32 exception_line");
                }
                if (nullable4.HasValue) {
                    result.exception_line = nullable4.Value;
                }
                nullableFillerIndex = (nullableFillerIndex + 1);
                string nullable5 = default(string);
                if ((nullableFillerIndex < itemsCount)) {
                    nullable5 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Friend.Cancel.Response.Root), "System.String execute_date");
                }
                if ((nullable5 != null)) {
                    result.execute_date = nullable5;
                }
                nullableFillerIndex = (nullableFillerIndex + 1);
                string nullable6 = default(string);
                if ((nullableFillerIndex < itemsCount)) {
                    nullable6 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Friend.Cancel.Response.Root), "System.String reason_phrase");
                }
                if ((nullable6 != null)) {
                    result.reason_phrase = nullable6;
                }
                nullableFillerIndex = (nullableFillerIndex + 1);
                System.Nullable<int> nullable7 = default(System.Nullable<int>);
                if ((nullableFillerIndex < itemsCount)) {
                    nullable7 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Friend.Cancel.Response.Root), "Int32 status_code");
                }
                if (nullable7.HasValue) {
                    result.status_code = nullable7.Value;
                }
                nullableFillerIndex = (nullableFillerIndex + 1);
            }
            else {
                int itemsCount0 = 0;
                itemsCount0 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < itemsCount0); i = (i + 1)) {
                    string nullable8 = default(string);
                    string memberName0 = default(string);
                    memberName0 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Friend.Cancel.Response.Root), "MemberName");
                    if ((memberName0 != null)) {
                        nullable8 = memberName0;
                    }
                    else {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((nullable8 == "status_code")) {
                        System.Nullable<int> nullable9 = default(System.Nullable<int>);
                        nullable9 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Friend.Cancel.Response.Root), "Int32 status_code");
                        if (nullable9.HasValue) {
                            result.status_code = nullable9.Value;
                        }
                    }
                    else {
                        if ((nullable8 == "reason_phrase")) {
                            string nullable10 = default(string);
                            nullable10 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Friend.Cancel.Response.Root), "System.String reason_phrase");
                            if ((nullable10 != null)) {
                                result.reason_phrase = nullable10;
                            }
                        }
                        else {
                            if ((nullable8 == "execute_date")) {
                                string nullable11 = default(string);
                                nullable11 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Friend.Cancel.Response.Root), "System.String execute_date");
                                if ((nullable11 != null)) {
                                    result.execute_date = nullable11;
                                }
                            }
                            else {
                                if ((nullable8 == "exception_line")) {
                                    System.Nullable<int> nullable12 = default(System.Nullable<int>);
                                    nullable12 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Friend.Cancel.Response.Root), "Int32 exception_line");
                                    if (nullable12.HasValue) {
                                        result.exception_line = nullable12.Value;
                                    }
                                }
                                else {
                                    if ((nullable8 == "exception_file")) {
                                        string nullable13 = default(string);
                                        nullable13 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Friend.Cancel.Response.Root), "System.String exception_file");
                                        if ((nullable13 != null)) {
                                            result.exception_file = nullable13;
                                        }
                                    }
                                    else {
                                        if ((nullable8 == "error_message")) {
                                            string nullable14 = default(string);
                                            nullable14 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Friend.Cancel.Response.Root), "System.String error_message");
                                            if ((nullable14 != null)) {
                                                result.error_message = nullable14;
                                            }
                                        }
                                        else {
                                            if ((nullable8 == "dialog_message")) {
                                                string nullable15 = default(string);
                                                nullable15 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Friend.Cancel.Response.Root), "System.String dialog_message");
                                                if ((nullable15 != null)) {
                                                    result.dialog_message = nullable15;
                                                }
                                            }
                                            else {
                                                if ((nullable8 == "body")) {
                                                    Comm.Core.Api.Friend.Cancel.Response.Main nullable16 = default(Comm.Core.Api.Friend.Cancel.Response.Main);
                                                    if (!unpacker.Read()) {
                                                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                                                    }
                                                    if ((!unpacker.IsArrayHeader && !unpacker.IsMapHeader)) {
                                                        nullable16 = this._serializer1.UnpackFrom(unpacker);
                                                    }
                                                    else {
                                                        MsgPack.Unpacker subUnpacker1 = default(MsgPack.Unpacker);
                                                        subUnpacker1 = unpacker.ReadSubtree();
                                                        try {
                                                            nullable16 = this._serializer1.UnpackFrom(subUnpacker1);
                                                        }
                                                        finally {
                                                            if ((subUnpacker1 != null)) {
                                                                subUnpacker1.Dispose();
                                                            }
                                                        }
                                                    }
                                                    if ((nullable16 != null)) {
                                                        result.body = nullable16;
                                                    }
                                                }
                                                else {
                                                    unpacker.Skip();
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return result;
        }
        
        private static T __Conditional<T>(bool condition, T whenTrue, T whenFalse) {
            if (condition) {
                return whenTrue;
            }
            else {
                return whenFalse;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_Friend_Delete_Request_MainSerializer : MessagePackSerializer<Comm.Core.Api.Friend.Delete.Request.Main> {
        
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<uint> _serializer1;
        
        public Comm_Core_Api_Friend_Delete_Request_MainSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<uint>(schema1);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Friend.Delete.Request.Main objectTree) {
            packer.PackMapHeader(1);
            this._serializer0.PackTo(packer, "target_player_id");
            this._serializer1.PackTo(packer, objectTree.target_player_id);
        }
        
        protected override Comm.Core.Api.Friend.Delete.Request.Main UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.Friend.Delete.Request.Main result = default(Comm.Core.Api.Friend.Delete.Request.Main);
            result = new Comm.Core.Api.Friend.Delete.Request.Main();
            if (unpacker.IsArrayHeader) {
                int nullableFillerIndex = 0;
                int itemsCount = 0;
                itemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                System.Nullable<uint> nullable0 = default(System.Nullable<uint>);
                if ((nullableFillerIndex < itemsCount)) {
                    nullable0 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Comm.Core.Api.Friend.Delete.Request.Main), "UInt32 target_player_id");
                }
                if (nullable0.HasValue) {
                    result.target_player_id = nullable0.Value;
                }
                nullableFillerIndex = (nullableFillerIndex + 1);
            }
            else {
                int itemsCount0 = 0;
                itemsCount0 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < itemsCount0); i = (i + 1)) {
                    string nullable1 = default(string);
                    string memberName0 = default(string);
                    memberName0 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Friend.Delete.Request.Main), "MemberName");
                    if ((memberName0 != null)) {
                        nullable1 = memberName0;
                    }
                    else {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((nullable1 == "target_player_id")) {
                        System.Nullable<uint> nullable2 = default(System.Nullable<uint>);
                        nullable2 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Comm.Core.Api.Friend.Delete.Request.Main), "UInt32 target_player_id");
                        if (nullable2.HasValue) {
                            result.target_player_id = nullable2.Value;
                        }
                    }
                    else {
                        unpacker.Skip();
                    }
                }
            }
            return result;
        }
        
        private static T __Conditional<T>(bool condition, T whenTrue, T whenFalse) {
            if (condition) {
                return whenTrue;
            }
            else {
                return whenFalse;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_Friend_Delete_Response_MainSerializer : MessagePackSerializer<Comm.Core.Api.Friend.Delete.Response.Main> {
        
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<Comm.Core.Api.GenericObjects.Others.FriendList.FriendListObject[]> _serializer1;
        
        public Comm_Core_Api_Friend_Delete_Response_MainSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<Comm.Core.Api.GenericObjects.Others.FriendList.FriendListObject[]>(schema1);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Friend.Delete.Response.Main objectTree) {
            packer.PackMapHeader(2);
            this._serializer0.PackTo(packer, "friend_list");
            this._serializer1.PackTo(packer, objectTree.friend_list);
            this._serializer0.PackTo(packer, "friend_list_date");
            this._serializer0.PackTo(packer, objectTree.friend_list_date);
        }
        
        protected override Comm.Core.Api.Friend.Delete.Response.Main UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.Friend.Delete.Response.Main result = default(Comm.Core.Api.Friend.Delete.Response.Main);
            result = new Comm.Core.Api.Friend.Delete.Response.Main();
            if (unpacker.IsArrayHeader) {
                int nullableFillerIndex = 0;
                int itemsCount = 0;
                itemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                Comm.Core.Api.GenericObjects.Others.FriendList.FriendListObject[] nullable0 = default(Comm.Core.Api.GenericObjects.Others.FriendList.FriendListObject[]);
                if ((nullableFillerIndex < itemsCount)) {
                    if (!unpacker.Read()) {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
                    }
                    if ((!unpacker.IsArrayHeader && !unpacker.IsMapHeader)) {
                        nullable0 = this._serializer1.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker subUnpacker0 = default(MsgPack.Unpacker);
                        subUnpacker0 = unpacker.ReadSubtree();
                        try {
                            nullable0 = this._serializer1.UnpackFrom(subUnpacker0);
                        }
                        finally {
                            if ((subUnpacker0 != null)) {
                                subUnpacker0.Dispose();
                            }
                        }
                    }
                }
                if ((nullable0 != null)) {
                    result.friend_list = nullable0;
                }
                nullableFillerIndex = (nullableFillerIndex + 1);
                string nullable1 = default(string);
                if ((nullableFillerIndex < itemsCount)) {
                    nullable1 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Friend.Delete.Response.Main), "System.String friend_list_date");
                }
                if ((nullable1 != null)) {
                    result.friend_list_date = nullable1;
                }
                nullableFillerIndex = (nullableFillerIndex + 1);
            }
            else {
                int itemsCount0 = 0;
                itemsCount0 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < itemsCount0); i = (i + 1)) {
                    string nullable2 = default(string);
                    string memberName0 = default(string);
                    memberName0 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Friend.Delete.Response.Main), "MemberName");
                    if ((memberName0 != null)) {
                        nullable2 = memberName0;
                    }
                    else {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((nullable2 == "friend_list_date")) {
                        string nullable3 = default(string);
                        nullable3 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Friend.Delete.Response.Main), "System.String friend_list_date");
                        if ((nullable3 != null)) {
                            result.friend_list_date = nullable3;
                        }
                    }
                    else {
                        if ((nullable2 == "friend_list")) {
                            Comm.Core.Api.GenericObjects.Others.FriendList.FriendListObject[] nullable4 = default(Comm.Core.Api.GenericObjects.Others.FriendList.FriendListObject[]);
                            if (!unpacker.Read()) {
                                throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                            }
                            if ((!unpacker.IsArrayHeader && !unpacker.IsMapHeader)) {
                                nullable4 = this._serializer1.UnpackFrom(unpacker);
                            }
                            else {
                                MsgPack.Unpacker subUnpacker1 = default(MsgPack.Unpacker);
                                subUnpacker1 = unpacker.ReadSubtree();
                                try {
                                    nullable4 = this._serializer1.UnpackFrom(subUnpacker1);
                                }
                                finally {
                                    if ((subUnpacker1 != null)) {
                                        subUnpacker1.Dispose();
                                    }
                                }
                            }
                            if ((nullable4 != null)) {
                                result.friend_list = nullable4;
                            }
                        }
                        else {
                            unpacker.Skip();
                        }
                    }
                }
            }
            return result;
        }
        
        private static T __Conditional<T>(bool condition, T whenTrue, T whenFalse) {
            if (condition) {
                return whenTrue;
            }
            else {
                return whenFalse;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_Friend_Delete_Response_RootSerializer : MessagePackSerializer<Comm.Core.Api.Friend.Delete.Response.Root> {
        
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<Comm.Core.Api.Friend.Delete.Response.Main> _serializer1;
        
        private MessagePackSerializer<int> _serializer2;
        
        public Comm_Core_Api_Friend_Delete_Response_RootSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<Comm.Core.Api.Friend.Delete.Response.Main>(schema1);
            MsgPack.Serialization.PolymorphismSchema schema2 = default(MsgPack.Serialization.PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<int>(schema2);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Friend.Delete.Response.Root objectTree) {
            packer.PackMapHeader(8);
            this._serializer0.PackTo(packer, "body");
            this._serializer1.PackTo(packer, objectTree.body);
            this._serializer0.PackTo(packer, "dialog_message");
            this._serializer0.PackTo(packer, objectTree.dialog_message);
            this._serializer0.PackTo(packer, "error_message");
            this._serializer0.PackTo(packer, objectTree.error_message);
            this._serializer0.PackTo(packer, "exception_file");
            this._serializer0.PackTo(packer, objectTree.exception_file);
            this._serializer0.PackTo(packer, "exception_line");
            this._serializer2.PackTo(packer, objectTree.exception_line);
            this._serializer0.PackTo(packer, "execute_date");
            this._serializer0.PackTo(packer, objectTree.execute_date);
            this._serializer0.PackTo(packer, "reason_phrase");
            this._serializer0.PackTo(packer, objectTree.reason_phrase);
            this._serializer0.PackTo(packer, "status_code");
            this._serializer2.PackTo(packer, objectTree.status_code);
        }
        
        protected override Comm.Core.Api.Friend.Delete.Response.Root UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.Friend.Delete.Response.Root result = default(Comm.Core.Api.Friend.Delete.Response.Root);
            result = new Comm.Core.Api.Friend.Delete.Response.Root();
            if (unpacker.IsArrayHeader) {
                int nullableFillerIndex = 0;
                int itemsCount = 0;
                itemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                Comm.Core.Api.Friend.Delete.Response.Main nullable0 = default(Comm.Core.Api.Friend.Delete.Response.Main);
                if ((nullableFillerIndex < itemsCount)) {
                    if (!unpacker.Read()) {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
                    }
                    if ((!unpacker.IsArrayHeader && !unpacker.IsMapHeader)) {
                        nullable0 = this._serializer1.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker subUnpacker0 = default(MsgPack.Unpacker);
                        subUnpacker0 = unpacker.ReadSubtree();
                        try {
                            nullable0 = this._serializer1.UnpackFrom(subUnpacker0);
                        }
                        finally {
                            if ((subUnpacker0 != null)) {
                                subUnpacker0.Dispose();
                            }
                        }
                    }
                }
                if ((nullable0 != null)) {
                    result.body = nullable0;
                }
                nullableFillerIndex = (nullableFillerIndex + 1);
                string nullable1 = default(string);
                if ((nullableFillerIndex < itemsCount)) {
                    nullable1 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Friend.Delete.Response.Root), "System.String dialog_message");
                }
                if ((nullable1 != null)) {
                    result.dialog_message = nullable1;
                }
                nullableFillerIndex = (nullableFillerIndex + 1);
                string nullable2 = default(string);
                if ((nullableFillerIndex < itemsCount)) {
                    nullable2 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Friend.Delete.Response.Root), "System.String error_message");
                }
                if ((nullable2 != null)) {
                    result.error_message = nullable2;
                }
                nullableFillerIndex = (nullableFillerIndex + 1);
                string nullable3 = default(string);
                if ((nullableFillerIndex < itemsCount)) {
                    nullable3 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Friend.Delete.Response.Root), "System.String exception_file");
                }
                if ((nullable3 != null)) {
                    result.exception_file = nullable3;
                }
                nullableFillerIndex = (nullableFillerIndex + 1);
                System.Nullable<int> nullable4 = default(System.Nullable<int>);
                if ((nullableFillerIndex < itemsCount)) {
                    nullable4 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Friend.Delete.Response.Root), "Int32 exception_line");
                }
                if (nullable4.HasValue) {
                    result.exception_line = nullable4.Value;
                }
                nullableFillerIndex = (nullableFillerIndex + 1);
                string nullable5 = default(string);
                if ((nullableFillerIndex < itemsCount)) {
                    nullable5 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Friend.Delete.Response.Root), "System.String execute_date");
                }
                if ((nullable5 != null)) {
                    result.execute_date = nullable5;
                }
                nullableFillerIndex = (nullableFillerIndex + 1);
                string nullable6 = default(string);
                if ((nullableFillerIndex < itemsCount)) {
                    nullable6 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Friend.Delete.Response.Root), "System.String reason_phrase");
                }
                if ((nullable6 != null)) {
                    result.reason_phrase = nullable6;
                }
                nullableFillerIndex = (nullableFillerIndex + 1);
                System.Nullable<int> nullable7 = default(System.Nullable<int>);
                if ((nullableFillerIndex < itemsCount)) {
                    nullable7 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Friend.Delete.Response.Root), "Int32 status_code");
                }
                if (nullable7.HasValue) {
                    result.status_code = nullable7.Value;
                }
                nullableFillerIndex = (nullableFillerIndex + 1);
            }
            else {
                int itemsCount0 = 0;
                itemsCount0 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < itemsCount0); i = (i + 1)) {
                    string nullable8 = default(string);
                    string memberName0 = default(string);
                    memberName0 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Friend.Delete.Response.Root), "MemberName");
                    if ((memberName0 != null)) {
                        nullable8 = memberName0;
                    }
                    else {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((nullable8 == "status_code")) {
                        System.Nullable<int> nullable9 = default(System.Nullable<int>);
                        nullable9 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Friend.Delete.Response.Root), "Int32 status_code");
                        if (nullable9.HasValue) {
                            result.status_code = nullable9.Value;
                        }
                    }
                    else {
                        if ((nullable8 == "reason_phrase")) {
                            string nullable10 = default(string);
                            nullable10 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Friend.Delete.Response.Root), "System.String reason_phrase");
                            if ((nullable10 != null)) {
                                result.reason_phrase = nullable10;
                            }
                        }
                        else {
                            if ((nullable8 == "execute_date")) {
                                string nullable11 = default(string);
                                nullable11 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Friend.Delete.Response.Root), "System.String execute_date");
                                if ((nullable11 != null)) {
                                    result.execute_date = nullable11;
                                }
                            }
                            else {
                                if ((nullable8 == "exception_line")) {
                                    System.Nullable<int> nullable12 = default(System.Nullable<int>);
                                    nullable12 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Friend.Delete.Response.Root), "Int32 exception_line");
                                    if (nullable12.HasValue) {
                                        result.exception_line = nullable12.Value;
                                    }
                                }
                                else {
                                    if ((nullable8 == "exception_file")) {
                                        string nullable13 = default(string);
                                        nullable13 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Friend.Delete.Response.Root), "System.String exception_file");
                                        if ((nullable13 != null)) {
                                            result.exception_file = nullable13;
                                        }
                                    }
                                    else {
                                        if ((nullable8 == "error_message")) {
                                            string nullable14 = default(string);
                                            nullable14 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Friend.Delete.Response.Root), "System.String error_message");
                                            if ((nullable14 != null)) {
                                                result.error_message = nullable14;
                                            }
                                        }
                                        else {
                                            if ((nullable8 == "dialog_message")) {
                                                string nullable15 = default(string);
                                                nullable15 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Friend.Delete.Response.Root), "System.String dialog_message");
                                                if ((nullable15 != null)) {
                                                    result.dialog_message = nullable15;
                                                }
                                            }
                                            else {
                                                if ((nullable8 == "body")) {
                                                    Comm.Core.Api.Friend.Delete.Response.Main nullable16 = default(Comm.Core.Api.Friend.Delete.Response.Main);
                                                    if (!unpacker.Read()) {
                                                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                                                    }
                                                    if ((!unpacker.IsArrayHeader && !unpacker.IsMapHeader)) {
                                                        nullable16 = this._serializer1.UnpackFrom(unpacker);
                                                    }
                                                    else {
                                                        MsgPack.Unpacker subUnpacker1 = default(MsgPack.Unpacker);
                                                        subUnpacker1 = unpacker.ReadSubtree();
                                                        try {
                                                            nullable16 = this._serializer1.UnpackFrom(subUnpacker1);
                                                        }
                                                        finally {
                                                            if ((subUnpacker1 != null)) {
                                                                subUnpacker1.Dispose();
                                                            }
                                                        }
                                                    }
                                                    if ((nullable16 != null)) {
                                                        result.body = nullable16;
                                                    }
                                                }
                                                else {
                                                    unpacker.Skip();
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return result;
        }
        
        private static T __Conditional<T>(bool condition, T whenTrue, T whenFalse) {
            if (condition) {
                return whenTrue;
            }
            else {
                return whenFalse;
            }
        }
    }
}
#pragma warning restore 1591

#pragma warning disable 168
#pragma warning disable 219
#pragma warning disable 510


namespace MsgPack.Serialization.GeneratedSerializers {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_Performance_Support_Response_MainSerializer : MessagePackSerializer<Comm.Core.Api.Performance.Support.Response.Main> {
        
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<Comm.Core.Api.GenericObjects.Others.FriendList.FriendListObject[]> _serializer1;
        
        public Comm_Core_Api_Performance_Support_Response_MainSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema2 = default(MsgPack.Serialization.PolymorphismSchema);
            schema2 = null;
            this._serializer1 = context.GetSerializer<Comm.Core.Api.GenericObjects.Others.FriendList.FriendListObject[]>(schema2);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Performance.Support.Response.Main objectTree) {
            packer.PackMapHeader(2);
            this._serializer0.PackTo(packer, "friend_list");
            this._serializer1.PackTo(packer, objectTree.friend_list);
            this._serializer0.PackTo(packer, "guest_list");
            this._serializer1.PackTo(packer, objectTree.guest_list);
        }
        
        protected override Comm.Core.Api.Performance.Support.Response.Main UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.Performance.Support.Response.Main result = default(Comm.Core.Api.Performance.Support.Response.Main);
            result = new Comm.Core.Api.Performance.Support.Response.Main();
            if (unpacker.IsArrayHeader) {
                int nextItemIndex = 0;
                int itemsCount = 0;
                itemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                Comm.Core.Api.GenericObjects.Others.FriendList.FriendListObject[] nullable4 = default(Comm.Core.Api.GenericObjects.Others.FriendList.FriendListObject[]);
                if ((nextItemIndex < itemsCount)) {
                    if ((unpacker.Read() == false)) {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
                    }
                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                == false)) {
                        nullable4 = this._serializer1.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker disposable3 = default(MsgPack.Unpacker);
                        disposable3 = unpacker.ReadSubtree();
                        try {
                            nullable4 = this._serializer1.UnpackFrom(disposable3);
                        }
                        finally {
                            if ((disposable3 != null)) {
                                disposable3.Dispose();
                            }
                        }
                    }
                }
                if ((nullable4 != null)) {
                    result.friend_list = nullable4;
                }
                nextItemIndex = (nextItemIndex + 1);
                Comm.Core.Api.GenericObjects.Others.FriendList.FriendListObject[] nullable5 = default(Comm.Core.Api.GenericObjects.Others.FriendList.FriendListObject[]);
                if ((nextItemIndex < itemsCount)) {
                    if ((unpacker.Read() == false)) {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(1);
                    }
                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                == false)) {
                        nullable5 = this._serializer1.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker disposable4 = default(MsgPack.Unpacker);
                        disposable4 = unpacker.ReadSubtree();
                        try {
                            nullable5 = this._serializer1.UnpackFrom(disposable4);
                        }
                        finally {
                            if ((disposable4 != null)) {
                                disposable4.Dispose();
                            }
                        }
                    }
                }
                if ((nullable5 != null)) {
                    result.guest_list = nullable5;
                }
                nextItemIndex = (nextItemIndex + 1);
            }
            else {
                int itemsCount0 = 0;
                itemsCount0 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int iCollection0 = 0; (iCollection0 < itemsCount0); iCollection0 = (iCollection0 + 1)) {
                    string key0 = default(string);
                    string nullable6 = default(string);
                    nullable6 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Performance.Support.Response.Main), "MemberName");
                    if ((nullable6 != null)) {
                        key0 = nullable6;
                    }
                    else {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((key0 == "guest_list")) {
                        Comm.Core.Api.GenericObjects.Others.FriendList.FriendListObject[] nullable7 = default(Comm.Core.Api.GenericObjects.Others.FriendList.FriendListObject[]);
                        if ((unpacker.Read() == false)) {
                            throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(iCollection0);
                        }
                        if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                    == false)) {
                            nullable7 = this._serializer1.UnpackFrom(unpacker);
                        }
                        else {
                            MsgPack.Unpacker disposable5 = default(MsgPack.Unpacker);
                            disposable5 = unpacker.ReadSubtree();
                            try {
                                nullable7 = this._serializer1.UnpackFrom(disposable5);
                            }
                            finally {
                                if ((disposable5 != null)) {
                                    disposable5.Dispose();
                                }
                            }
                        }
                        if ((nullable7 != null)) {
                            result.guest_list = nullable7;
                        }
                    }
                    else {
                        if ((key0 == "friend_list")) {
                            Comm.Core.Api.GenericObjects.Others.FriendList.FriendListObject[] nullable8 = default(Comm.Core.Api.GenericObjects.Others.FriendList.FriendListObject[]);
                            if ((unpacker.Read() == false)) {
                                throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(iCollection0);
                            }
                            if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                        == false)) {
                                nullable8 = this._serializer1.UnpackFrom(unpacker);
                            }
                            else {
                                MsgPack.Unpacker disposable6 = default(MsgPack.Unpacker);
                                disposable6 = unpacker.ReadSubtree();
                                try {
                                    nullable8 = this._serializer1.UnpackFrom(disposable6);
                                }
                                finally {
                                    if ((disposable6 != null)) {
                                        disposable6.Dispose();
                                    }
                                }
                            }
                            if ((nullable8 != null)) {
                                result.friend_list = nullable8;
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
        
        private static T @__Conditional<T>(bool condition, T whenTrue, T whenFalse) {
            if (condition) {
                return whenTrue;
            }
            else {
                return whenFalse;
            }
        }
    }
}
#pragma warning disable 168
#pragma warning disable 219
#pragma warning disable 510


namespace MsgPack.Serialization.GeneratedSerializers {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_Performance_Support_Response_RootSerializer : MessagePackSerializer<Comm.Core.Api.Performance.Support.Response.Root> {
        
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<Comm.Core.Api.Performance.Support.Response.Main> _serializer1;
        
        private MessagePackSerializer<int> _serializer2;
        
        public Comm_Core_Api_Performance_Support_Response_RootSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<Comm.Core.Api.Performance.Support.Response.Main>(schema1);
            MsgPack.Serialization.PolymorphismSchema schema3 = default(MsgPack.Serialization.PolymorphismSchema);
            schema3 = null;
            this._serializer2 = context.GetSerializer<int>(schema3);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Performance.Support.Response.Root objectTree) {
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
        
        protected override Comm.Core.Api.Performance.Support.Response.Root UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.Performance.Support.Response.Root result = default(Comm.Core.Api.Performance.Support.Response.Root);
            result = new Comm.Core.Api.Performance.Support.Response.Root();
            if (unpacker.IsArrayHeader) {
                int nextItemIndex = 0;
                int itemsCount = 0;
                itemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                Comm.Core.Api.Performance.Support.Response.Main nullable6 = default(Comm.Core.Api.Performance.Support.Response.Main);
                if ((nextItemIndex < itemsCount)) {
                    if ((unpacker.Read() == false)) {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
                    }
                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                == false)) {
                        nullable6 = this._serializer1.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker disposable4 = default(MsgPack.Unpacker);
                        disposable4 = unpacker.ReadSubtree();
                        try {
                            nullable6 = this._serializer1.UnpackFrom(disposable4);
                        }
                        finally {
                            if ((disposable4 != null)) {
                                disposable4.Dispose();
                            }
                        }
                    }
                }
                if ((nullable6 != null)) {
                    result.body = nullable6;
                }
                nextItemIndex = (nextItemIndex + 1);
                string nullable7 = default(string);
                if ((nextItemIndex < itemsCount)) {
                    nullable7 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Performance.Support.Response.Root), "System.String dialog_message");
                }
                if ((nullable7 != null)) {
                    result.dialog_message = nullable7;
                }
                nextItemIndex = (nextItemIndex + 1);
                string nullable8 = default(string);
                if ((nextItemIndex < itemsCount)) {
                    nullable8 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Performance.Support.Response.Root), "System.String error_message");
                }
                if ((nullable8 != null)) {
                    result.error_message = nullable8;
                }
                nextItemIndex = (nextItemIndex + 1);
                string nullable9 = default(string);
                if ((nextItemIndex < itemsCount)) {
                    nullable9 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Performance.Support.Response.Root), "System.String exception_file");
                }
                if ((nullable9 != null)) {
                    result.exception_file = nullable9;
                }
                nextItemIndex = (nextItemIndex + 1);
                System.Nullable<int> nullable10 = default(System.Nullable<int>);
                if ((nextItemIndex < itemsCount)) {
                    nullable10 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Performance.Support.Response.Root), "Int32 exception_line");
                }
                if (nullable10.HasValue) {
                    result.exception_line = nullable10.Value;
                }
                nextItemIndex = (nextItemIndex + 1);
                string nullable11 = default(string);
                if ((nextItemIndex < itemsCount)) {
                    nullable11 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Performance.Support.Response.Root), "System.String execute_date");
                }
                if ((nullable11 != null)) {
                    result.execute_date = nullable11;
                }
                nextItemIndex = (nextItemIndex + 1);
                string nullable12 = default(string);
                if ((nextItemIndex < itemsCount)) {
                    nullable12 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Performance.Support.Response.Root), "System.String reason_phrase");
                }
                if ((nullable12 != null)) {
                    result.reason_phrase = nullable12;
                }
                nextItemIndex = (nextItemIndex + 1);
                System.Nullable<int> nullable13 = default(System.Nullable<int>);
                if ((nextItemIndex < itemsCount)) {
                    nullable13 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Performance.Support.Response.Root), "Int32 status_code");
                }
                if (nullable13.HasValue) {
                    result.status_code = nullable13.Value;
                }
                nextItemIndex = (nextItemIndex + 1);
            }
            else {
                int itemsCount0 = 0;
                itemsCount0 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int iCollection0 = 0; (iCollection0 < itemsCount0); iCollection0 = (iCollection0 + 1)) {
                    string key0 = default(string);
                    string nullable14 = default(string);
                    nullable14 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Performance.Support.Response.Root), "MemberName");
                    if ((nullable14 != null)) {
                        key0 = nullable14;
                    }
                    else {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((key0 == "status_code")) {
                        System.Nullable<int> nullable15 = default(System.Nullable<int>);
                        nullable15 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Performance.Support.Response.Root), "Int32 status_code");
                        if (nullable15.HasValue) {
                            result.status_code = nullable15.Value;
                        }
                    }
                    else {
                        if ((key0 == "reason_phrase")) {
                            string nullable16 = default(string);
                            nullable16 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Performance.Support.Response.Root), "System.String reason_phrase");
                            if ((nullable16 != null)) {
                                result.reason_phrase = nullable16;
                            }
                        }
                        else {
                            if ((key0 == "execute_date")) {
                                string nullable17 = default(string);
                                nullable17 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Performance.Support.Response.Root), "System.String execute_date");
                                if ((nullable17 != null)) {
                                    result.execute_date = nullable17;
                                }
                            }
                            else {
                                if ((key0 == "exception_line")) {
                                    System.Nullable<int> nullable18 = default(System.Nullable<int>);
                                    nullable18 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Performance.Support.Response.Root), "Int32 exception_line");
                                    if (nullable18.HasValue) {
                                        result.exception_line = nullable18.Value;
                                    }
                                }
                                else {
                                    if ((key0 == "exception_file")) {
                                        string nullable19 = default(string);
                                        nullable19 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Performance.Support.Response.Root), "System.String exception_file");
                                        if ((nullable19 != null)) {
                                            result.exception_file = nullable19;
                                        }
                                    }
                                    else {
                                        if ((key0 == "error_message")) {
                                            string nullable20 = default(string);
                                            nullable20 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Performance.Support.Response.Root), "System.String error_message");
                                            if ((nullable20 != null)) {
                                                result.error_message = nullable20;
                                            }
                                        }
                                        else {
                                            if ((key0 == "dialog_message")) {
                                                string nullable21 = default(string);
                                                nullable21 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Performance.Support.Response.Root), "System.String dialog_message");
                                                if ((nullable21 != null)) {
                                                    result.dialog_message = nullable21;
                                                }
                                            }
                                            else {
                                                if ((key0 == "body")) {
                                                    Comm.Core.Api.Performance.Support.Response.Main nullable22 = default(Comm.Core.Api.Performance.Support.Response.Main);
                                                    if ((unpacker.Read() == false)) {
                                                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(iCollection0);
                                                    }
                                                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                                                == false)) {
                                                        nullable22 = this._serializer1.UnpackFrom(unpacker);
                                                    }
                                                    else {
                                                        MsgPack.Unpacker disposable5 = default(MsgPack.Unpacker);
                                                        disposable5 = unpacker.ReadSubtree();
                                                        try {
                                                            nullable22 = this._serializer1.UnpackFrom(disposable5);
                                                        }
                                                        finally {
                                                            if ((disposable5 != null)) {
                                                                disposable5.Dispose();
                                                            }
                                                        }
                                                    }
                                                    if ((nullable22 != null)) {
                                                        result.body = nullable22;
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
        
        private static T @__Conditional<T>(bool condition, T whenTrue, T whenFalse) {
            if (condition) {
                return whenTrue;
            }
            else {
                return whenFalse;
            }
        }
    }
}
#pragma warning disable 168
#pragma warning disable 219
#pragma warning disable 510


namespace MsgPack.Serialization.GeneratedSerializers {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_Player_Register_Request_MainSerializer : MessagePackSerializer<Comm.Core.Api.Player.Register.Request.Main> {
        
        private MessagePackSerializer<string> _serializer0;
        
        public Comm_Core_Api_Player_Register_Request_MainSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Player.Register.Request.Main objectTree) {
            packer.PackMapHeader(3);
            this._serializer0.PackTo(packer, "channel_uname");
            this._serializer0.PackTo(packer, objectTree.channel_uname);
            this._serializer0.PackTo(packer, "heroine_name");
            this._serializer0.PackTo(packer, objectTree.heroine_name);
            this._serializer0.PackTo(packer, "player_name");
            this._serializer0.PackTo(packer, objectTree.player_name);
        }
        
        protected override Comm.Core.Api.Player.Register.Request.Main UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.Player.Register.Request.Main result = default(Comm.Core.Api.Player.Register.Request.Main);
            result = new Comm.Core.Api.Player.Register.Request.Main();
            if (unpacker.IsArrayHeader) {
                int nextItemIndex = 0;
                int itemsCount = 0;
                itemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                string nullable3 = default(string);
                if ((nextItemIndex < itemsCount)) {
                    nullable3 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Player.Register.Request.Main), "System.String channel_uname");
                }
                if ((nullable3 != null)) {
                    result.channel_uname = nullable3;
                }
                nextItemIndex = (nextItemIndex + 1);
                string nullable4 = default(string);
                if ((nextItemIndex < itemsCount)) {
                    nullable4 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Player.Register.Request.Main), "System.String heroine_name");
                }
                if ((nullable4 != null)) {
                    result.heroine_name = nullable4;
                }
                nextItemIndex = (nextItemIndex + 1);
                string nullable5 = default(string);
                if ((nextItemIndex < itemsCount)) {
                    nullable5 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Player.Register.Request.Main), "System.String player_name");
                }
                if ((nullable5 != null)) {
                    result.player_name = nullable5;
                }
                nextItemIndex = (nextItemIndex + 1);
            }
            else {
                int itemsCount0 = 0;
                itemsCount0 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int iCollection0 = 0; (iCollection0 < itemsCount0); iCollection0 = (iCollection0 + 1)) {
                    string key0 = default(string);
                    string nullable6 = default(string);
                    nullable6 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Player.Register.Request.Main), "MemberName");
                    if ((nullable6 != null)) {
                        key0 = nullable6;
                    }
                    else {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((key0 == "player_name")) {
                        string nullable7 = default(string);
                        nullable7 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Player.Register.Request.Main), "System.String player_name");
                        if ((nullable7 != null)) {
                            result.player_name = nullable7;
                        }
                    }
                    else {
                        if ((key0 == "heroine_name")) {
                            string nullable8 = default(string);
                            nullable8 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Player.Register.Request.Main), "System.String heroine_name");
                            if ((nullable8 != null)) {
                                result.heroine_name = nullable8;
                            }
                        }
                        else {
                            if ((key0 == "channel_uname")) {
                                string nullable9 = default(string);
                                nullable9 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Player.Register.Request.Main), "System.String channel_uname");
                                if ((nullable9 != null)) {
                                    result.channel_uname = nullable9;
                                }
                            }
                            else {
                                unpacker.Skip();
                            }
                        }
                    }
                }
            }
            return result;
        }
        
        private static T @__Conditional<T>(bool condition, T whenTrue, T whenFalse) {
            if (condition) {
                return whenTrue;
            }
            else {
                return whenFalse;
            }
        }
    }
}
#pragma warning disable 168
#pragma warning disable 219
#pragma warning disable 510


namespace MsgPack.Serialization.GeneratedSerializers {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_Player_Register_Response_RootSerializer : MessagePackSerializer<Comm.Core.Api.Player.Register.Response.Root> {
        
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<int> _serializer1;
        
        public Comm_Core_Api_Player_Register_Response_RootSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema2 = default(MsgPack.Serialization.PolymorphismSchema);
            schema2 = null;
            this._serializer1 = context.GetSerializer<int>(schema2);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Player.Register.Response.Root objectTree) {
            packer.PackMapHeader(7);
            this._serializer0.PackTo(packer, "dialog_message");
            this._serializer0.PackTo(packer, objectTree.dialog_message);
            this._serializer0.PackTo(packer, "error_message");
            this._serializer0.PackTo(packer, objectTree.error_message);
            this._serializer0.PackTo(packer, "exception_file");
            this._serializer0.PackTo(packer, objectTree.exception_file);
            this._serializer0.PackTo(packer, "exception_line");
            this._serializer1.PackTo(packer, objectTree.exception_line);
            this._serializer0.PackTo(packer, "execute_date");
            this._serializer0.PackTo(packer, objectTree.execute_date);
            this._serializer0.PackTo(packer, "reason_phrase");
            this._serializer0.PackTo(packer, objectTree.reason_phrase);
            this._serializer0.PackTo(packer, "status_code");
            this._serializer1.PackTo(packer, objectTree.status_code);
        }
        
        protected override Comm.Core.Api.Player.Register.Response.Root UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.Player.Register.Response.Root result = default(Comm.Core.Api.Player.Register.Response.Root);
            result = new Comm.Core.Api.Player.Register.Response.Root();
            if (unpacker.IsArrayHeader) {
                int nextItemIndex = 0;
                int itemsCount = 0;
                itemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                string nullable3 = default(string);
                if ((nextItemIndex < itemsCount)) {
                    nullable3 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Player.Register.Response.Root), "System.String dialog_message");
                }
                if ((nullable3 != null)) {
                    result.dialog_message = nullable3;
                }
                nextItemIndex = (nextItemIndex + 1);
                string nullable4 = default(string);
                if ((nextItemIndex < itemsCount)) {
                    nullable4 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Player.Register.Response.Root), "System.String error_message");
                }
                if ((nullable4 != null)) {
                    result.error_message = nullable4;
                }
                nextItemIndex = (nextItemIndex + 1);
                string nullable5 = default(string);
                if ((nextItemIndex < itemsCount)) {
                    nullable5 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Player.Register.Response.Root), "System.String exception_file");
                }
                if ((nullable5 != null)) {
                    result.exception_file = nullable5;
                }
                nextItemIndex = (nextItemIndex + 1);
                System.Nullable<int> nullable6 = default(System.Nullable<int>);
                if ((nextItemIndex < itemsCount)) {
                    nullable6 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Player.Register.Response.Root), "Int32 exception_line");
                }
                if (nullable6.HasValue) {
                    result.exception_line = nullable6.Value;
                }
                nextItemIndex = (nextItemIndex + 1);
                string nullable7 = default(string);
                if ((nextItemIndex < itemsCount)) {
                    nullable7 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Player.Register.Response.Root), "System.String execute_date");
                }
                if ((nullable7 != null)) {
                    result.execute_date = nullable7;
                }
                nextItemIndex = (nextItemIndex + 1);
                string nullable8 = default(string);
                if ((nextItemIndex < itemsCount)) {
                    nullable8 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Player.Register.Response.Root), "System.String reason_phrase");
                }
                if ((nullable8 != null)) {
                    result.reason_phrase = nullable8;
                }
                nextItemIndex = (nextItemIndex + 1);
                System.Nullable<int> nullable9 = default(System.Nullable<int>);
                if ((nextItemIndex < itemsCount)) {
                    nullable9 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Player.Register.Response.Root), "Int32 status_code");
                }
                if (nullable9.HasValue) {
                    result.status_code = nullable9.Value;
                }
                nextItemIndex = (nextItemIndex + 1);
            }
            else {
                int itemsCount0 = 0;
                itemsCount0 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int iCollection0 = 0; (iCollection0 < itemsCount0); iCollection0 = (iCollection0 + 1)) {
                    string key0 = default(string);
                    string nullable10 = default(string);
                    nullable10 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Player.Register.Response.Root), "MemberName");
                    if ((nullable10 != null)) {
                        key0 = nullable10;
                    }
                    else {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((key0 == "status_code")) {
                        System.Nullable<int> nullable11 = default(System.Nullable<int>);
                        nullable11 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Player.Register.Response.Root), "Int32 status_code");
                        if (nullable11.HasValue) {
                            result.status_code = nullable11.Value;
                        }
                    }
                    else {
                        if ((key0 == "reason_phrase")) {
                            string nullable12 = default(string);
                            nullable12 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Player.Register.Response.Root), "System.String reason_phrase");
                            if ((nullable12 != null)) {
                                result.reason_phrase = nullable12;
                            }
                        }
                        else {
                            if ((key0 == "execute_date")) {
                                string nullable13 = default(string);
                                nullable13 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Player.Register.Response.Root), "System.String execute_date");
                                if ((nullable13 != null)) {
                                    result.execute_date = nullable13;
                                }
                            }
                            else {
                                if ((key0 == "exception_line")) {
                                    System.Nullable<int> nullable14 = default(System.Nullable<int>);
                                    nullable14 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Player.Register.Response.Root), "Int32 exception_line");
                                    if (nullable14.HasValue) {
                                        result.exception_line = nullable14.Value;
                                    }
                                }
                                else {
                                    if ((key0 == "exception_file")) {
                                        string nullable15 = default(string);
                                        nullable15 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Player.Register.Response.Root), "System.String exception_file");
                                        if ((nullable15 != null)) {
                                            result.exception_file = nullable15;
                                        }
                                    }
                                    else {
                                        if ((key0 == "error_message")) {
                                            string nullable16 = default(string);
                                            nullable16 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Player.Register.Response.Root), "System.String error_message");
                                            if ((nullable16 != null)) {
                                                result.error_message = nullable16;
                                            }
                                        }
                                        else {
                                            if ((key0 == "dialog_message")) {
                                                string nullable17 = default(string);
                                                nullable17 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Player.Register.Response.Root), "System.String dialog_message");
                                                if ((nullable17 != null)) {
                                                    result.dialog_message = nullable17;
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
            return result;
        }
        
        private static T @__Conditional<T>(bool condition, T whenTrue, T whenFalse) {
            if (condition) {
                return whenTrue;
            }
            else {
                return whenFalse;
            }
        }
    }
}
#pragma warning disable 168
#pragma warning disable 219
#pragma warning disable 510


namespace MsgPack.Serialization.GeneratedSerializers {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_Player_Update_Request_MainSerializer : MessagePackSerializer<Comm.Core.Api.Player.Update.Request.Main> {
        
        private MessagePackSerializer<string> _serializer0;
        
        public Comm_Core_Api_Player_Update_Request_MainSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Player.Update.Request.Main objectTree) {
            packer.PackMapHeader(4);
            this._serializer0.PackTo(packer, "birthday");
            this._serializer0.PackTo(packer, objectTree.birthday);
            this._serializer0.PackTo(packer, "heroine_name");
            this._serializer0.PackTo(packer, objectTree.heroine_name);
            this._serializer0.PackTo(packer, "player_name");
            this._serializer0.PackTo(packer, objectTree.player_name);
            this._serializer0.PackTo(packer, "self_introduction");
            this._serializer0.PackTo(packer, objectTree.self_introduction);
        }
        
        protected override Comm.Core.Api.Player.Update.Request.Main UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.Player.Update.Request.Main result = default(Comm.Core.Api.Player.Update.Request.Main);
            result = new Comm.Core.Api.Player.Update.Request.Main();
            if (unpacker.IsArrayHeader) {
                int nextItemIndex = 0;
                int itemsCount = 0;
                itemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                string nullable4 = default(string);
                if ((nextItemIndex < itemsCount)) {
                    nullable4 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Player.Update.Request.Main), "System.String birthday");
                }
                if ((nullable4 != null)) {
                    result.birthday = nullable4;
                }
                nextItemIndex = (nextItemIndex + 1);
                string nullable5 = default(string);
                if ((nextItemIndex < itemsCount)) {
                    nullable5 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Player.Update.Request.Main), "System.String heroine_name");
                }
                if ((nullable5 != null)) {
                    result.heroine_name = nullable5;
                }
                nextItemIndex = (nextItemIndex + 1);
                string nullable6 = default(string);
                if ((nextItemIndex < itemsCount)) {
                    nullable6 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Player.Update.Request.Main), "System.String player_name");
                }
                if ((nullable6 != null)) {
                    result.player_name = nullable6;
                }
                nextItemIndex = (nextItemIndex + 1);
                string nullable7 = default(string);
                if ((nextItemIndex < itemsCount)) {
                    nullable7 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Player.Update.Request.Main), "System.String self_introduction");
                }
                if ((nullable7 != null)) {
                    result.self_introduction = nullable7;
                }
                nextItemIndex = (nextItemIndex + 1);
            }
            else {
                int itemsCount0 = 0;
                itemsCount0 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int iCollection0 = 0; (iCollection0 < itemsCount0); iCollection0 = (iCollection0 + 1)) {
                    string key0 = default(string);
                    string nullable8 = default(string);
                    nullable8 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Player.Update.Request.Main), "MemberName");
                    if ((nullable8 != null)) {
                        key0 = nullable8;
                    }
                    else {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((key0 == "self_introduction")) {
                        string nullable9 = default(string);
                        nullable9 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Player.Update.Request.Main), "System.String self_introduction");
                        if ((nullable9 != null)) {
                            result.self_introduction = nullable9;
                        }
                    }
                    else {
                        if ((key0 == "player_name")) {
                            string nullable10 = default(string);
                            nullable10 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Player.Update.Request.Main), "System.String player_name");
                            if ((nullable10 != null)) {
                                result.player_name = nullable10;
                            }
                        }
                        else {
                            if ((key0 == "heroine_name")) {
                                string nullable11 = default(string);
                                nullable11 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Player.Update.Request.Main), "System.String heroine_name");
                                if ((nullable11 != null)) {
                                    result.heroine_name = nullable11;
                                }
                            }
                            else {
                                if ((key0 == "birthday")) {
                                    string nullable12 = default(string);
                                    nullable12 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Player.Update.Request.Main), "System.String birthday");
                                    if ((nullable12 != null)) {
                                        result.birthday = nullable12;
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
            return result;
        }
        
        private static T @__Conditional<T>(bool condition, T whenTrue, T whenFalse) {
            if (condition) {
                return whenTrue;
            }
            else {
                return whenFalse;
            }
        }
    }
}

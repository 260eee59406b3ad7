namespace MsgPack.Serialization.GeneratedSerializers {
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Comm_Core_Api_Title_Reward_Response_MainSerializer : MessagePackSerializer<Comm.Core.Api.Title.Reward.Response.Main> {
        
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject> _serializer1;
        
        private MessagePackSerializer<Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject> _serializer2;
        
        public Comm_Core_Api_Title_Reward_Response_MainSerializer(SerializationContext context) : 
                base(context) {
            PolymorphismSchema schema0 = default(PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            PolymorphismSchema schema1 = default(PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject>(schema1);
            PolymorphismSchema schema2 = default(PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject>(schema2);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Title.Reward.Response.Main objectTree) {
            packer.PackMapHeader(2);
            this._serializer0.PackTo(packer, "item_save_info");
            this._serializer1.PackTo(packer, objectTree.item_save_info);
            this._serializer0.PackTo(packer, "title_achievement");
            this._serializer2.PackTo(packer, objectTree.title_achievement);
        }
        
        protected override Comm.Core.Api.Title.Reward.Response.Main UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.Title.Reward.Response.Main result = default(Comm.Core.Api.Title.Reward.Response.Main);
            result = new Comm.Core.Api.Title.Reward.Response.Main();
            if (unpacker.IsArrayHeader) {
                int unpackerItemsCount = default(int);
                int trackingCount_0 = default(int);
                trackingCount_0 = 0;
                unpackerItemsCount = UnpackHelpers.GetItemsCount(unpacker);
                Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject nullable = default(Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject);
                nullable = null;
                if ((trackingCount_0 < unpackerItemsCount)) {
                    if ((unpacker.Read() == false)) {
                        throw SerializationExceptions.NewMissingItem(0);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false))) {
                        nullable = this._serializer1.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker subConversionTarget_0 = default(MsgPack.Unpacker);
                        subConversionTarget_0 = null;
                        subConversionTarget_0 = unpacker.ReadSubtree();
                        try {
                            nullable = this._serializer1.UnpackFrom(subConversionTarget_0);
                        }
                        finally {
                            if ((subConversionTarget_0 != null)) {
                                subConversionTarget_0.Dispose();
                            }
                        }
                    }
                }
                if ((nullable != null)) {
                    result.item_save_info = nullable;
                }
                trackingCount_0++;
                Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject nullable2 = default(Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject);
                nullable2 = null;
                if ((trackingCount_0 < unpackerItemsCount)) {
                    if ((unpacker.Read() == false)) {
                        throw SerializationExceptions.NewMissingItem(1);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false))) {
                        nullable2 = this._serializer2.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker subConversionTarget_1 = default(MsgPack.Unpacker);
                        subConversionTarget_1 = null;
                        subConversionTarget_1 = unpacker.ReadSubtree();
                        try {
                            nullable2 = this._serializer2.UnpackFrom(subConversionTarget_1);
                        }
                        finally {
                            if ((subConversionTarget_1 != null)) {
                                subConversionTarget_1.Dispose();
                            }
                        }
                    }
                }
                if ((nullable2 != null)) {
                    result.title_achievement = nullable2;
                }
                trackingCount_0++;
            }
            else {
                int itemsCount = default(int);
                itemsCount = UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < itemsCount); i = (i + 1)) {
                    string key = default(string);
                    string tempResult = default(string);
                    tempResult = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Title.Reward.Response.Main), "MemberName");
                    if ((tempResult != null)) {
                        key = tempResult;
                    }
                    else {
                        throw SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((key == "title_achievement")) {
                        Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject nullable3 = default(Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject);
                        nullable3 = null;
                        if ((unpacker.Read() == false)) {
                            throw SerializationExceptions.NewMissingItem(i);
                        }
                        if (((unpacker.IsArrayHeader == false) 
                                    && (unpacker.IsMapHeader == false))) {
                            nullable3 = this._serializer2.UnpackFrom(unpacker);
                        }
                        else {
                            MsgPack.Unpacker subConversionTarget_2 = default(MsgPack.Unpacker);
                            subConversionTarget_2 = null;
                            subConversionTarget_2 = unpacker.ReadSubtree();
                            try {
                                nullable3 = this._serializer2.UnpackFrom(subConversionTarget_2);
                            }
                            finally {
                                if ((subConversionTarget_2 != null)) {
                                    subConversionTarget_2.Dispose();
                                }
                            }
                        }
                        if ((nullable3 != null)) {
                            result.title_achievement = nullable3;
                        }
                    }
                    else {
                        if ((key == "item_save_info")) {
                            Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject nullable4 = default(Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject);
                            nullable4 = null;
                            if ((unpacker.Read() == false)) {
                                throw SerializationExceptions.NewMissingItem(i);
                            }
                            if (((unpacker.IsArrayHeader == false) 
                                        && (unpacker.IsMapHeader == false))) {
                                nullable4 = this._serializer1.UnpackFrom(unpacker);
                            }
                            else {
                                MsgPack.Unpacker subConversionTarget_3 = default(MsgPack.Unpacker);
                                subConversionTarget_3 = null;
                                subConversionTarget_3 = unpacker.ReadSubtree();
                                try {
                                    nullable4 = this._serializer1.UnpackFrom(subConversionTarget_3);
                                }
                                finally {
                                    if ((subConversionTarget_3 != null)) {
                                        subConversionTarget_3.Dispose();
                                    }
                                }
                            }
                            if ((nullable4 != null)) {
                                result.item_save_info = nullable4;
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
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Comm_Core_Api_Title_Reward_Response_RootSerializer : MessagePackSerializer<Comm.Core.Api.Title.Reward.Response.Root> {
        
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<Comm.Core.Api.Title.Reward.Response.Main> _serializer1;
        
        private MessagePackSerializer<int> _serializer2;
        
        public Comm_Core_Api_Title_Reward_Response_RootSerializer(SerializationContext context) : 
                base(context) {
            PolymorphismSchema schema0 = default(PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            PolymorphismSchema schema1 = default(PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<Comm.Core.Api.Title.Reward.Response.Main>(schema1);
            PolymorphismSchema schema2 = default(PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<int>(schema2);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Title.Reward.Response.Root objectTree) {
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
        
        protected override Comm.Core.Api.Title.Reward.Response.Root UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.Title.Reward.Response.Root result = default(Comm.Core.Api.Title.Reward.Response.Root);
            result = new Comm.Core.Api.Title.Reward.Response.Root();
            if (unpacker.IsArrayHeader) {
                int unpackerItemsCount = default(int);
                int trackingCount_0 = default(int);
                trackingCount_0 = 0;
                unpackerItemsCount = UnpackHelpers.GetItemsCount(unpacker);
                Comm.Core.Api.Title.Reward.Response.Main nullable = default(Comm.Core.Api.Title.Reward.Response.Main);
                nullable = null;
                if ((trackingCount_0 < unpackerItemsCount)) {
                    if ((unpacker.Read() == false)) {
                        throw SerializationExceptions.NewMissingItem(0);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false))) {
                        nullable = this._serializer1.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker subConversionTarget_0 = default(MsgPack.Unpacker);
                        subConversionTarget_0 = null;
                        subConversionTarget_0 = unpacker.ReadSubtree();
                        try {
                            nullable = this._serializer1.UnpackFrom(subConversionTarget_0);
                        }
                        finally {
                            if ((subConversionTarget_0 != null)) {
                                subConversionTarget_0.Dispose();
                            }
                        }
                    }
                }
                if ((nullable != null)) {
                    result.body = nullable;
                }
                trackingCount_0++;
                string nullable2 = default(string);
                nullable2 = null;
                if ((trackingCount_0 < unpackerItemsCount)) {
                    nullable2 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Title.Reward.Response.Root), "System.String dialog_message");
                }
                if ((nullable2 != null)) {
                    result.dialog_message = nullable2;
                }
                trackingCount_0++;
                string nullable3 = default(string);
                nullable3 = null;
                if ((trackingCount_0 < unpackerItemsCount)) {
                    nullable3 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Title.Reward.Response.Root), "System.String error_message");
                }
                if ((nullable3 != null)) {
                    result.error_message = nullable3;
                }
                trackingCount_0++;
                string nullable4 = default(string);
                nullable4 = null;
                if ((trackingCount_0 < unpackerItemsCount)) {
                    nullable4 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Title.Reward.Response.Root), "System.String exception_file");
                }
                if ((nullable4 != null)) {
                    result.exception_file = nullable4;
                }
                trackingCount_0++;
                System.Nullable<int> nullable5 = default(System.Nullable<int>);
                nullable5 = null;
                if ((trackingCount_0 < unpackerItemsCount)) {
                    nullable5 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Title.Reward.Response.Root), "Int32 exception_line");
                }
                if (nullable5.HasValue) {
                    result.exception_line = nullable5.Value;
                }
                trackingCount_0++;
                string nullable6 = default(string);
                nullable6 = null;
                if ((trackingCount_0 < unpackerItemsCount)) {
                    nullable6 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Title.Reward.Response.Root), "System.String execute_date");
                }
                if ((nullable6 != null)) {
                    result.execute_date = nullable6;
                }
                trackingCount_0++;
                string nullable7 = default(string);
                nullable7 = null;
                if ((trackingCount_0 < unpackerItemsCount)) {
                    nullable7 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Title.Reward.Response.Root), "System.String reason_phrase");
                }
                if ((nullable7 != null)) {
                    result.reason_phrase = nullable7;
                }
                trackingCount_0++;
                System.Nullable<int> nullable8 = default(System.Nullable<int>);
                nullable8 = null;
                if ((trackingCount_0 < unpackerItemsCount)) {
                    nullable8 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Title.Reward.Response.Root), "Int32 status_code");
                }
                if (nullable8.HasValue) {
                    result.status_code = nullable8.Value;
                }
                trackingCount_0++;
            }
            else {
                int itemsCount = default(int);
                itemsCount = UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < itemsCount); i = (i + 1)) {
                    string key = default(string);
                    string tempResult = default(string);
                    tempResult = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Title.Reward.Response.Root), "MemberName");
                    if ((tempResult != null)) {
                        key = tempResult;
                    }
                    else {
                        throw SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((key == "status_code")) {
                        System.Nullable<int> tempResult0 = default(System.Nullable<int>);
                        tempResult0 = null;
                        tempResult0 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Title.Reward.Response.Root), "Int32 status_code");
                        if (tempResult0.HasValue) {
                            result.status_code = tempResult0.Value;
                        }
                    }
                    else {
                        if ((key == "reason_phrase")) {
                            string tempResult1 = default(string);
                            tempResult1 = null;
                            tempResult1 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Title.Reward.Response.Root), "System.String reason_phrase");
                            if ((tempResult1 != null)) {
                                result.reason_phrase = tempResult1;
                            }
                        }
                        else {
                            if ((key == "execute_date")) {
                                string tempResult2 = default(string);
                                tempResult2 = null;
                                tempResult2 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Title.Reward.Response.Root), "System.String execute_date");
                                if ((tempResult2 != null)) {
                                    result.execute_date = tempResult2;
                                }
                            }
                            else {
                                if ((key == "exception_line")) {
                                    System.Nullable<int> tempResult3 = default(System.Nullable<int>);
                                    tempResult3 = null;
                                    tempResult3 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Title.Reward.Response.Root), "Int32 exception_line");
                                    if (tempResult3.HasValue) {
                                        result.exception_line = tempResult3.Value;
                                    }
                                }
                                else {
                                    if ((key == "exception_file")) {
                                        string tempResult4 = default(string);
                                        tempResult4 = null;
                                        tempResult4 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Title.Reward.Response.Root), "System.String exception_file");
                                        if ((tempResult4 != null)) {
                                            result.exception_file = tempResult4;
                                        }
                                    }
                                    else {
                                        if ((key == "error_message")) {
                                            string tempResult5 = default(string);
                                            tempResult5 = null;
                                            tempResult5 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Title.Reward.Response.Root), "System.String error_message");
                                            if ((tempResult5 != null)) {
                                                result.error_message = tempResult5;
                                            }
                                        }
                                        else {
                                            if ((key == "dialog_message")) {
                                                string tempResult6 = default(string);
                                                tempResult6 = null;
                                                tempResult6 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Title.Reward.Response.Root), "System.String dialog_message");
                                                if ((tempResult6 != null)) {
                                                    result.dialog_message = tempResult6;
                                                }
                                            }
                                            else {
                                                if ((key == "body")) {
                                                    Comm.Core.Api.Title.Reward.Response.Main nullable9 = default(Comm.Core.Api.Title.Reward.Response.Main);
                                                    nullable9 = null;
                                                    if ((unpacker.Read() == false)) {
                                                        throw SerializationExceptions.NewMissingItem(i);
                                                    }
                                                    if (((unpacker.IsArrayHeader == false) 
                                                                && (unpacker.IsMapHeader == false))) {
                                                        nullable9 = this._serializer1.UnpackFrom(unpacker);
                                                    }
                                                    else {
                                                        MsgPack.Unpacker subConversionTarget_1 = default(MsgPack.Unpacker);
                                                        subConversionTarget_1 = null;
                                                        subConversionTarget_1 = unpacker.ReadSubtree();
                                                        try {
                                                            nullable9 = this._serializer1.UnpackFrom(subConversionTarget_1);
                                                        }
                                                        finally {
                                                            if ((subConversionTarget_1 != null)) {
                                                                subConversionTarget_1.Dispose();
                                                            }
                                                        }
                                                    }
                                                    if ((nullable9 != null)) {
                                                        result.body = nullable9;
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
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Comm_Core_Api_Transfer_Change_Request_MainSerializer : MessagePackSerializer<Comm.Core.Api.Transfer.Change.Request.Main> {
        
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<int> _serializer1;
        
        public Comm_Core_Api_Transfer_Change_Request_MainSerializer(SerializationContext context) : 
                base(context) {
            PolymorphismSchema schema0 = default(PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            PolymorphismSchema schema1 = default(PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<int>(schema1);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Transfer.Change.Request.Main objectTree) {
            packer.PackMapHeader(1);
            this._serializer0.PackTo(packer, "task_rookie_flag");
            this._serializer1.PackTo(packer, objectTree.task_rookie_flag);
        }
        
        protected override Comm.Core.Api.Transfer.Change.Request.Main UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.Transfer.Change.Request.Main result = default(Comm.Core.Api.Transfer.Change.Request.Main);
            result = new Comm.Core.Api.Transfer.Change.Request.Main();
            if (unpacker.IsArrayHeader) {
                int unpackerItemsCount = default(int);
                int trackingCount_0 = default(int);
                trackingCount_0 = 0;
                unpackerItemsCount = UnpackHelpers.GetItemsCount(unpacker);
                System.Nullable<int> nullable = default(System.Nullable<int>);
                nullable = null;
                if ((trackingCount_0 < unpackerItemsCount)) {
                    nullable = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Transfer.Change.Request.Main), "Int32 task_rookie_flag");
                }
                if (nullable.HasValue) {
                    result.task_rookie_flag = nullable.Value;
                }
                trackingCount_0++;
            }
            else {
                int itemsCount = default(int);
                itemsCount = UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < itemsCount); i = (i + 1)) {
                    string key = default(string);
                    string tempResult = default(string);
                    tempResult = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Transfer.Change.Request.Main), "MemberName");
                    if ((tempResult != null)) {
                        key = tempResult;
                    }
                    else {
                        throw SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((key == "task_rookie_flag")) {
                        System.Nullable<int> tempResult0 = default(System.Nullable<int>);
                        tempResult0 = null;
                        tempResult0 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Transfer.Change.Request.Main), "Int32 task_rookie_flag");
                        if (tempResult0.HasValue) {
                            result.task_rookie_flag = tempResult0.Value;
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
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Comm_Core_Api_Transfer_Change_Response_MainSerializer : MessagePackSerializer<Comm.Core.Api.Transfer.Change.Response.Main> {
        
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject> _serializer1;
        
        private MessagePackSerializer<Comm.Core.Api.Transfer.Change.Response.User.UserObject> _serializer2;
        
        public Comm_Core_Api_Transfer_Change_Response_MainSerializer(SerializationContext context) : 
                base(context) {
            PolymorphismSchema schema0 = default(PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            PolymorphismSchema schema1 = default(PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject>(schema1);
            PolymorphismSchema schema2 = default(PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<Comm.Core.Api.Transfer.Change.Response.User.UserObject>(schema2);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Transfer.Change.Response.Main objectTree) {
            packer.PackMapHeader(2);
            this._serializer0.PackTo(packer, "item_save_info");
            this._serializer1.PackTo(packer, objectTree.item_save_info);
            this._serializer0.PackTo(packer, "user");
            this._serializer2.PackTo(packer, objectTree.user);
        }
        
        protected override Comm.Core.Api.Transfer.Change.Response.Main UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.Transfer.Change.Response.Main result = default(Comm.Core.Api.Transfer.Change.Response.Main);
            result = new Comm.Core.Api.Transfer.Change.Response.Main();
            if (unpacker.IsArrayHeader) {
                int unpackerItemsCount = default(int);
                int trackingCount_0 = default(int);
                trackingCount_0 = 0;
                unpackerItemsCount = UnpackHelpers.GetItemsCount(unpacker);
                Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject nullable = default(Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject);
                nullable = null;
                if ((trackingCount_0 < unpackerItemsCount)) {
                    if ((unpacker.Read() == false)) {
                        throw SerializationExceptions.NewMissingItem(0);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false))) {
                        nullable = this._serializer1.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker subConversionTarget_0 = default(MsgPack.Unpacker);
                        subConversionTarget_0 = null;
                        subConversionTarget_0 = unpacker.ReadSubtree();
                        try {
                            nullable = this._serializer1.UnpackFrom(subConversionTarget_0);
                        }
                        finally {
                            if ((subConversionTarget_0 != null)) {
                                subConversionTarget_0.Dispose();
                            }
                        }
                    }
                }
                if ((nullable != null)) {
                    result.item_save_info = nullable;
                }
                trackingCount_0++;
                Comm.Core.Api.Transfer.Change.Response.User.UserObject nullable2 = default(Comm.Core.Api.Transfer.Change.Response.User.UserObject);
                nullable2 = null;
                if ((trackingCount_0 < unpackerItemsCount)) {
                    if ((unpacker.Read() == false)) {
                        throw SerializationExceptions.NewMissingItem(1);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false))) {
                        nullable2 = this._serializer2.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker subConversionTarget_1 = default(MsgPack.Unpacker);
                        subConversionTarget_1 = null;
                        subConversionTarget_1 = unpacker.ReadSubtree();
                        try {
                            nullable2 = this._serializer2.UnpackFrom(subConversionTarget_1);
                        }
                        finally {
                            if ((subConversionTarget_1 != null)) {
                                subConversionTarget_1.Dispose();
                            }
                        }
                    }
                }
                if ((nullable2 != null)) {
                    result.user = nullable2;
                }
                trackingCount_0++;
            }
            else {
                int itemsCount = default(int);
                itemsCount = UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < itemsCount); i = (i + 1)) {
                    string key = default(string);
                    string tempResult = default(string);
                    tempResult = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Transfer.Change.Response.Main), "MemberName");
                    if ((tempResult != null)) {
                        key = tempResult;
                    }
                    else {
                        throw SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((key == "user")) {
                        Comm.Core.Api.Transfer.Change.Response.User.UserObject nullable3 = default(Comm.Core.Api.Transfer.Change.Response.User.UserObject);
                        nullable3 = null;
                        if ((unpacker.Read() == false)) {
                            throw SerializationExceptions.NewMissingItem(i);
                        }
                        if (((unpacker.IsArrayHeader == false) 
                                    && (unpacker.IsMapHeader == false))) {
                            nullable3 = this._serializer2.UnpackFrom(unpacker);
                        }
                        else {
                            MsgPack.Unpacker subConversionTarget_2 = default(MsgPack.Unpacker);
                            subConversionTarget_2 = null;
                            subConversionTarget_2 = unpacker.ReadSubtree();
                            try {
                                nullable3 = this._serializer2.UnpackFrom(subConversionTarget_2);
                            }
                            finally {
                                if ((subConversionTarget_2 != null)) {
                                    subConversionTarget_2.Dispose();
                                }
                            }
                        }
                        if ((nullable3 != null)) {
                            result.user = nullable3;
                        }
                    }
                    else {
                        if ((key == "item_save_info")) {
                            Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject nullable4 = default(Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject);
                            nullable4 = null;
                            if ((unpacker.Read() == false)) {
                                throw SerializationExceptions.NewMissingItem(i);
                            }
                            if (((unpacker.IsArrayHeader == false) 
                                        && (unpacker.IsMapHeader == false))) {
                                nullable4 = this._serializer1.UnpackFrom(unpacker);
                            }
                            else {
                                MsgPack.Unpacker subConversionTarget_3 = default(MsgPack.Unpacker);
                                subConversionTarget_3 = null;
                                subConversionTarget_3 = unpacker.ReadSubtree();
                                try {
                                    nullable4 = this._serializer1.UnpackFrom(subConversionTarget_3);
                                }
                                finally {
                                    if ((subConversionTarget_3 != null)) {
                                        subConversionTarget_3.Dispose();
                                    }
                                }
                            }
                            if ((nullable4 != null)) {
                                result.item_save_info = nullable4;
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
}

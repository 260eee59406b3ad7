namespace MsgPack.Serialization.GeneratedSerializers {
    
    
    /// <summary>
    /// MessagePackSerializer for Comm.Core.Api.Card.Selftraining.Request.Main
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_Card_Selftraining_Request_MainSerializer : MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.Card.Selftraining.Request.Main> {
        
        private MsgPack.Serialization.MessagePackSerializer<string> _serializer0;
        
        private MsgPack.Serialization.MessagePackSerializer<long> _serializer1;
        
        private MsgPack.Serialization.MessagePackSerializer<long[]> _serializer2;
        
        private MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.Card.Selftraining.Request.MaterialCardMaterialList.MaterialCardMaterialListObject[]> _serializer3;
        
        public Comm_Core_Api_Card_Selftraining_Request_MainSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<long>(schema1);
            MsgPack.Serialization.PolymorphismSchema schema2 = default(MsgPack.Serialization.PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<long[]>(schema2);
            MsgPack.Serialization.PolymorphismSchema schema3 = default(MsgPack.Serialization.PolymorphismSchema);
            schema3 = null;
            this._serializer3 = context.GetSerializer<Comm.Core.Api.Card.Selftraining.Request.MaterialCardMaterialList.MaterialCardMaterialListObject[]>(schema3);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Card.Selftraining.Request.Main objectTree) {
            packer.PackMapHeader(3);
            this._serializer0.PackTo(packer, "base_card_no");
            this._serializer1.PackTo(packer, objectTree.base_card_no);
            this._serializer0.PackTo(packer, "material_card_list");
            this._serializer2.PackTo(packer, objectTree.material_card_list);
            this._serializer0.PackTo(packer, "material_card_material_list");
            this._serializer3.PackTo(packer, objectTree.material_card_material_list);
        }
        
        protected override Comm.Core.Api.Card.Selftraining.Request.Main UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.Card.Selftraining.Request.Main result = default(Comm.Core.Api.Card.Selftraining.Request.Main);
            result = new Comm.Core.Api.Card.Selftraining.Request.Main();
            if (unpacker.IsArrayHeader) {
                int itemsCount = default(int);
                itemsCount = 0;
                int unpackingContextCount = default(int);
                unpackingContextCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                System.Nullable<long> nullable = default(System.Nullable<long>);
                nullable = null;
                if ((itemsCount < unpackingContextCount)) {
                    nullable = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt64Value(unpacker, typeof(Comm.Core.Api.Card.Selftraining.Request.Main), "Int64 base_card_no");
                }
                if (nullable.HasValue) {
                    result.base_card_no = nullable.Value;
                }
                itemsCount = (itemsCount + 1);
                long[] trackingField = default(long[]);
                trackingField = null;
                if ((itemsCount < unpackingContextCount)) {
                    if ((unpacker.Read() == false)) {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(1);
                    }
                    if (((unpacker.IsArrayHeader == false) && (unpacker.IsMapHeader == false))) {
                        trackingField = this._serializer2.UnpackFrom(unpacker);
                    }
                    else {
                        using (MsgPack.Unpacker subtreeUnpacker = unpacker.ReadSubtree()) {
                            trackingField = this._serializer2.UnpackFrom(subtreeUnpacker);
                        }
                    }
                }
                if ((trackingField != null)) {
                    result.material_card_list = trackingField;
                }
                itemsCount = (itemsCount + 1);
                Comm.Core.Api.Card.Selftraining.Request.MaterialCardMaterialList.MaterialCardMaterialListObject[] trackingField0 = default(Comm.Core.Api.Card.Selftraining.Request.MaterialCardMaterialList.MaterialCardMaterialListObject[]);
                trackingField0 = null;
                if ((itemsCount < unpackingContextCount)) {
                    if ((unpacker.Read() == false)) {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(2);
                    }
                    if (((unpacker.IsArrayHeader == false) && (unpacker.IsMapHeader == false))) {
                        trackingField0 = this._serializer3.UnpackFrom(unpacker);
                    }
                    else {
                        using (MsgPack.Unpacker subtreeUnpacker0 = unpacker.ReadSubtree()) {
                            trackingField0 = this._serializer3.UnpackFrom(subtreeUnpacker0);
                        }
                    }
                }
                if ((trackingField0 != null)) {
                    result.material_card_material_list = trackingField0;
                }
                itemsCount = (itemsCount + 1);
            }
            else {
                int memberCount = default(int);
                memberCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < memberCount); i = (i + 1)) {
                    string memberName = default(string);
                    string nullCheckTemp = default(string);
                    nullCheckTemp = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Card.Selftraining.Request.Main), "MemberName");
                    if ((nullCheckTemp != null)) {
                        memberName = nullCheckTemp;
                    }
                    else {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((memberName == "material_card_material_list")) {
                        Comm.Core.Api.Card.Selftraining.Request.MaterialCardMaterialList.MaterialCardMaterialListObject[] trackingField1 = default(Comm.Core.Api.Card.Selftraining.Request.MaterialCardMaterialList.MaterialCardMaterialListObject[]);
                        trackingField1 = null;
                        if ((unpacker.Read() == false)) {
                            throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                        }
                        if (((unpacker.IsArrayHeader == false) && (unpacker.IsMapHeader == false))) {
                            trackingField1 = this._serializer3.UnpackFrom(unpacker);
                        }
                        else {
                            using (MsgPack.Unpacker subtreeUnpacker1 = unpacker.ReadSubtree()) {
                                trackingField1 = this._serializer3.UnpackFrom(subtreeUnpacker1);
                            }
                        }
                        if ((trackingField1 != null)) {
                            result.material_card_material_list = trackingField1;
                        }
                    }
                    else {
                        if ((memberName == "material_card_list")) {
                            long[] trackingField2 = default(long[]);
                            trackingField2 = null;
                            if ((unpacker.Read() == false)) {
                                throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                            }
                            if (((unpacker.IsArrayHeader == false) && (unpacker.IsMapHeader == false))) {
                                trackingField2 = this._serializer2.UnpackFrom(unpacker);
                            }
                            else {
                                using (MsgPack.Unpacker subtreeUnpacker2 = unpacker.ReadSubtree()) {
                                    trackingField2 = this._serializer2.UnpackFrom(subtreeUnpacker2);
                                }
                            }
                            if ((trackingField2 != null)) {
                                result.material_card_list = trackingField2;
                            }
                        }
                        else {
                            if ((memberName == "base_card_no")) {
                                System.Nullable<long> trackingField3 = default(System.Nullable<long>);
                                trackingField3 = null;
                                trackingField3 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt64Value(unpacker, typeof(Comm.Core.Api.Card.Selftraining.Request.Main), "Int64 base_card_no");
                                if (trackingField3.HasValue) {
                                    result.base_card_no = trackingField3.Value;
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
        private static T __Conditional<T>(bool condition, T whenTrue, T whenFalse) {
            if (condition) {
                return whenTrue;
            }
            else {
                return whenFalse;
            }
        }
    }
    
    /// <summary>
    /// MessagePackSerializer for Comm.Core.Api.Card.Selftraining.Request.MaterialCardMaterialList.MaterialCardMaterialListObject
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_Card_Selftraining_Request_MaterialCardMaterialList_MaterialCardMaterialListObjectSerializer : MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.Card.Selftraining.Request.MaterialCardMaterialList.MaterialCardMaterialListObject> {
        
        private MsgPack.Serialization.MessagePackSerializer<string> _serializer0;
        
        private MsgPack.Serialization.MessagePackSerializer<int> _serializer1;
        
        public Comm_Core_Api_Card_Selftraining_Request_MaterialCardMaterialList_MaterialCardMaterialListObjectSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<int>(schema1);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Card.Selftraining.Request.MaterialCardMaterialList.MaterialCardMaterialListObject objectTree) {
            packer.PackMapHeader(2);
            this._serializer0.PackTo(packer, "card_id");
            this._serializer1.PackTo(packer, objectTree.card_id);
            this._serializer0.PackTo(packer, "num");
            this._serializer1.PackTo(packer, objectTree.num);
        }
        
        protected override Comm.Core.Api.Card.Selftraining.Request.MaterialCardMaterialList.MaterialCardMaterialListObject UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.Card.Selftraining.Request.MaterialCardMaterialList.MaterialCardMaterialListObject result = default(Comm.Core.Api.Card.Selftraining.Request.MaterialCardMaterialList.MaterialCardMaterialListObject);
            result = new Comm.Core.Api.Card.Selftraining.Request.MaterialCardMaterialList.MaterialCardMaterialListObject();
            if (unpacker.IsArrayHeader) {
                int itemsCount = default(int);
                itemsCount = 0;
                int unpackingContextCount = default(int);
                unpackingContextCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                System.Nullable<int> nullable = default(System.Nullable<int>);
                nullable = null;
                if ((itemsCount < unpackingContextCount)) {
                    nullable = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Card.Selftraining.Request.MaterialCardMaterialList.MaterialCardMaterialListObject), "Int32 card_id");
                }
                if (nullable.HasValue) {
                    result.card_id = nullable.Value;
                }
                itemsCount = (itemsCount + 1);
                System.Nullable<int> nullable2 = default(System.Nullable<int>);
                nullable2 = null;
                if ((itemsCount < unpackingContextCount)) {
                    nullable2 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Card.Selftraining.Request.MaterialCardMaterialList.MaterialCardMaterialListObject), "Int32 num");
                }
                if (nullable2.HasValue) {
                    result.num = nullable2.Value;
                }
                itemsCount = (itemsCount + 1);
            }
            else {
                int memberCount = default(int);
                memberCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < memberCount); i = (i + 1)) {
                    string memberName = default(string);
                    string nullCheckTemp = default(string);
                    nullCheckTemp = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Card.Selftraining.Request.MaterialCardMaterialList.MaterialCardMaterialListObject), "MemberName");
                    if ((nullCheckTemp != null)) {
                        memberName = nullCheckTemp;
                    }
                    else {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((memberName == "num")) {
                        System.Nullable<int> trackingField = default(System.Nullable<int>);
                        trackingField = null;
                        trackingField = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Card.Selftraining.Request.MaterialCardMaterialList.MaterialCardMaterialListObject), "Int32 num");
                        if (trackingField.HasValue) {
                            result.num = trackingField.Value;
                        }
                    }
                    else {
                        if ((memberName == "card_id")) {
                            System.Nullable<int> trackingField0 = default(System.Nullable<int>);
                            trackingField0 = null;
                            trackingField0 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Card.Selftraining.Request.MaterialCardMaterialList.MaterialCardMaterialListObject), "Int32 card_id");
                            if (trackingField0.HasValue) {
                                result.card_id = trackingField0.Value;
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
    
    /// <summary>
    /// MessagePackSerializer for Comm.Core.Api.Card.Selftraining.Response.Main
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_Card_Selftraining_Response_MainSerializer : MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.Card.Selftraining.Response.Main> {
        
        private MsgPack.Serialization.MessagePackSerializer<string> _serializer0;
        
        private MsgPack.Serialization.MessagePackSerializer<int> _serializer1;
        
        private MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject> _serializer2;
        
        private MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.GenericObjects.User.UDeckTheater.UDeckTheaterObject[]> _serializer3;
        
        public Comm_Core_Api_Card_Selftraining_Response_MainSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<int>(schema1);
            MsgPack.Serialization.PolymorphismSchema schema2 = default(MsgPack.Serialization.PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject>(schema2);
            MsgPack.Serialization.PolymorphismSchema schema3 = default(MsgPack.Serialization.PolymorphismSchema);
            schema3 = null;
            this._serializer3 = context.GetSerializer<Comm.Core.Api.GenericObjects.User.UDeckTheater.UDeckTheaterObject[]>(schema3);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Card.Selftraining.Response.Main objectTree) {
            packer.PackMapHeader(3);
            this._serializer0.PackTo(packer, "great_success_flag");
            this._serializer1.PackTo(packer, objectTree.great_success_flag);
            this._serializer0.PackTo(packer, "item_save_info");
            this._serializer2.PackTo(packer, objectTree.item_save_info);
            this._serializer0.PackTo(packer, "u_deck_theater");
            this._serializer3.PackTo(packer, objectTree.u_deck_theater);
        }
        
        protected override Comm.Core.Api.Card.Selftraining.Response.Main UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.Card.Selftraining.Response.Main result = default(Comm.Core.Api.Card.Selftraining.Response.Main);
            result = new Comm.Core.Api.Card.Selftraining.Response.Main();
            if (unpacker.IsArrayHeader) {
                int itemsCount = default(int);
                itemsCount = 0;
                int unpackingContextCount = default(int);
                unpackingContextCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                System.Nullable<int> nullable = default(System.Nullable<int>);
                nullable = null;
                if ((itemsCount < unpackingContextCount)) {
                    nullable = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Card.Selftraining.Response.Main), "Int32 great_success_flag");
                }
                if (nullable.HasValue) {
                    result.great_success_flag = nullable.Value;
                }
                itemsCount = (itemsCount + 1);
                Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject trackingField = default(Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject);
                trackingField = null;
                if ((itemsCount < unpackingContextCount)) {
                    if ((unpacker.Read() == false)) {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(1);
                    }
                    if (((unpacker.IsArrayHeader == false) && (unpacker.IsMapHeader == false))) {
                        trackingField = this._serializer2.UnpackFrom(unpacker);
                    }
                    else {
                        using (MsgPack.Unpacker subtreeUnpacker = unpacker.ReadSubtree()) {
                            trackingField = this._serializer2.UnpackFrom(subtreeUnpacker);
                        }
                    }
                }
                if ((trackingField != null)) {
                    result.item_save_info = trackingField;
                }
                itemsCount = (itemsCount + 1);
                Comm.Core.Api.GenericObjects.User.UDeckTheater.UDeckTheaterObject[] trackingField0 = default(Comm.Core.Api.GenericObjects.User.UDeckTheater.UDeckTheaterObject[]);
                trackingField0 = null;
                if ((itemsCount < unpackingContextCount)) {
                    if ((unpacker.Read() == false)) {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(2);
                    }
                    if (((unpacker.IsArrayHeader == false) && (unpacker.IsMapHeader == false))) {
                        trackingField0 = this._serializer3.UnpackFrom(unpacker);
                    }
                    else {
                        using (MsgPack.Unpacker subtreeUnpacker0 = unpacker.ReadSubtree()) {
                            trackingField0 = this._serializer3.UnpackFrom(subtreeUnpacker0);
                        }
                    }
                }
                if ((trackingField0 != null)) {
                    result.u_deck_theater = trackingField0;
                }
                itemsCount = (itemsCount + 1);
            }
            else {
                int memberCount = default(int);
                memberCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < memberCount); i = (i + 1)) {
                    string memberName = default(string);
                    string nullCheckTemp = default(string);
                    nullCheckTemp = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Card.Selftraining.Response.Main), "MemberName");
                    if ((nullCheckTemp != null)) {
                        memberName = nullCheckTemp;
                    }
                    else {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((memberName == "u_deck_theater")) {
                        Comm.Core.Api.GenericObjects.User.UDeckTheater.UDeckTheaterObject[] trackingField1 = default(Comm.Core.Api.GenericObjects.User.UDeckTheater.UDeckTheaterObject[]);
                        trackingField1 = null;
                        if ((unpacker.Read() == false)) {
                            throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                        }
                        if (((unpacker.IsArrayHeader == false) && (unpacker.IsMapHeader == false))) {
                            trackingField1 = this._serializer3.UnpackFrom(unpacker);
                        }
                        else {
                            using (MsgPack.Unpacker subtreeUnpacker1 = unpacker.ReadSubtree()) {
                                trackingField1 = this._serializer3.UnpackFrom(subtreeUnpacker1);
                            }
                        }
                        if ((trackingField1 != null)) {
                            result.u_deck_theater = trackingField1;
                        }
                    }
                    else {
                        if ((memberName == "item_save_info")) {
                            Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject trackingField2 = default(Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject);
                            trackingField2 = null;
                            if ((unpacker.Read() == false)) {
                                throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                            }
                            if (((unpacker.IsArrayHeader == false) && (unpacker.IsMapHeader == false))) {
                                trackingField2 = this._serializer2.UnpackFrom(unpacker);
                            }
                            else {
                                using (MsgPack.Unpacker subtreeUnpacker2 = unpacker.ReadSubtree()) {
                                    trackingField2 = this._serializer2.UnpackFrom(subtreeUnpacker2);
                                }
                            }
                            if ((trackingField2 != null)) {
                                result.item_save_info = trackingField2;
                            }
                        }
                        else {
                            if ((memberName == "great_success_flag")) {
                                System.Nullable<int> trackingField3 = default(System.Nullable<int>);
                                trackingField3 = null;
                                trackingField3 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Card.Selftraining.Response.Main), "Int32 great_success_flag");
                                if (trackingField3.HasValue) {
                                    result.great_success_flag = trackingField3.Value;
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
        private static T __Conditional<T>(bool condition, T whenTrue, T whenFalse) {
            if (condition) {
                return whenTrue;
            }
            else {
                return whenFalse;
            }
        }
    }
    
    /// <summary>
    /// MessagePackSerializer for Comm.Core.Api.Card.Selftraining.Response.Root
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_Card_Selftraining_Response_RootSerializer : MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.Card.Selftraining.Response.Root> {
        
        private MsgPack.Serialization.MessagePackSerializer<string> _serializer0;
        
        private MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.Card.Selftraining.Response.Main> _serializer1;
        
        private MsgPack.Serialization.MessagePackSerializer<int> _serializer2;
        
        public Comm_Core_Api_Card_Selftraining_Response_RootSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<Comm.Core.Api.Card.Selftraining.Response.Main>(schema1);
            MsgPack.Serialization.PolymorphismSchema schema2 = default(MsgPack.Serialization.PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<int>(schema2);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Card.Selftraining.Response.Root objectTree) {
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
        
        protected override Comm.Core.Api.Card.Selftraining.Response.Root UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.Card.Selftraining.Response.Root result = default(Comm.Core.Api.Card.Selftraining.Response.Root);
            result = new Comm.Core.Api.Card.Selftraining.Response.Root();
            if (unpacker.IsArrayHeader) {
                int itemsCount = default(int);
                itemsCount = 0;
                int unpackingContextCount = default(int);
                unpackingContextCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                Comm.Core.Api.Card.Selftraining.Response.Main trackingField = default(Comm.Core.Api.Card.Selftraining.Response.Main);
                trackingField = null;
                if ((itemsCount < unpackingContextCount)) {
                    if ((unpacker.Read() == false)) {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
                    }
                    if (((unpacker.IsArrayHeader == false) && (unpacker.IsMapHeader == false))) {
                        trackingField = this._serializer1.UnpackFrom(unpacker);
                    }
                    else {
                        using (MsgPack.Unpacker subtreeUnpacker = unpacker.ReadSubtree()) {
                            trackingField = this._serializer1.UnpackFrom(subtreeUnpacker);
                        }
                    }
                }
                if ((trackingField != null)) {
                    result.body = trackingField;
                }
                itemsCount = (itemsCount + 1);
                string nullCheckTemp = default(string);
                nullCheckTemp = null;
                if ((itemsCount < unpackingContextCount)) {
                    nullCheckTemp = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Card.Selftraining.Response.Root), "System.String dialog_message");
                }
                if ((nullCheckTemp != null)) {
                    result.dialog_message = nullCheckTemp;
                }
                itemsCount = (itemsCount + 1);
                string nullCheckTemp0 = default(string);
                nullCheckTemp0 = null;
                if ((itemsCount < unpackingContextCount)) {
                    nullCheckTemp0 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Card.Selftraining.Response.Root), "System.String error_message");
                }
                if ((nullCheckTemp0 != null)) {
                    result.error_message = nullCheckTemp0;
                }
                itemsCount = (itemsCount + 1);
                string nullCheckTemp1 = default(string);
                nullCheckTemp1 = null;
                if ((itemsCount < unpackingContextCount)) {
                    nullCheckTemp1 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Card.Selftraining.Response.Root), "System.String exception_file");
                }
                if ((nullCheckTemp1 != null)) {
                    result.exception_file = nullCheckTemp1;
                }
                itemsCount = (itemsCount + 1);
                System.Nullable<int> nullable = default(System.Nullable<int>);
                nullable = null;
                if ((itemsCount < unpackingContextCount)) {
                    nullable = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Card.Selftraining.Response.Root), "Int32 exception_line");
                }
                if (nullable.HasValue) {
                    result.exception_line = nullable.Value;
                }
                itemsCount = (itemsCount + 1);
                string nullCheckTemp2 = default(string);
                nullCheckTemp2 = null;
                if ((itemsCount < unpackingContextCount)) {
                    nullCheckTemp2 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Card.Selftraining.Response.Root), "System.String execute_date");
                }
                if ((nullCheckTemp2 != null)) {
                    result.execute_date = nullCheckTemp2;
                }
                itemsCount = (itemsCount + 1);
                string nullCheckTemp3 = default(string);
                nullCheckTemp3 = null;
                if ((itemsCount < unpackingContextCount)) {
                    nullCheckTemp3 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Card.Selftraining.Response.Root), "System.String reason_phrase");
                }
                if ((nullCheckTemp3 != null)) {
                    result.reason_phrase = nullCheckTemp3;
                }
                itemsCount = (itemsCount + 1);
                System.Nullable<int> nullable0 = default(System.Nullable<int>);
                nullable0 = null;
                if ((itemsCount < unpackingContextCount)) {
                    nullable0 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Card.Selftraining.Response.Root), "Int32 status_code");
                }
                if (nullable0.HasValue) {
                    result.status_code = nullable0.Value;
                }
                itemsCount = (itemsCount + 1);
            }
            else {
                int memberCount = default(int);
                memberCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < memberCount); i = (i + 1)) {
                    string memberName = default(string);
                    string nullCheckTemp4 = default(string);
                    nullCheckTemp4 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Card.Selftraining.Response.Root), "MemberName");
                    if ((nullCheckTemp4 != null)) {
                        memberName = nullCheckTemp4;
                    }
                    else {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((memberName == "status_code")) {
                        System.Nullable<int> nullable1 = default(System.Nullable<int>);
                        nullable1 = null;
                        nullable1 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Card.Selftraining.Response.Root), "Int32 status_code");
                        if (nullable1.HasValue) {
                            result.status_code = nullable1.Value;
                        }
                    }
                    else {
                        if ((memberName == "reason_phrase")) {
                            string nullCheckTemp5 = default(string);
                            nullCheckTemp5 = null;
                            nullCheckTemp5 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Card.Selftraining.Response.Root), "System.String reason_phrase");
                            if ((nullCheckTemp5 != null)) {
                                result.reason_phrase = nullCheckTemp5;
                            }
                        }
                        else {
                            if ((memberName == "execute_date")) {
                                string nullCheckTemp6 = default(string);
                                nullCheckTemp6 = null;
                                nullCheckTemp6 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Card.Selftraining.Response.Root), "System.String execute_date");
                                if ((nullCheckTemp6 != null)) {
                                    result.execute_date = nullCheckTemp6;
                                }
                            }
                            else {
                                if ((memberName == "exception_line")) {
                                    System.Nullable<int> nullable2 = default(System.Nullable<int>);
                                    nullable2 = null;
                                    nullable2 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Card.Selftraining.Response.Root), "Int32 exception_line");
                                    if (nullable2.HasValue) {
                                        result.exception_line = nullable2.Value;
                                    }
                                }
                                else {
                                    if ((memberName == "exception_file")) {
                                        string nullCheckTemp7 = default(string);
                                        nullCheckTemp7 = null;
                                        nullCheckTemp7 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Card.Selftraining.Response.Root), "System.String exception_file");
                                        if ((nullCheckTemp7 != null)) {
                                            result.exception_file = nullCheckTemp7;
                                        }
                                    }
                                    else {
                                        if ((memberName == "error_message")) {
                                            string nullCheckTemp8 = default(string);
                                            nullCheckTemp8 = null;
                                            nullCheckTemp8 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Card.Selftraining.Response.Root), "System.String error_message");
                                            if ((nullCheckTemp8 != null)) {
                                                result.error_message = nullCheckTemp8;
                                            }
                                        }
                                        else {
                                            if ((memberName == "dialog_message")) {
                                                string nullCheckTemp9 = default(string);
                                                nullCheckTemp9 = null;
                                                nullCheckTemp9 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Card.Selftraining.Response.Root), "System.String dialog_message");
                                                if ((nullCheckTemp9 != null)) {
                                                    result.dialog_message = nullCheckTemp9;
                                                }
                                            }
                                            else {
                                                if ((memberName == "body")) {
                                                    Comm.Core.Api.Card.Selftraining.Response.Main trackingField0 = default(Comm.Core.Api.Card.Selftraining.Response.Main);
                                                    trackingField0 = null;
                                                    if ((unpacker.Read() == false)) {
                                                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                                                    }
                                                    if (((unpacker.IsArrayHeader == false) && (unpacker.IsMapHeader == false))) {
                                                        trackingField0 = this._serializer1.UnpackFrom(unpacker);
                                                    }
                                                    else {
                                                        using (MsgPack.Unpacker subtreeUnpacker0 = unpacker.ReadSubtree()) {
                                                            trackingField0 = this._serializer1.UnpackFrom(subtreeUnpacker0);
                                                        }
                                                    }
                                                    if ((trackingField0 != null)) {
                                                        result.body = trackingField0;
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
    
    /// <summary>
    /// MessagePackSerializer for Comm.Core.Api.Card.Sell.Request.Main
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_Card_Sell_Request_MainSerializer : MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.Card.Sell.Request.Main> {
        
        private MsgPack.Serialization.MessagePackSerializer<string> _serializer0;
        
        private MsgPack.Serialization.MessagePackSerializer<long[]> _serializer1;
        
        public Comm_Core_Api_Card_Sell_Request_MainSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<long[]>(schema1);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Card.Sell.Request.Main objectTree) {
            packer.PackMapHeader(1);
            this._serializer0.PackTo(packer, "sell_card_list");
            this._serializer1.PackTo(packer, objectTree.sell_card_list);
        }
        
        protected override Comm.Core.Api.Card.Sell.Request.Main UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.Card.Sell.Request.Main result = default(Comm.Core.Api.Card.Sell.Request.Main);
            result = new Comm.Core.Api.Card.Sell.Request.Main();
            if (unpacker.IsArrayHeader) {
                int itemsCount = default(int);
                itemsCount = 0;
                int unpackingContextCount = default(int);
                unpackingContextCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                long[] trackingField = default(long[]);
                trackingField = null;
                if ((itemsCount < unpackingContextCount)) {
                    if ((unpacker.Read() == false)) {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
                    }
                    if (((unpacker.IsArrayHeader == false) && (unpacker.IsMapHeader == false))) {
                        trackingField = this._serializer1.UnpackFrom(unpacker);
                    }
                    else {
                        using (MsgPack.Unpacker subtreeUnpacker = unpacker.ReadSubtree()) {
                            trackingField = this._serializer1.UnpackFrom(subtreeUnpacker);
                        }
                    }
                }
                if ((trackingField != null)) {
                    result.sell_card_list = trackingField;
                }
                itemsCount = (itemsCount + 1);
            }
            else {
                int memberCount = default(int);
                memberCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < memberCount); i = (i + 1)) {
                    string memberName = default(string);
                    string nullCheckTemp = default(string);
                    nullCheckTemp = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Card.Sell.Request.Main), "MemberName");
                    if ((nullCheckTemp != null)) {
                        memberName = nullCheckTemp;
                    }
                    else {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((memberName == "sell_card_list")) {
                        long[] trackingField0 = default(long[]);
                        trackingField0 = null;
                        if ((unpacker.Read() == false)) {
                            throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                        }
                        if (((unpacker.IsArrayHeader == false) && (unpacker.IsMapHeader == false))) {
                            trackingField0 = this._serializer1.UnpackFrom(unpacker);
                        }
                        else {
                            using (MsgPack.Unpacker subtreeUnpacker0 = unpacker.ReadSubtree()) {
                                trackingField0 = this._serializer1.UnpackFrom(subtreeUnpacker0);
                            }
                        }
                        if ((trackingField0 != null)) {
                            result.sell_card_list = trackingField0;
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
}

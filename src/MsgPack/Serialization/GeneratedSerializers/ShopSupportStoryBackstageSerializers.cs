namespace MsgPack.Serialization.GeneratedSerializers {
    /// <summary>
    ///        Represents message pack serializer aiming Comm.Core.Api.Shop.Support.Response.ConsumeList.ConsumeListObject.
    ///        </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Comm_Core_Api_Shop_Support_Response_ConsumeList_ConsumeListObjectSerializer : MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.Shop.Support.Response.ConsumeList.ConsumeListObject> {
        
        private MsgPack.Serialization.MessagePackSerializer<string> _serializer0;
        
        private MsgPack.Serialization.MessagePackSerializer<int> _serializer1;
        
        private MsgPack.Serialization.MessagePackSerializer<uint> _serializer2;
        
        private MsgPack.Serialization.MessagePackSerializer<System.Nullable<int>> _serializer3;
        
        public Comm_Core_Api_Shop_Support_Response_ConsumeList_ConsumeListObjectSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<int>(schema1);
            MsgPack.Serialization.PolymorphismSchema schema2 = default(MsgPack.Serialization.PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<uint>(schema2);
            MsgPack.Serialization.PolymorphismSchema schema3 = default(MsgPack.Serialization.PolymorphismSchema);
            schema3 = null;
            this._serializer3 = context.GetSerializer<System.Nullable<int>>(schema3);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Shop.Support.Response.ConsumeList.ConsumeListObject objectTree) {
            packer.PackMapHeader(4);
            this._serializer0.PackTo(packer, "consume_message_id");
            this._serializer1.PackTo(packer, objectTree.consume_message_id);
            this._serializer0.PackTo(packer, "in_date");
            this._serializer0.PackTo(packer, objectTree.in_date);
            this._serializer0.PackTo(packer, "num");
            this._serializer2.PackTo(packer, objectTree.num);
            this._serializer0.PackTo(packer, "option_name_id");
            this._serializer3.PackTo(packer, objectTree.option_name_id);
        }
        
        protected override Comm.Core.Api.Shop.Support.Response.ConsumeList.ConsumeListObject UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.Shop.Support.Response.ConsumeList.ConsumeListObject result = default(Comm.Core.Api.Shop.Support.Response.ConsumeList.ConsumeListObject);
            result = new Comm.Core.Api.Shop.Support.Response.ConsumeList.ConsumeListObject();
            if (unpacker.IsArrayHeader) {
                int nullInitializeCount = 0;
                int itemsCount = 0;
                itemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                System.Nullable<int> nullable0 = default(System.Nullable<int>);
                if ((nullInitializeCount < itemsCount)) {
                    nullable0 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Shop.Support.Response.ConsumeList.ConsumeListObject), "Int32 consume_message_id");
                }
                if (nullable0.HasValue) {
                    result.consume_message_id = nullable0.Value;
                }
                nullInitializeCount = (nullInitializeCount + 1);
                string string0 = null;
                if ((nullInitializeCount < itemsCount)) {
                    string0 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Shop.Support.Response.ConsumeList.ConsumeListObject), "System.String in_date");
                }
                if ((string0 != null)) {
                    result.in_date = string0;
                }
                nullInitializeCount = (nullInitializeCount + 1);
                System.Nullable<uint> nullable1 = default(System.Nullable<uint>);
                if ((nullInitializeCount < itemsCount)) {
                    nullable1 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Comm.Core.Api.Shop.Support.Response.ConsumeList.ConsumeListObject), "UInt32 num");
                }
                if (nullable1.HasValue) {
                    result.num = nullable1.Value;
                }
                nullInitializeCount = (nullInitializeCount + 1);
                System.Nullable<int> nullable2 = default(System.Nullable<int>);
                if ((nullInitializeCount < itemsCount)) {
                    nullable2 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Shop.Support.Response.ConsumeList.ConsumeListObject), "System.Nullable`1[System.Int32] option_name_id");
                }
                if (nullable2.HasValue) {
                    result.option_name_id = nullable2;
                }
                nullInitializeCount = (nullInitializeCount + 1);
            }
            else {
                int mapCardinality = 0;
                mapCardinality = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int restoringCount = 0; (restoringCount < mapCardinality); restoringCount = (restoringCount + 1)) {
                    string memberName = null;
                    string nullable3 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Shop.Support.Response.ConsumeList.ConsumeListObject), "MemberName");
                    if ((nullable3 != null)) {
                        memberName = nullable3;
                    }
                    else {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((memberName == "option_name_id")) {
                        System.Nullable<int> nullable4 = default(System.Nullable<int>);
                        nullable4 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Shop.Support.Response.ConsumeList.ConsumeListObject), "System.Nullable`1[System.Int32] option_name_id");
                        if (nullable4.HasValue) {
                            result.option_name_id = nullable4;
                        }
                    }
                    else {
                        if ((memberName == "num")) {
                            System.Nullable<uint> nullable5 = default(System.Nullable<uint>);
                            nullable5 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Comm.Core.Api.Shop.Support.Response.ConsumeList.ConsumeListObject), "UInt32 num");
                            if (nullable5.HasValue) {
                                result.num = nullable5.Value;
                            }
                        }
                        else {
                            if ((memberName == "in_date")) {
                                string nullable6 = null;
                                string unpackHelperSpecialVar = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Shop.Support.Response.ConsumeList.ConsumeListObject), "System.String in_date");
                                if ((unpackHelperSpecialVar != null)) {
                                    nullable6 = unpackHelperSpecialVar;
                                }
                                if ((nullable6 != null)) {
                                    result.in_date = nullable6;
                                }
                            }
                            else {
                                if ((memberName == "consume_message_id")) {
                                    System.Nullable<int> nullable7 = default(System.Nullable<int>);
                                    nullable7 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Shop.Support.Response.ConsumeList.ConsumeListObject), "Int32 consume_message_id");
                                    if (nullable7.HasValue) {
                                        result.consume_message_id = nullable7.Value;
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
    ///        Represents message pack serializer aiming Comm.Core.Api.Shop.Support.Response.GetList.GetListObject.
    ///        </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Comm_Core_Api_Shop_Support_Response_GetList_GetListObjectSerializer : MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.Shop.Support.Response.GetList.GetListObject> {
        
        private MsgPack.Serialization.MessagePackSerializer<string> _serializer0;
        
        private MsgPack.Serialization.MessagePackSerializer<uint> _serializer1;
        
        public Comm_Core_Api_Shop_Support_Response_GetList_GetListObjectSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<uint>(schema1);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Shop.Support.Response.GetList.GetListObject objectTree) {
            packer.PackMapHeader(3);
            this._serializer0.PackTo(packer, "in_date");
            this._serializer0.PackTo(packer, objectTree.in_date);
            this._serializer0.PackTo(packer, "num");
            this._serializer1.PackTo(packer, objectTree.num);
            this._serializer0.PackTo(packer, "price");
            this._serializer1.PackTo(packer, objectTree.price);
        }
        
        protected override Comm.Core.Api.Shop.Support.Response.GetList.GetListObject UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.Shop.Support.Response.GetList.GetListObject result = default(Comm.Core.Api.Shop.Support.Response.GetList.GetListObject);
            result = new Comm.Core.Api.Shop.Support.Response.GetList.GetListObject();
            if (unpacker.IsArrayHeader) {
                int nullInitializeCount = 0;
                int itemsCount = 0;
                itemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                string string0 = null;
                if ((nullInitializeCount < itemsCount)) {
                    string0 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Shop.Support.Response.GetList.GetListObject), "System.String in_date");
                }
                if ((string0 != null)) {
                    result.in_date = string0;
                }
                nullInitializeCount = (nullInitializeCount + 1);
                System.Nullable<uint> nullable0 = default(System.Nullable<uint>);
                if ((nullInitializeCount < itemsCount)) {
                    nullable0 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Comm.Core.Api.Shop.Support.Response.GetList.GetListObject), "UInt32 num");
                }
                if (nullable0.HasValue) {
                    result.num = nullable0.Value;
                }
                nullInitializeCount = (nullInitializeCount + 1);
                System.Nullable<uint> nullable1 = default(System.Nullable<uint>);
                if ((nullInitializeCount < itemsCount)) {
                    nullable1 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Comm.Core.Api.Shop.Support.Response.GetList.GetListObject), "UInt32 price");
                }
                if (nullable1.HasValue) {
                    result.price = nullable1.Value;
                }
                nullInitializeCount = (nullInitializeCount + 1);
            }
            else {
                int mapCardinality = 0;
                mapCardinality = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int restoringCount = 0; (restoringCount < mapCardinality); restoringCount = (restoringCount + 1)) {
                    string memberName = null;
                    string nullable2 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Shop.Support.Response.GetList.GetListObject), "MemberName");
                    if ((nullable2 != null)) {
                        memberName = nullable2;
                    }
                    else {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((memberName == "price")) {
                        System.Nullable<uint> nullable3 = default(System.Nullable<uint>);
                        nullable3 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Comm.Core.Api.Shop.Support.Response.GetList.GetListObject), "UInt32 price");
                        if (nullable3.HasValue) {
                            result.price = nullable3.Value;
                        }
                    }
                    else {
                        if ((memberName == "num")) {
                            System.Nullable<uint> nullable4 = default(System.Nullable<uint>);
                            nullable4 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Comm.Core.Api.Shop.Support.Response.GetList.GetListObject), "UInt32 num");
                            if (nullable4.HasValue) {
                                result.num = nullable4.Value;
                            }
                        }
                        else {
                            if ((memberName == "in_date")) {
                                string nullable5 = null;
                                string unpackHelperSpecialVar = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Shop.Support.Response.GetList.GetListObject), "System.String in_date");
                                if ((unpackHelperSpecialVar != null)) {
                                    nullable5 = unpackHelperSpecialVar;
                                }
                                if ((nullable5 != null)) {
                                    result.in_date = nullable5;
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
    ///        Represents message pack serializer aiming Comm.Core.Api.Shop.Support.Response.Main.
    ///        </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Comm_Core_Api_Shop_Support_Response_MainSerializer : MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.Shop.Support.Response.Main> {
        
        private MsgPack.Serialization.MessagePackSerializer<string> _serializer0;
        
        private MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.Shop.Support.Response.ConsumeList.ConsumeListObject[]> _serializer1;

        private MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.Shop.Support.Response.GetList.GetListObject[]> _serializer2;
        
        public Comm_Core_Api_Shop_Support_Response_MainSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<Comm.Core.Api.Shop.Support.Response.ConsumeList.ConsumeListObject[]>(schema1);
            MsgPack.Serialization.PolymorphismSchema schema2 = default(MsgPack.Serialization.PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<Comm.Core.Api.Shop.Support.Response.GetList.GetListObject[]>(schema2);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Shop.Support.Response.Main objectTree) {
            packer.PackMapHeader(2);
            this._serializer0.PackTo(packer, "consume_list");
            this._serializer1.PackTo(packer, objectTree.consume_list);
            this._serializer0.PackTo(packer, "get_list");
            this._serializer2.PackTo(packer, objectTree.get_list);
        }
        
        protected override Comm.Core.Api.Shop.Support.Response.Main UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.Shop.Support.Response.Main result = default(Comm.Core.Api.Shop.Support.Response.Main);
            result = new Comm.Core.Api.Shop.Support.Response.Main();
            if (unpacker.IsArrayHeader) {
                int nullInitializeCount = 0;
                int itemsCount = 0;
                itemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                Comm.Core.Api.Shop.Support.Response.ConsumeList.ConsumeListObject[] tempMessagePackObject34 = null;
                if ((nullInitializeCount < itemsCount)) {
                    if ((unpacker.Read() == false)) {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
                    }
                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                == false)) {
                        tempMessagePackObject34 = this._serializer1.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker next0Unpacker = default(MsgPack.Unpacker);
                        next0Unpacker = unpacker.ReadSubtree();
                        try {
                            tempMessagePackObject34 = this._serializer1.UnpackFrom(next0Unpacker);
                        }
                        finally {
                            if ((next0Unpacker != null)) {
                                next0Unpacker.Dispose();
                            }
                        }
                    }
                }
                if ((tempMessagePackObject34 != null)) {
                    result.consume_list = tempMessagePackObject34;
                }
                nullInitializeCount = (nullInitializeCount + 1);
                Comm.Core.Api.Shop.Support.Response.GetList.GetListObject[] tempMessagePackObject35 = null;
                if ((nullInitializeCount < itemsCount)) {
                    if ((unpacker.Read() == false)) {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(1);
                    }
                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                == false)) {
                        tempMessagePackObject35 = this._serializer2.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker next1Unpacker = default(MsgPack.Unpacker);
                        next1Unpacker = unpacker.ReadSubtree();
                        try {
                            tempMessagePackObject35 = this._serializer2.UnpackFrom(next1Unpacker);
                        }
                        finally {
                            if ((next1Unpacker != null)) {
                                next1Unpacker.Dispose();
                            }
                        }
                    }
                }
                if ((tempMessagePackObject35 != null)) {
                    result.get_list = tempMessagePackObject35;
                }
                nullInitializeCount = (nullInitializeCount + 1);
            }
            else {
                int mapCardinality = 0;
                mapCardinality = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int restoringCount = 0; (restoringCount < mapCardinality); restoringCount = (restoringCount + 1)) {
                    string memberName = null;
                    string nullable36 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Shop.Support.Response.Main), "MemberName");
                    if ((nullable36 != null)) {
                        memberName = nullable36;
                    }
                    else {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((memberName == "get_list")) {
                        Comm.Core.Api.Shop.Support.Response.GetList.GetListObject[] tempMessagePackObject30 = null;
                        if ((unpacker.Read() == false)) {
                            throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(restoringCount);
                        }
                        if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                    == false)) {
                            tempMessagePackObject30 = this._serializer2.UnpackFrom(unpacker);
                        }
                        else {
                            MsgPack.Unpacker next0Unpacker = default(MsgPack.Unpacker);
                            next0Unpacker = unpacker.ReadSubtree();
                            try {
                                tempMessagePackObject30 = this._serializer2.UnpackFrom(next0Unpacker);
                            }
                            finally {
                                if ((next0Unpacker != null)) {
                                    next0Unpacker.Dispose();
                                }
                            }
                        }
                        if ((tempMessagePackObject30 != null)) {
                            result.get_list = tempMessagePackObject30;
                        }
                    }
                    else {
                        if ((memberName == "consume_list")) {
                            Comm.Core.Api.Shop.Support.Response.ConsumeList.ConsumeListObject[] tempMessagePackObject32 = null;
                            if ((unpacker.Read() == false)) {
                                throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(restoringCount);
                            }
                            if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                        == false)) {
                                tempMessagePackObject32 = this._serializer1.UnpackFrom(unpacker);
                            }
                            else {
                                MsgPack.Unpacker next1Unpacker = default(MsgPack.Unpacker);
                                next1Unpacker = unpacker.ReadSubtree();
                                try {
                                    tempMessagePackObject32 = this._serializer1.UnpackFrom(next1Unpacker);
                                }
                                finally {
                                    if ((next1Unpacker != null)) {
                                        next1Unpacker.Dispose();
                                    }
                                }
                            }
                            if ((tempMessagePackObject32 != null)) {
                                result.consume_list = tempMessagePackObject32;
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
    ///        Represents message pack serializer aiming Comm.Core.Api.Shop.Support.Response.Root.
    ///        </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Comm_Core_Api_Shop_Support_Response_RootSerializer : MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.Shop.Support.Response.Root> {
        
        private MsgPack.Serialization.MessagePackSerializer<string> _serializer0;
        
        private MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.Shop.Support.Response.Main> _serializer1;
        
        private MsgPack.Serialization.MessagePackSerializer<int> _serializer2;
        
        public Comm_Core_Api_Shop_Support_Response_RootSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<Comm.Core.Api.Shop.Support.Response.Main>(schema1);
            MsgPack.Serialization.PolymorphismSchema schema2 = default(MsgPack.Serialization.PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<int>(schema2);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Shop.Support.Response.Root objectTree) {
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
        
        protected override Comm.Core.Api.Shop.Support.Response.Root UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.Shop.Support.Response.Root result = default(Comm.Core.Api.Shop.Support.Response.Root);
            result = new Comm.Core.Api.Shop.Support.Response.Root();
            if (unpacker.IsArrayHeader) {
                int nullInitializeCount = 0;
                int itemsCount = 0;
                itemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                Comm.Core.Api.Shop.Support.Response.Main tempMessagePackObject56 = null;
                if ((nullInitializeCount < itemsCount)) {
                    if ((unpacker.Read() == false)) {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
                    }
                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                == false)) {
                        tempMessagePackObject56 = this._serializer1.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker next0Unpacker = default(MsgPack.Unpacker);
                        next0Unpacker = unpacker.ReadSubtree();
                        try {
                            tempMessagePackObject56 = this._serializer1.UnpackFrom(next0Unpacker);
                        }
                        finally {
                            if ((next0Unpacker != null)) {
                                next0Unpacker.Dispose();
                            }
                        }
                    }
                }
                if ((tempMessagePackObject56 != null)) {
                    result.body = tempMessagePackObject56;
                }
                nullInitializeCount = (nullInitializeCount + 1);
                string string0 = null;
                if ((nullInitializeCount < itemsCount)) {
                    string0 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Shop.Support.Response.Root), "System.String dialog_message");
                }
                if ((string0 != null)) {
                    result.dialog_message = string0;
                }
                nullInitializeCount = (nullInitializeCount + 1);
                string string1 = null;
                if ((nullInitializeCount < itemsCount)) {
                    string1 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Shop.Support.Response.Root), "System.String error_message");
                }
                if ((string1 != null)) {
                    result.error_message = string1;
                }
                nullInitializeCount = (nullInitializeCount + 1);
                string string2 = null;
                if ((nullInitializeCount < itemsCount)) {
                    string2 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Shop.Support.Response.Root), "System.String exception_file");
                }
                if ((string2 != null)) {
                    result.exception_file = string2;
                }
                nullInitializeCount = (nullInitializeCount + 1);
                System.Nullable<int> nullable57 = default(System.Nullable<int>);
                if ((nullInitializeCount < itemsCount)) {
                    nullable57 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Shop.Support.Response.Root), "Int32 exception_line");
                }
                if (nullable57.HasValue) {
                    result.exception_line = nullable57.Value;
                }
                nullInitializeCount = (nullInitializeCount + 1);
                string string3 = null;
                if ((nullInitializeCount < itemsCount)) {
                    string3 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Shop.Support.Response.Root), "System.String execute_date");
                }
                if ((string3 != null)) {
                    result.execute_date = string3;
                }
                nullInitializeCount = (nullInitializeCount + 1);
                string string4 = null;
                if ((nullInitializeCount < itemsCount)) {
                    string4 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Shop.Support.Response.Root), "System.String reason_phrase");
                }
                if ((string4 != null)) {
                    result.reason_phrase = string4;
                }
                nullInitializeCount = (nullInitializeCount + 1);
                System.Nullable<int> nullable58 = default(System.Nullable<int>);
                if ((nullInitializeCount < itemsCount)) {
                    nullable58 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Shop.Support.Response.Root), "Int32 status_code");
                }
                if (nullable58.HasValue) {
                    result.status_code = nullable58.Value;
                }
                nullInitializeCount = (nullInitializeCount + 1);
            }
            else {
                int mapCardinality = 0;
                mapCardinality = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int restoringCount = 0; (restoringCount < mapCardinality); restoringCount = (restoringCount + 1)) {
                    string memberName = null;
                    string nullable59 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Shop.Support.Response.Root), "MemberName");
                    if ((nullable59 != null)) {
                        memberName = nullable59;
                    }
                    else {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((memberName == "status_code")) {
                        System.Nullable<int> nullable60 = default(System.Nullable<int>);
                        nullable60 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Shop.Support.Response.Root), "Int32 status_code");
                        if (nullable60.HasValue) {
                            result.status_code = nullable60.Value;
                        }
                    }
                    else {
                        if ((memberName == "reason_phrase")) {
                            string nullable61 = null;
                            string unpackHelperSpecialVar = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Shop.Support.Response.Root), "System.String reason_phrase");
                            if ((unpackHelperSpecialVar != null)) {
                                nullable61 = unpackHelperSpecialVar;
                            }
                            if ((nullable61 != null)) {
                                result.reason_phrase = nullable61;
                            }
                        }
                        else {
                            if ((memberName == "execute_date")) {
                                string nullable62 = null;
                                string unpackHelperSpecialVar = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Shop.Support.Response.Root), "System.String execute_date");
                                if ((unpackHelperSpecialVar != null)) {
                                    nullable62 = unpackHelperSpecialVar;
                                }
                                if ((nullable62 != null)) {
                                    result.execute_date = nullable62;
                                }
                            }
                            else {
                                if ((memberName == "exception_line")) {
                                    System.Nullable<int> nullable63 = default(System.Nullable<int>);
                                    nullable63 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Shop.Support.Response.Root), "Int32 exception_line");
                                    if (nullable63.HasValue) {
                                        result.exception_line = nullable63.Value;
                                    }
                                }
                                else {
                                    if ((memberName == "exception_file")) {
                                        string nullable64 = null;
                                        string unpackHelperSpecialVar = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Shop.Support.Response.Root), "System.String exception_file");
                                        if ((unpackHelperSpecialVar != null)) {
                                            nullable64 = unpackHelperSpecialVar;
                                        }
                                        if ((nullable64 != null)) {
                                            result.exception_file = nullable64;
                                        }
                                    }
                                    else {
                                        if ((memberName == "error_message")) {
                                            string nullable65 = null;
                                            string unpackHelperSpecialVar = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Shop.Support.Response.Root), "System.String error_message");
                                            if ((unpackHelperSpecialVar != null)) {
                                                nullable65 = unpackHelperSpecialVar;
                                            }
                                            if ((nullable65 != null)) {
                                                result.error_message = nullable65;
                                            }
                                        }
                                        else {
                                            if ((memberName == "dialog_message")) {
                                                string nullable66 = null;
                                                string unpackHelperSpecialVar = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Shop.Support.Response.Root), "System.String dialog_message");
                                                if ((unpackHelperSpecialVar != null)) {
                                                    nullable66 = unpackHelperSpecialVar;
                                                }
                                                if ((nullable66 != null)) {
                                                    result.dialog_message = nullable66;
                                                }
                                            }
                                            else {
                                                if ((memberName == "body")) {
                                                    Comm.Core.Api.Shop.Support.Response.Main tempMessagePackObject55 = null;
                                                    if ((unpacker.Read() == false)) {
                                                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(restoringCount);
                                                    }
                                                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) 
                                                                == false)) {
                                                        tempMessagePackObject55 = this._serializer1.UnpackFrom(unpacker);
                                                    }
                                                    else {
                                                        MsgPack.Unpacker next0Unpacker = default(MsgPack.Unpacker);
                                                        next0Unpacker = unpacker.ReadSubtree();
                                                        try {
                                                            tempMessagePackObject55 = this._serializer1.UnpackFrom(next0Unpacker);
                                                        }
                                                        finally {
                                                            if ((next0Unpacker != null)) {
                                                                next0Unpacker.Dispose();
                                                            }
                                                        }
                                                    }
                                                    if ((tempMessagePackObject55 != null)) {
                                                        result.body = tempMessagePackObject55;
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
    ///        Represents message pack serializer aiming Comm.Core.Api.Story.Backstage.Request.Main.
    ///        </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Comm_Core_Api_Story_Backstage_Request_MainSerializer : MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.Story.Backstage.Request.Main> {
        
        private MsgPack.Serialization.MessagePackSerializer<string> _serializer0;
        
        private MsgPack.Serialization.MessagePackSerializer<int> _serializer1;
        
        public Comm_Core_Api_Story_Backstage_Request_MainSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<int>(schema1);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Story.Backstage.Request.Main objectTree) {
            packer.PackMapHeader(2);
            this._serializer0.PackTo(packer, "backstage_episode_id");
            this._serializer1.PackTo(packer, objectTree.backstage_episode_id);
            this._serializer0.PackTo(packer, "backstage_id");
            this._serializer1.PackTo(packer, objectTree.backstage_id);
        }
        
        protected override Comm.Core.Api.Story.Backstage.Request.Main UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.Story.Backstage.Request.Main result = default(Comm.Core.Api.Story.Backstage.Request.Main);
            result = new Comm.Core.Api.Story.Backstage.Request.Main();
            if (unpacker.IsArrayHeader) {
                int nullInitializeCount = 0;
                int itemsCount = 0;
                itemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                System.Nullable<int> nullable0 = default(System.Nullable<int>);
                if ((nullInitializeCount < itemsCount)) {
                    nullable0 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Story.Backstage.Request.Main), "Int32 backstage_episode_id");
                }
                if (nullable0.HasValue) {
                    result.backstage_episode_id = nullable0.Value;
                }
                nullInitializeCount = (nullInitializeCount + 1);
                System.Nullable<int> nullable1 = default(System.Nullable<int>);
                if ((nullInitializeCount < itemsCount)) {
                    nullable1 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Story.Backstage.Request.Main), "Int32 backstage_id");
                }
                if (nullable1.HasValue) {
                    result.backstage_id = nullable1.Value;
                }
                nullInitializeCount = (nullInitializeCount + 1);
            }
            else {
                int mapCardinality = 0;
                mapCardinality = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int restoringCount = 0; (restoringCount < mapCardinality); restoringCount = (restoringCount + 1)) {
                    string memberName = null;
                    string nullable2 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Story.Backstage.Request.Main), "MemberName");
                    if ((nullable2 != null)) {
                        memberName = nullable2;
                    }
                    else {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((memberName == "backstage_id")) {
                        System.Nullable<int> nullable3 = default(System.Nullable<int>);
                        nullable3 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Story.Backstage.Request.Main), "Int32 backstage_id");
                        if (nullable3.HasValue) {
                            result.backstage_id = nullable3.Value;
                        }
                    }
                    else {
                        if ((memberName == "backstage_episode_id")) {
                            System.Nullable<int> nullable4 = default(System.Nullable<int>);
                            nullable4 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Story.Backstage.Request.Main), "Int32 backstage_episode_id");
                            if (nullable4.HasValue) {
                                result.backstage_episode_id = nullable4.Value;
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

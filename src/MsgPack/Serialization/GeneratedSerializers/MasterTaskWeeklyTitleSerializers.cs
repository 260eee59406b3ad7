#pragma warning disable 1591

namespace MsgPack.Serialization.GeneratedSerializers {
    #region -- Comm_Core_Api_GenericObjects_Master_MTaskWeekly_MTaskWeeklyObjectSerializer --
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_GenericObjects_Master_MTaskWeekly_MTaskWeeklyObjectSerializer : MessagePackSerializer<Comm.Core.Api.GenericObjects.Master.MTaskWeekly.MTaskWeeklyObject> {
        
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<System.Nullable<int>> _serializer1;
        
        private MessagePackSerializer<Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject> _serializer2;
        
        private MessagePackSerializer<int> _serializer3;
        
        private MessagePackSerializer<System.Nullable<long>> _serializer4;
        
        public Comm_Core_Api_GenericObjects_Master_MTaskWeekly_MTaskWeeklyObjectSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<System.Nullable<int>>(schema1);
            MsgPack.Serialization.PolymorphismSchema schema2 = default(MsgPack.Serialization.PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject>(schema2);
            MsgPack.Serialization.PolymorphismSchema schema3 = default(MsgPack.Serialization.PolymorphismSchema);
            schema3 = null;
            this._serializer3 = context.GetSerializer<int>(schema3);
            MsgPack.Serialization.PolymorphismSchema schema4 = default(MsgPack.Serialization.PolymorphismSchema);
            schema4 = null;
            this._serializer4 = context.GetSerializer<System.Nullable<long>>(schema4);
        }
        
        private static T __Conditional<T>(bool condition, T whenTrue, T whenFalse) {
            if (condition) {
                    return whenTrue;
                }
            else {
                    return whenFalse;
                }
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.GenericObjects.Master.MTaskWeekly.MTaskWeeklyObject objectTree) {
            packer.PackMapHeader(6);
            this._serializer0.PackTo(packer, "max_clear_count");
            this._serializer1.PackTo(packer, objectTree.max_clear_count);
            this._serializer0.PackTo(packer, "reward");
            this._serializer2.PackTo(packer, objectTree.reward);
            this._serializer0.PackTo(packer, "task_explanation_id");
            this._serializer1.PackTo(packer, objectTree.task_explanation_id);
            this._serializer0.PackTo(packer, "task_type");
            this._serializer3.PackTo(packer, objectTree.task_type);
            this._serializer0.PackTo(packer, "task_weekly_id");
            this._serializer3.PackTo(packer, objectTree.task_weekly_id);
            this._serializer0.PackTo(packer, "transition_link");
            this._serializer4.PackTo(packer, objectTree.transition_link);
        }
        
        protected override Comm.Core.Api.GenericObjects.Master.MTaskWeekly.MTaskWeeklyObject UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.GenericObjects.Master.MTaskWeekly.MTaskWeeklyObject result = default(Comm.Core.Api.GenericObjects.Master.MTaskWeekly.MTaskWeeklyObject);
            result = new Comm.Core.Api.GenericObjects.Master.MTaskWeekly.MTaskWeeklyObject();
            if (unpacker.IsArrayHeader) {
                int itemsCount = default(int);
                itemsCount = 0;
                int unpackingContextCountForMemberName = default(int);
                unpackingContextCountForMemberName = UnpackHelpers.GetItemsCount(unpacker);
                System.Nullable<int> nullableTempValue0 = default(System.Nullable<int>);
                nullableTempValue0 = default(System.Nullable<int>);
                if ((itemsCount < unpackingContextCountForMemberName)) {
                    nullableTempValue0 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MTaskWeekly.MTaskWeeklyObject), "System.Nullable`1[System.Int32] max_clear_count");
                }
                if (nullableTempValue0.HasValue) {
                    result.max_clear_count = nullableTempValue0;
                }
                itemsCount = (itemsCount + 1);
                Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject nullableTempValue1 = default(Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject);
                nullableTempValue1 = default(Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject);
                if ((itemsCount < unpackingContextCountForMemberName)) {
                    if ((unpacker.Read() == false)) {
                        throw SerializationExceptions.NewMissingItem(1);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false))) {
                        nullableTempValue1 = this._serializer2.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker nullableUnpacker1 = default(MsgPack.Unpacker);
                        nullableUnpacker1 = unpacker.ReadSubtree();
                        try {
                            nullableTempValue1 = this._serializer2.UnpackFrom(nullableUnpacker1);
                        }
                        finally {
                            if ((nullableUnpacker1 != null)) {
                                nullableUnpacker1.Dispose();
                            }
                        }
                    }
                }
                if ((nullableTempValue1 != null)) {
                    result.reward = nullableTempValue1;
                }
                itemsCount = (itemsCount + 1);
                System.Nullable<int> nullableTempValue2 = default(System.Nullable<int>);
                nullableTempValue2 = default(System.Nullable<int>);
                if ((itemsCount < unpackingContextCountForMemberName)) {
                    nullableTempValue2 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MTaskWeekly.MTaskWeeklyObject), "System.Nullable`1[System.Int32] task_explanation_id");
                }
                if (nullableTempValue2.HasValue) {
                    result.task_explanation_id = nullableTempValue2;
                }
                itemsCount = (itemsCount + 1);
                System.Nullable<int> nullableTempValue3 = default(System.Nullable<int>);
                nullableTempValue3 = default(System.Nullable<int>);
                if ((itemsCount < unpackingContextCountForMemberName)) {
                    nullableTempValue3 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MTaskWeekly.MTaskWeeklyObject), "Int32 task_type");
                }
                if (nullableTempValue3.HasValue) {
                    result.task_type = nullableTempValue3.Value;
                }
                itemsCount = (itemsCount + 1);
                System.Nullable<int> nullableTempValue4 = default(System.Nullable<int>);
                nullableTempValue4 = default(System.Nullable<int>);
                if ((itemsCount < unpackingContextCountForMemberName)) {
                    nullableTempValue4 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MTaskWeekly.MTaskWeeklyObject), "Int32 task_weekly_id");
                }
                if (nullableTempValue4.HasValue) {
                    result.task_weekly_id = nullableTempValue4.Value;
                }
                itemsCount = (itemsCount + 1);
                System.Nullable<long> nullableTempValue5 = default(System.Nullable<long>);
                nullableTempValue5 = default(System.Nullable<long>);
                if ((itemsCount < unpackingContextCountForMemberName)) {
                    nullableTempValue5 = UnpackHelpers.UnpackNullableInt64Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MTaskWeekly.MTaskWeeklyObject), "System.Nullable`1[System.Int64] transition_link");
                }
                if (nullableTempValue5.HasValue) {
                    result.transition_link = nullableTempValue5;
                }
                itemsCount = (itemsCount + 1);
            }
            else {
                int unpackingContextCountForMemberName = default(int);
                unpackingContextCountForMemberName = UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < unpackingContextCountForMemberName); i = (i + 1)) {
                    string nullableTempValue6 = default(string);
                    string memberName = default(string);
                    memberName = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MTaskWeekly.MTaskWeeklyObject), "MemberName");
                    if ((memberName != null)) {
                        nullableTempValue6 = memberName;
                    }
                    else {
                        throw SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((nullableTempValue6 == "transition_link")) {
                        System.Nullable<long> nullableTempValue7 = default(System.Nullable<long>);
                        nullableTempValue7 = default(System.Nullable<long>);
                        nullableTempValue7 = UnpackHelpers.UnpackNullableInt64Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MTaskWeekly.MTaskWeeklyObject), "System.Nullable`1[System.Int64] transition_link");
                        if (nullableTempValue7.HasValue) {
                            result.transition_link = nullableTempValue7;
                        }
                    }
                    else {
                        if ((nullableTempValue6 == "task_weekly_id")) {
                            System.Nullable<int> nullableTempValue8 = default(System.Nullable<int>);
                            nullableTempValue8 = default(System.Nullable<int>);
                            nullableTempValue8 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MTaskWeekly.MTaskWeeklyObject), "Int32 task_weekly_id");
                            if (nullableTempValue8.HasValue) {
                                result.task_weekly_id = nullableTempValue8.Value;
                            }
                        }
                        else {
                            if ((nullableTempValue6 == "task_type")) {
                                System.Nullable<int> nullableTempValue9 = default(System.Nullable<int>);
                                nullableTempValue9 = default(System.Nullable<int>);
                                nullableTempValue9 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MTaskWeekly.MTaskWeeklyObject), "Int32 task_type");
                                if (nullableTempValue9.HasValue) {
                                    result.task_type = nullableTempValue9.Value;
                                }
                            }
                            else {
                                if ((nullableTempValue6 == "task_explanation_id")) {
                                    System.Nullable<int> nullableTempValue10 = default(System.Nullable<int>);
                                    nullableTempValue10 = default(System.Nullable<int>);
                                    nullableTempValue10 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MTaskWeekly.MTaskWeeklyObject), "System.Nullable`1[System.Int32] task_explanation_id");
                                    if (nullableTempValue10.HasValue) {
                                        result.task_explanation_id = nullableTempValue10;
                                    }
                                }
                                else {
                                    if ((nullableTempValue6 == "reward")) {
                                        Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject nullableTempValue11 = default(Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject);
                                        nullableTempValue11 = default(Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject);
                                        if ((unpacker.Read() == false)) {
                                            throw SerializationExceptions.NewMissingItem(i);
                                        }
                                        if (((unpacker.IsArrayHeader == false) 
                                                    && (unpacker.IsMapHeader == false))) {
                                            nullableTempValue11 = this._serializer2.UnpackFrom(unpacker);
                                        }
                                        else {
                                            MsgPack.Unpacker nullableUnpacker2 = default(MsgPack.Unpacker);
                                            nullableUnpacker2 = unpacker.ReadSubtree();
                                            try {
                                                nullableTempValue11 = this._serializer2.UnpackFrom(nullableUnpacker2);
                                            }
                                            finally {
                                                if ((nullableUnpacker2 != null)) {
                                                    nullableUnpacker2.Dispose();
                                                }
                                            }
                                        }
                                        if ((nullableTempValue11 != null)) {
                                            result.reward = nullableTempValue11;
                                        }
                                    }
                                    else {
                                        if ((nullableTempValue6 == "max_clear_count")) {
                                            System.Nullable<int> nullableTempValue12 = default(System.Nullable<int>);
                                            nullableTempValue12 = default(System.Nullable<int>);
                                            nullableTempValue12 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MTaskWeekly.MTaskWeeklyObject), "System.Nullable`1[System.Int32] max_clear_count");
                                            if (nullableTempValue12.HasValue) {
                                                result.max_clear_count = nullableTempValue12;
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
            return result;
        }
    }
    #endregion -- Comm_Core_Api_GenericObjects_Master_MTaskWeekly_MTaskWeeklyObjectSerializer --
    
    #region -- Comm_Core_Api_GenericObjects_Master_MTitleBackground_MTitleBackgroundObjectSerializer --
    /// <summary>
    ///    Defines serialization routines for the type <see cref="global::Comm.Core.Api.GenericObjects.Master.MTitleBackground.MTitleBackgroundObject"/>.
    /// </summary>
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_GenericObjects_Master_MTitleBackground_MTitleBackgroundObjectSerializer : MessagePackSerializer<Comm.Core.Api.GenericObjects.Master.MTitleBackground.MTitleBackgroundObject> {
        
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<int> _serializer1;
        
        public Comm_Core_Api_GenericObjects_Master_MTitleBackground_MTitleBackgroundObjectSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<int>(schema1);
        }
        
        private static T __Conditional<T>(bool condition, T whenTrue, T whenFalse) {
            if (condition) {
                    return whenTrue;
                }
            else {
                    return whenFalse;
                }
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.GenericObjects.Master.MTitleBackground.MTitleBackgroundObject objectTree) {
            packer.PackMapHeader(2);
            this._serializer0.PackTo(packer, "title_background_id");
            this._serializer1.PackTo(packer, objectTree.title_background_id);
            this._serializer0.PackTo(packer, "title_background_resource_no");
            this._serializer1.PackTo(packer, objectTree.title_background_resource_no);
        }
        
        protected override Comm.Core.Api.GenericObjects.Master.MTitleBackground.MTitleBackgroundObject UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.GenericObjects.Master.MTitleBackground.MTitleBackgroundObject result = default(Comm.Core.Api.GenericObjects.Master.MTitleBackground.MTitleBackgroundObject);
            result = new Comm.Core.Api.GenericObjects.Master.MTitleBackground.MTitleBackgroundObject();
            if (unpacker.IsArrayHeader) {
                int itemsCount = default(int);
                itemsCount = 0;
                int unpackingContextCountForMemberName = default(int);
                unpackingContextCountForMemberName = UnpackHelpers.GetItemsCount(unpacker);
                System.Nullable<int> nullableTempValue0 = default(System.Nullable<int>);
                nullableTempValue0 = default(System.Nullable<int>);
                if ((itemsCount < unpackingContextCountForMemberName)) {
                    nullableTempValue0 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MTitleBackground.MTitleBackgroundObject), "Int32 title_background_id");
                }
                if (nullableTempValue0.HasValue) {
                    result.title_background_id = nullableTempValue0.Value;
                }
                itemsCount = (itemsCount + 1);
                System.Nullable<int> nullableTempValue1 = default(System.Nullable<int>);
                nullableTempValue1 = default(System.Nullable<int>);
                if ((itemsCount < unpackingContextCountForMemberName)) {
                    nullableTempValue1 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MTitleBackground.MTitleBackgroundObject), "Int32 title_background_resource_no");
                }
                if (nullableTempValue1.HasValue) {
                    result.title_background_resource_no = nullableTempValue1.Value;
                }
                itemsCount = (itemsCount + 1);
            }
            else {
                int unpackingContextCountForMemberName = default(int);
                unpackingContextCountForMemberName = UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < unpackingContextCountForMemberName); i = (i + 1)) {
                    string nullableTempValue2 = default(string);
                    string memberName = default(string);
                    memberName = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MTitleBackground.MTitleBackgroundObject), "MemberName");
                    if ((memberName != null)) {
                        nullableTempValue2 = memberName;
                    }
                    else {
                        throw SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((nullableTempValue2 == "title_background_resource_no")) {
                        System.Nullable<int> nullableTempValue3 = default(System.Nullable<int>);
                        nullableTempValue3 = default(System.Nullable<int>);
                        nullableTempValue3 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MTitleBackground.MTitleBackgroundObject), "Int32 title_background_resource_no");
                        if (nullableTempValue3.HasValue) {
                            result.title_background_resource_no = nullableTempValue3.Value;
                        }
                    }
                    else {
                        if ((nullableTempValue2 == "title_background_id")) {
                            System.Nullable<int> nullableTempValue4 = default(System.Nullable<int>);
                            nullableTempValue4 = default(System.Nullable<int>);
                            nullableTempValue4 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MTitleBackground.MTitleBackgroundObject), "Int32 title_background_id");
                            if (nullableTempValue4.HasValue) {
                                result.title_background_id = nullableTempValue4.Value;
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
    }
    #endregion -- Comm_Core_Api_GenericObjects_Master_MTitleBackground_MTitleBackgroundObjectSerializer --
    
    #region -- Comm_Core_Api_GenericObjects_Master_MTitle_MTitleObjectSerializer --
    /// <summary>
    ///    Defines serialization routines for the type <see cref="global::Comm.Core.Api.GenericObjects.Master.MTitle.MTitleObject"/>.
    /// </summary>
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_GenericObjects_Master_MTitle_MTitleObjectSerializer : MessagePackSerializer<Comm.Core.Api.GenericObjects.Master.MTitle.MTitleObject> {
        
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<int> _serializer1;
        
        private MessagePackSerializer<Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject> _serializer2;
        
        public Comm_Core_Api_GenericObjects_Master_MTitle_MTitleObjectSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<int>(schema1);
            MsgPack.Serialization.PolymorphismSchema schema2 = default(MsgPack.Serialization.PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject>(schema2);
        }
        
        private static T __Conditional<T>(bool condition, T whenTrue, T whenFalse) {
            if (condition) {
                    return whenTrue;
                }
            else {
                    return whenFalse;
                }
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.GenericObjects.Master.MTitle.MTitleObject objectTree) {
            packer.PackMapHeader(5);
            this._serializer0.PackTo(packer, "get_explanation_id");
            this._serializer1.PackTo(packer, objectTree.get_explanation_id);
            this._serializer0.PackTo(packer, "reward");
            this._serializer2.PackTo(packer, objectTree.reward);
            this._serializer0.PackTo(packer, "title_id");
            this._serializer1.PackTo(packer, objectTree.title_id);
            this._serializer0.PackTo(packer, "title_name_id");
            this._serializer1.PackTo(packer, objectTree.title_name_id);
            this._serializer0.PackTo(packer, "title_type");
            this._serializer1.PackTo(packer, objectTree.title_type);
        }
        
        protected override Comm.Core.Api.GenericObjects.Master.MTitle.MTitleObject UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.GenericObjects.Master.MTitle.MTitleObject result = default(Comm.Core.Api.GenericObjects.Master.MTitle.MTitleObject);
            result = new Comm.Core.Api.GenericObjects.Master.MTitle.MTitleObject();
            if (unpacker.IsArrayHeader) {
                int itemsCount = default(int);
                itemsCount = 0;
                int unpackingContextCountForMemberName = default(int);
                unpackingContextCountForMemberName = UnpackHelpers.GetItemsCount(unpacker);
                System.Nullable<int> nullableTempValue0 = default(System.Nullable<int>);
                nullableTempValue0 = default(System.Nullable<int>);
                if ((itemsCount < unpackingContextCountForMemberName)) {
                    nullableTempValue0 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MTitle.MTitleObject), "Int32 get_explanation_id");
                }
                if (nullableTempValue0.HasValue) {
                    result.get_explanation_id = nullableTempValue0.Value;
                }
                itemsCount = (itemsCount + 1);
                Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject nullableTempValue1 = default(Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject);
                nullableTempValue1 = default(Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject);
                if ((itemsCount < unpackingContextCountForMemberName)) {
                    if ((unpacker.Read() == false)) {
                        throw SerializationExceptions.NewMissingItem(1);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false))) {
                        nullableTempValue1 = this._serializer2.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker nullableUnpacker1 = default(MsgPack.Unpacker);
                        nullableUnpacker1 = unpacker.ReadSubtree();
                        try {
                            nullableTempValue1 = this._serializer2.UnpackFrom(nullableUnpacker1);
                        }
                        finally {
                            if ((nullableUnpacker1 != null)) {
                                nullableUnpacker1.Dispose();
                            }
                        }
                    }
                }
                if ((nullableTempValue1 != null)) {
                    result.reward = nullableTempValue1;
                }
                itemsCount = (itemsCount + 1);
                System.Nullable<int> nullableTempValue2 = default(System.Nullable<int>);
                nullableTempValue2 = default(System.Nullable<int>);
                if ((itemsCount < unpackingContextCountForMemberName)) {
                    nullableTempValue2 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MTitle.MTitleObject), "Int32 title_id");
                }
                if (nullableTempValue2.HasValue) {
                    result.title_id = nullableTempValue2.Value;
                }
                itemsCount = (itemsCount + 1);
                System.Nullable<int> nullableTempValue3 = default(System.Nullable<int>);
                nullableTempValue3 = default(System.Nullable<int>);
                if ((itemsCount < unpackingContextCountForMemberName)) {
                    nullableTempValue3 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MTitle.MTitleObject), "Int32 title_name_id");
                }
                if (nullableTempValue3.HasValue) {
                    result.title_name_id = nullableTempValue3.Value;
                }
                itemsCount = (itemsCount + 1);
                System.Nullable<int> nullableTempValue4 = default(System.Nullable<int>);
                nullableTempValue4 = default(System.Nullable<int>);
                if ((itemsCount < unpackingContextCountForMemberName)) {
                    nullableTempValue4 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MTitle.MTitleObject), "Int32 title_type");
                }
                if (nullableTempValue4.HasValue) {
                    result.title_type = nullableTempValue4.Value;
                }
                itemsCount = (itemsCount + 1);
            }
            else {
                int unpackingContextCountForMemberName = default(int);
                unpackingContextCountForMemberName = UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < unpackingContextCountForMemberName); i = (i + 1)) {
                    string nullableTempValue5 = default(string);
                    string memberName = default(string);
                    memberName = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MTitle.MTitleObject), "MemberName");
                    if ((memberName != null)) {
                        nullableTempValue5 = memberName;
                    }
                    else {
                        throw SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((nullableTempValue5 == "title_type")) {
                        System.Nullable<int> nullableTempValue6 = default(System.Nullable<int>);
                        nullableTempValue6 = default(System.Nullable<int>);
                        nullableTempValue6 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MTitle.MTitleObject), "Int32 title_type");
                        if (nullableTempValue6.HasValue) {
                            result.title_type = nullableTempValue6.Value;
                        }
                    }
                    else {
                        if ((nullableTempValue5 == "title_name_id")) {
                            System.Nullable<int> nullableTempValue7 = default(System.Nullable<int>);
                            nullableTempValue7 = default(System.Nullable<int>);
                            nullableTempValue7 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MTitle.MTitleObject), "Int32 title_name_id");
                            if (nullableTempValue7.HasValue) {
                                result.title_name_id = nullableTempValue7.Value;
                            }
                        }
                        else {
                            if ((nullableTempValue5 == "title_id")) {
                                System.Nullable<int> nullableTempValue8 = default(System.Nullable<int>);
                                nullableTempValue8 = default(System.Nullable<int>);
                                nullableTempValue8 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MTitle.MTitleObject), "Int32 title_id");
                                if (nullableTempValue8.HasValue) {
                                    result.title_id = nullableTempValue8.Value;
                                }
                            }
                            else {
                                if ((nullableTempValue5 == "reward")) {
                                    Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject nullableTempValue9 = default(Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject);
                                    nullableTempValue9 = default(Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject);
                                    if ((unpacker.Read() == false)) {
                                        throw SerializationExceptions.NewMissingItem(i);
                                    }
                                    if (((unpacker.IsArrayHeader == false) 
                                                && (unpacker.IsMapHeader == false))) {
                                        nullableTempValue9 = this._serializer2.UnpackFrom(unpacker);
                                    }
                                    else {
                                        MsgPack.Unpacker nullableUnpacker2 = default(MsgPack.Unpacker);
                                        nullableUnpacker2 = unpacker.ReadSubtree();
                                        try {
                                            nullableTempValue9 = this._serializer2.UnpackFrom(nullableUnpacker2);
                                        }
                                        finally {
                                            if ((nullableUnpacker2 != null)) {
                                                nullableUnpacker2.Dispose();
                                            }
                                        }
                                    }
                                    if ((nullableTempValue9 != null)) {
                                        result.reward = nullableTempValue9;
                                    }
                                }
                                else {
                                    if ((nullableTempValue5 == "get_explanation_id")) {
                                        System.Nullable<int> nullableTempValue10 = default(System.Nullable<int>);
                                        nullableTempValue10 = default(System.Nullable<int>);
                                        nullableTempValue10 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MTitle.MTitleObject), "Int32 get_explanation_id");
                                        if (nullableTempValue10.HasValue) {
                                            result.get_explanation_id = nullableTempValue10.Value;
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
            return result;
        }
    }
    #endregion -- Comm_Core_Api_GenericObjects_Master_MTitle_MTitleObjectSerializer --
}
#pragma warning restore 1591

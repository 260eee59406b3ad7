namespace MsgPack.Serialization.GeneratedSerializers {
    
    /// <summary>
    /// Represents type-specific serializer for the type stored in generated serializers for the type Comm.Core.Api.Performance.Start.Response.Main.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_Performance_Start_Response_MainSerializer : MessagePackSerializer<Comm.Core.Api.Performance.Start.Response.Main> {
        
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<System.Nullable<int>> _serializer1;
        
        private MessagePackSerializer<Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject> _serializer2;
        
        private MessagePackSerializer<int> _serializer3;
        
        private MessagePackSerializer<Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject> _serializer4;
        
        private MessagePackSerializer<Comm.Core.Api.Performance.Start.Response.PerformanceEventInfo.PerformanceEventInfoObject> _serializer5;
        
        private MessagePackSerializer<Comm.Core.Api.GenericObjects.User.UDeckPerformance.UDeckPerformanceObject[]> _serializer6;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Comm_Core_Api_Performance_Start_Response_MainSerializer"/> class.
        /// </summary>
        /// <param name="context">Current context.</param>
        public Comm_Core_Api_Performance_Start_Response_MainSerializer(MsgPack.Serialization.SerializationContext context) : 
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
            this._serializer4 = context.GetSerializer<Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject>(schema4);
            MsgPack.Serialization.PolymorphismSchema schema5 = default(MsgPack.Serialization.PolymorphismSchema);
            schema5 = null;
            this._serializer5 = context.GetSerializer<Comm.Core.Api.Performance.Start.Response.PerformanceEventInfo.PerformanceEventInfoObject>(schema5);
            MsgPack.Serialization.PolymorphismSchema schema6 = default(MsgPack.Serialization.PolymorphismSchema);
            schema6 = null;
            this._serializer6 = context.GetSerializer<Comm.Core.Api.GenericObjects.User.UDeckPerformance.UDeckPerformanceObject[]>(schema6);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Performance.Start.Response.Main objectTree) {
            packer.PackMapHeader(9);
            this._serializer0.PackTo(packer, "boost_event_point");
            this._serializer1.PackTo(packer, objectTree.boost_event_point);
            this._serializer0.PackTo(packer, "event_point_achievement");
            this._serializer2.PackTo(packer, objectTree.event_point_achievement);
            this._serializer0.PackTo(packer, "injustice_flag");
            this._serializer3.PackTo(packer, objectTree.injustice_flag);
            this._serializer0.PackTo(packer, "item_save_info");
            this._serializer4.PackTo(packer, objectTree.item_save_info);
            this._serializer0.PackTo(packer, "performance_clear");
            this._serializer2.PackTo(packer, objectTree.performance_clear);
            this._serializer0.PackTo(packer, "performance_event_info");
            this._serializer5.PackTo(packer, objectTree.performance_event_info);
            this._serializer0.PackTo(packer, "performance_first_clear");
            this._serializer2.PackTo(packer, objectTree.performance_first_clear);
            this._serializer0.PackTo(packer, "performance_flag");
            this._serializer3.PackTo(packer, objectTree.performance_flag);
            this._serializer0.PackTo(packer, "u_deck_performance");
            this._serializer6.PackTo(packer, objectTree.u_deck_performance);
        }
        
        protected override Comm.Core.Api.Performance.Start.Response.Main UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.Performance.Start.Response.Main result = default(Comm.Core.Api.Performance.Start.Response.Main);
            result = new Comm.Core.Api.Performance.Start.Response.Main();
            if (unpacker.IsArrayHeader) {
                int unpacked = 0;
                int itemsCount = 0;
                itemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                System.Nullable<int> resultValue0 = default(System.Nullable<int>);
                resultValue0 = default(System.Nullable<int>);
                if ((unpacked < itemsCount)) {
                    resultValue0 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Performance.Start.Response.Main), "System.Nullable`1[System.Int32] boost_event_point");
                }
                if (resultValue0.HasValue) {
                    result.boost_event_point = resultValue0;
                }
                unpacked = (unpacked + 1);
                Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject resultValue1 = default(Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject);
                resultValue1 = default(Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject);
                if ((unpacked < itemsCount)) {
                    if ((unpacker.Read() == false)) {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(1);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false))) {
                        resultValue1 = this._serializer2.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker subtreeUnpacker = default(MsgPack.Unpacker);
                        subtreeUnpacker = default(MsgPack.Unpacker);
                        subtreeUnpacker = unpacker.ReadSubtree();
                        try {
                            resultValue1 = this._serializer2.UnpackFrom(subtreeUnpacker);
                        }
                        finally {
                            if ((subtreeUnpacker != null)) {
                                subtreeUnpacker.Dispose();
                            }
                        }
                    }
                }
                if ((resultValue1 != null)) {
                    result.event_point_achievement = resultValue1;
                }
                unpacked = (unpacked + 1);
                System.Nullable<int> resultValue2 = default(System.Nullable<int>);
                resultValue2 = default(System.Nullable<int>);
                if ((unpacked < itemsCount)) {
                    resultValue2 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Performance.Start.Response.Main), "Int32 injustice_flag");
                }
                if (resultValue2.HasValue) {
                    result.injustice_flag = resultValue2.Value;
                }
                unpacked = (unpacked + 1);
                Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject resultValue3 = default(Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject);
                resultValue3 = default(Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject);
                if ((unpacked < itemsCount)) {
                    if ((unpacker.Read() == false)) {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(3);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false))) {
                        resultValue3 = this._serializer4.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker subtreeUnpacker = default(MsgPack.Unpacker);
                        subtreeUnpacker = default(MsgPack.Unpacker);
                        subtreeUnpacker = unpacker.ReadSubtree();
                        try {
                            resultValue3 = this._serializer4.UnpackFrom(subtreeUnpacker);
                        }
                        finally {
                            if ((subtreeUnpacker != null)) {
                                subtreeUnpacker.Dispose();
                            }
                        }
                    }
                }
                if ((resultValue3 != null)) {
                    result.item_save_info = resultValue3;
                }
                unpacked = (unpacked + 1);
                Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject resultValue4 = default(Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject);
                resultValue4 = default(Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject);
                if ((unpacked < itemsCount)) {
                    if ((unpacker.Read() == false)) {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(4);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false))) {
                        resultValue4 = this._serializer2.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker subtreeUnpacker = default(MsgPack.Unpacker);
                        subtreeUnpacker = default(MsgPack.Unpacker);
                        subtreeUnpacker = unpacker.ReadSubtree();
                        try {
                            resultValue4 = this._serializer2.UnpackFrom(subtreeUnpacker);
                        }
                        finally {
                            if ((subtreeUnpacker != null)) {
                                subtreeUnpacker.Dispose();
                            }
                        }
                    }
                }
                if ((resultValue4 != null)) {
                    result.performance_clear = resultValue4;
                }
                unpacked = (unpacked + 1);
                Comm.Core.Api.Performance.Start.Response.PerformanceEventInfo.PerformanceEventInfoObject resultValue5 = default(Comm.Core.Api.Performance.Start.Response.PerformanceEventInfo.PerformanceEventInfoObject);
                resultValue5 = default(Comm.Core.Api.Performance.Start.Response.PerformanceEventInfo.PerformanceEventInfoObject);
                if ((unpacked < itemsCount)) {
                    if ((unpacker.Read() == false)) {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(5);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false))) {
                        resultValue5 = this._serializer5.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker subtreeUnpacker = default(MsgPack.Unpacker);
                        subtreeUnpacker = default(MsgPack.Unpacker);
                        subtreeUnpacker = unpacker.ReadSubtree();
                        try {
                            resultValue5 = this._serializer5.UnpackFrom(subtreeUnpacker);
                        }
                        finally {
                            if ((subtreeUnpacker != null)) {
                                subtreeUnpacker.Dispose();
                            }
                        }
                    }
                }
                if ((resultValue5 != null)) {
                    result.performance_event_info = resultValue5;
                }
                unpacked = (unpacked + 1);
                Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject resultValue6 = default(Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject);
                resultValue6 = default(Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject);
                if ((unpacked < itemsCount)) {
                    if ((unpacker.Read() == false)) {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(6);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false))) {
                        resultValue6 = this._serializer2.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker subtreeUnpacker = default(MsgPack.Unpacker);
                        subtreeUnpacker = default(MsgPack.Unpacker);
                        subtreeUnpacker = unpacker.ReadSubtree();
                        try {
                            resultValue6 = this._serializer2.UnpackFrom(subtreeUnpacker);
                        }
                        finally {
                            if ((subtreeUnpacker != null)) {
                                subtreeUnpacker.Dispose();
                            }
                        }
                    }
                }
                if ((resultValue6 != null)) {
                    result.performance_first_clear = resultValue6;
                }
                unpacked = (unpacked + 1);
                System.Nullable<int> resultValue7 = default(System.Nullable<int>);
                resultValue7 = default(System.Nullable<int>);
                if ((unpacked < itemsCount)) {
                    resultValue7 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Performance.Start.Response.Main), "Int32 performance_flag");
                }
                if (resultValue7.HasValue) {
                    result.performance_flag = resultValue7.Value;
                }
                unpacked = (unpacked + 1);
                Comm.Core.Api.GenericObjects.User.UDeckPerformance.UDeckPerformanceObject[] resultValue8 = default(Comm.Core.Api.GenericObjects.User.UDeckPerformance.UDeckPerformanceObject[]);
                resultValue8 = default(Comm.Core.Api.GenericObjects.User.UDeckPerformance.UDeckPerformanceObject[]);
                if ((unpacked < itemsCount)) {
                    if ((unpacker.Read() == false)) {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(8);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false))) {
                        resultValue8 = this._serializer6.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker subtreeUnpacker = default(MsgPack.Unpacker);
                        subtreeUnpacker = default(MsgPack.Unpacker);
                        subtreeUnpacker = unpacker.ReadSubtree();
                        try {
                            resultValue8 = this._serializer6.UnpackFrom(subtreeUnpacker);
                        }
                        finally {
                            if ((subtreeUnpacker != null)) {
                                subtreeUnpacker.Dispose();
                            }
                        }
                    }
                }
                if ((resultValue8 != null)) {
                    result.u_deck_performance = resultValue8;
                }
                unpacked = (unpacked + 1);
            }
            else {
                int itemsCount = 0;
                itemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int iterationCount = 0; (iterationCount < itemsCount); iterationCount = (iterationCount + 1)) {
                    string memberName = default(string);
                    memberName = default(string);
                    string primitiveMemberName = default(string);
                    primitiveMemberName = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Performance.Start.Response.Main), "MemberName");
                    if ((primitiveMemberName != null)) {
                        memberName = primitiveMemberName;
                    }
                    else {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((memberName == "u_deck_performance")) {
                        Comm.Core.Api.GenericObjects.User.UDeckPerformance.UDeckPerformanceObject[] resultValue9 = default(Comm.Core.Api.GenericObjects.User.UDeckPerformance.UDeckPerformanceObject[]);
                        resultValue9 = default(Comm.Core.Api.GenericObjects.User.UDeckPerformance.UDeckPerformanceObject[]);
                        if ((unpacker.Read() == false)) {
                            throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(iterationCount);
                        }
                        if (((unpacker.IsArrayHeader == false) 
                                    && (unpacker.IsMapHeader == false))) {
                            resultValue9 = this._serializer6.UnpackFrom(unpacker);
                        }
                        else {
                            MsgPack.Unpacker subtreeUnpacker0 = default(MsgPack.Unpacker);
                            subtreeUnpacker0 = default(MsgPack.Unpacker);
                            subtreeUnpacker0 = unpacker.ReadSubtree();
                            try {
                                resultValue9 = this._serializer6.UnpackFrom(subtreeUnpacker0);
                            }
                            finally {
                                if ((subtreeUnpacker0 != null)) {
                                    subtreeUnpacker0.Dispose();
                                }
                            }
                        }
                        if ((resultValue9 != null)) {
                            result.u_deck_performance = resultValue9;
                        }
                    }
                    else {
                        if ((memberName == "performance_flag")) {
                            System.Nullable<int> resultValue10 = default(System.Nullable<int>);
                            resultValue10 = default(System.Nullable<int>);
                            resultValue10 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Performance.Start.Response.Main), "Int32 performance_flag");
                            if (resultValue10.HasValue) {
                                result.performance_flag = resultValue10.Value;
                            }
                        }
                        else {
                            if ((memberName == "performance_first_clear")) {
                                Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject resultValue11 = default(Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject);
                                resultValue11 = default(Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject);
                                if ((unpacker.Read() == false)) {
                                    throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(iterationCount);
                                }
                                if (((unpacker.IsArrayHeader == false) 
                                            && (unpacker.IsMapHeader == false))) {
                                    resultValue11 = this._serializer2.UnpackFrom(unpacker);
                                }
                                else {
                                    MsgPack.Unpacker subtreeUnpacker1 = default(MsgPack.Unpacker);
                                    subtreeUnpacker1 = default(MsgPack.Unpacker);
                                    subtreeUnpacker1 = unpacker.ReadSubtree();
                                    try {
                                        resultValue11 = this._serializer2.UnpackFrom(subtreeUnpacker1);
                                    }
                                    finally {
                                        if ((subtreeUnpacker1 != null)) {
                                            subtreeUnpacker1.Dispose();
                                        }
                                    }
                                }
                                if ((resultValue11 != null)) {
                                    result.performance_first_clear = resultValue11;
                                }
                            }
                            else {
                                if ((memberName == "performance_event_info")) {
                                    Comm.Core.Api.Performance.Start.Response.PerformanceEventInfo.PerformanceEventInfoObject resultValue12 = default(Comm.Core.Api.Performance.Start.Response.PerformanceEventInfo.PerformanceEventInfoObject);
                                    resultValue12 = default(Comm.Core.Api.Performance.Start.Response.PerformanceEventInfo.PerformanceEventInfoObject);
                                    if ((unpacker.Read() == false)) {
                                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(iterationCount);
                                    }
                                    if (((unpacker.IsArrayHeader == false) 
                                                && (unpacker.IsMapHeader == false))) {
                                        resultValue12 = this._serializer5.UnpackFrom(unpacker);
                                    }
                                    else {
                                        MsgPack.Unpacker subtreeUnpacker2 = default(MsgPack.Unpacker);
                                        subtreeUnpacker2 = default(MsgPack.Unpacker);
                                        subtreeUnpacker2 = unpacker.ReadSubtree();
                                        try {
                                            resultValue12 = this._serializer5.UnpackFrom(subtreeUnpacker2);
                                        }
                                        finally {
                                            if ((subtreeUnpacker2 != null)) {
                                                subtreeUnpacker2.Dispose();
                                            }
                                        }
                                    }
                                    if ((resultValue12 != null)) {
                                        result.performance_event_info = resultValue12;
                                    }
                                }
                                else {
                                    if ((memberName == "performance_clear")) {
                                        Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject resultValue13 = default(Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject);
                                        resultValue13 = default(Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject);
                                        if ((unpacker.Read() == false)) {
                                            throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(iterationCount);
                                        }
                                        if (((unpacker.IsArrayHeader == false) 
                                                    && (unpacker.IsMapHeader == false))) {
                                            resultValue13 = this._serializer2.UnpackFrom(unpacker);
                                        }
                                        else {
                                            MsgPack.Unpacker subtreeUnpacker3 = default(MsgPack.Unpacker);
                                            subtreeUnpacker3 = default(MsgPack.Unpacker);
                                            subtreeUnpacker3 = unpacker.ReadSubtree();
                                            try {
                                                resultValue13 = this._serializer2.UnpackFrom(subtreeUnpacker3);
                                            }
                                            finally {
                                                if ((subtreeUnpacker3 != null)) {
                                                    subtreeUnpacker3.Dispose();
                                                }
                                            }
                                        }
                                        if ((resultValue13 != null)) {
                                            result.performance_clear = resultValue13;
                                        }
                                    }
                                    else {
                                        if ((memberName == "item_save_info")) {
                                            Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject resultValue14 = default(Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject);
                                            resultValue14 = default(Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject);
                                            if ((unpacker.Read() == false)) {
                                                throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(iterationCount);
                                            }
                                            if (((unpacker.IsArrayHeader == false) 
                                                        && (unpacker.IsMapHeader == false))) {
                                                resultValue14 = this._serializer4.UnpackFrom(unpacker);
                                            }
                                            else {
                                                MsgPack.Unpacker subtreeUnpacker4 = default(MsgPack.Unpacker);
                                                subtreeUnpacker4 = default(MsgPack.Unpacker);
                                                subtreeUnpacker4 = unpacker.ReadSubtree();
                                                try {
                                                    resultValue14 = this._serializer4.UnpackFrom(subtreeUnpacker4);
                                                }
                                                finally {
                                                    if ((subtreeUnpacker4 != null)) {
                                                        subtreeUnpacker4.Dispose();
                                                    }
                                                }
                                            }
                                            if ((resultValue14 != null)) {
                                                result.item_save_info = resultValue14;
                                            }
                                        }
                                        else {
                                            if ((memberName == "injustice_flag")) {
                                                System.Nullable<int> resultValue15 = default(System.Nullable<int>);
                                                resultValue15 = default(System.Nullable<int>);
                                                resultValue15 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Performance.Start.Response.Main), "Int32 injustice_flag");
                                                if (resultValue15.HasValue) {
                                                    result.injustice_flag = resultValue15.Value;
                                                }
                                            }
                                            else {
                                                if ((memberName == "event_point_achievement")) {
                                                    Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject resultValue16 = default(Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject);
                                                    resultValue16 = default(Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject);
                                                    if ((unpacker.Read() == false)) {
                                                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(iterationCount);
                                                    }
                                                    if (((unpacker.IsArrayHeader == false) 
                                                                && (unpacker.IsMapHeader == false))) {
                                                        resultValue16 = this._serializer2.UnpackFrom(unpacker);
                                                    }
                                                    else {
                                                        MsgPack.Unpacker subtreeUnpacker5 = default(MsgPack.Unpacker);
                                                        subtreeUnpacker5 = default(MsgPack.Unpacker);
                                                        subtreeUnpacker5 = unpacker.ReadSubtree();
                                                        try {
                                                            resultValue16 = this._serializer2.UnpackFrom(subtreeUnpacker5);
                                                        }
                                                        finally {
                                                            if ((subtreeUnpacker5 != null)) {
                                                                subtreeUnpacker5.Dispose();
                                                            }
                                                        }
                                                    }
                                                    if ((resultValue16 != null)) {
                                                        result.event_point_achievement = resultValue16;
                                                    }
                                                }
                                                else {
                                                    if ((memberName == "boost_event_point")) {
                                                        System.Nullable<int> resultValue17 = default(System.Nullable<int>);
                                                        resultValue17 = default(System.Nullable<int>);
                                                        resultValue17 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Performance.Start.Response.Main), "System.Nullable`1[System.Int32] boost_event_point");
                                                        if (resultValue17.HasValue) {
                                                            result.boost_event_point = resultValue17;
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

namespace MsgPack.Serialization.GeneratedSerializers {
    
    
    /// <summary>
    /// Represents <see cref="T:MsgPack.Serialization.MessagePackSerializer{Comm.Core.Api.Etude.Start.Response.Main}" />.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_Etude_Start_Response_MainSerializer : MessagePackSerializer<Comm.Core.Api.Etude.Start.Response.Main> {
        
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<System.Nullable<int>> _serializer1;
        
        private MessagePackSerializer<Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject> _serializer2;
        
        private MessagePackSerializer<int> _serializer3;
        
        private MessagePackSerializer<Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject> _serializer4;
        
        private MessagePackSerializer<int[]> _serializer5;
        
        private MessagePackSerializer<Comm.Core.Api.GenericObjects.User.UDeckPerformance.UDeckPerformanceObject[]> _serializer6;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Comm_Core_Api_Etude_Start_Response_MainSerializer"/> class.
        /// </summary>
        /// <param name="context">The serialization context.</param>
        public Comm_Core_Api_Etude_Start_Response_MainSerializer(MsgPack.Serialization.SerializationContext context) : 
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
            this._serializer5 = context.GetSerializer<int[]>(schema5);
            MsgPack.Serialization.PolymorphismSchema schema6 = default(MsgPack.Serialization.PolymorphismSchema);
            schema6 = null;
            this._serializer6 = context.GetSerializer<Comm.Core.Api.GenericObjects.User.UDeckPerformance.UDeckPerformanceObject[]>(schema6);
        }
        
        /// <summary>
        /// Serializes the specified <see cref="Comm.Core.Api.Etude.Start.Response.Main"/> into the specified <see cref="MsgPack.Packer"/>.
        /// </summary>
        /// <param name="packer">The target <see cref="MsgPack.Packer"/>.</param>
        /// <param name="objectTree">The <see cref="Comm.Core.Api.Etude.Start.Response.Main"/> which should be serialized.</param>
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Etude.Start.Response.Main objectTree) {
            packer.PackMapHeader(10);
            this._serializer0.PackTo(packer, "boost_event_point");
            this._serializer1.PackTo(packer, objectTree.boost_event_point);
            this._serializer0.PackTo(packer, "etude_first_clear");
            this._serializer2.PackTo(packer, objectTree.etude_first_clear);
            this._serializer0.PackTo(packer, "event_point_achievement");
            this._serializer2.PackTo(packer, objectTree.event_point_achievement);
            this._serializer0.PackTo(packer, "injustice_flag");
            this._serializer3.PackTo(packer, objectTree.injustice_flag);
            this._serializer0.PackTo(packer, "item_save_info");
            this._serializer4.PackTo(packer, objectTree.item_save_info);
            this._serializer0.PackTo(packer, "over_act_coefficient");
            this._serializer0.PackTo(packer, objectTree.over_act_coefficient);
            this._serializer0.PackTo(packer, "over_act_list");
            this._serializer5.PackTo(packer, objectTree.over_act_list);
            this._serializer0.PackTo(packer, "tipping_chara_icon_list");
            this._serializer5.PackTo(packer, objectTree.tipping_chara_icon_list);
            this._serializer0.PackTo(packer, "tipping_flag");
            this._serializer3.PackTo(packer, objectTree.tipping_flag);
            this._serializer0.PackTo(packer, "u_deck_performance");
            this._serializer6.PackTo(packer, objectTree.u_deck_performance);
        }
        
        /// <summary>
        /// Deserializes <see cref="Comm.Core.Api.Etude.Start.Response.Main"/> from the specified <see cref="MsgPack.Unpacker"/>.
        /// </summary>
        /// <param name="unpacker">The <see cref="MsgPack.Unpacker"/>.</param>
        /// <returns>
        /// The <see cref="Comm.Core.Api.Etude.Start.Response.Main"/> which is deserialized from the specified <see cref="MsgPack.Unpacker"/>.
        /// </returns>
        protected override Comm.Core.Api.Etude.Start.Response.Main UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.Etude.Start.Response.Main result = default(Comm.Core.Api.Etude.Start.Response.Main);
            result = new Comm.Core.Api.Etude.Start.Response.Main();
            if (unpacker.IsArrayHeader) {
                int nilImplicitItemsCount = default(int);
                int itemsCount = default(int);
                itemsCount = UnpackHelpers.GetItemsCount(unpacker);
                int resultHasValueTempForNullable1 = 0;
                System.Nullable<int> resultTempForNullable1 = default(System.Nullable<int>);
                if ((nilImplicitItemsCount < itemsCount)) {
                    resultTempForNullable1 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Etude.Start.Response.Main), "System.Nullable`1[System.Int32] boost_event_point");
                    if ((resultTempForNullable1 != null)) {
                        resultHasValueTempForNullable1 = 1;
                    }
                }
                if ((resultHasValueTempForNullable1 == 1)) {
                    result.boost_event_point = resultTempForNullable1;
                }
                nilImplicitItemsCount = (nilImplicitItemsCount + 1);
                Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject resultSerializationTemp = default(Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject);
                if ((nilImplicitItemsCount < itemsCount)) {
                    if ((unpacker.Read() == false)) {
                        throw SerializationExceptions.NewMissingItem(1);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false))) {
                        resultSerializationTemp = this._serializer2.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker disposable0 = default(MsgPack.Unpacker);
                        disposable0 = unpacker.ReadSubtree();
                        try {
                            resultSerializationTemp = this._serializer2.UnpackFrom(disposable0);
                        }
                        finally {
                            if ((disposable0 != null)) {
                                disposable0.Dispose();
                            }
                        }
                    }
                }
                if ((resultSerializationTemp != null)) {
                    result.etude_first_clear = resultSerializationTemp;
                }
                nilImplicitItemsCount = (nilImplicitItemsCount + 1);
                Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject resultSerializationTemp1 = default(Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject);
                if ((nilImplicitItemsCount < itemsCount)) {
                    if ((unpacker.Read() == false)) {
                        throw SerializationExceptions.NewMissingItem(2);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false))) {
                        resultSerializationTemp1 = this._serializer2.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker disposable1 = default(MsgPack.Unpacker);
                        disposable1 = unpacker.ReadSubtree();
                        try {
                            resultSerializationTemp1 = this._serializer2.UnpackFrom(disposable1);
                        }
                        finally {
                            if ((disposable1 != null)) {
                                disposable1.Dispose();
                            }
                        }
                    }
                }
                if ((resultSerializationTemp1 != null)) {
                    result.event_point_achievement = resultSerializationTemp1;
                }
                nilImplicitItemsCount = (nilImplicitItemsCount + 1);
                int resultHasValueTempForNullable2 = 0;
                System.Nullable<int> resultTempForNullable2 = default(System.Nullable<int>);
                if ((nilImplicitItemsCount < itemsCount)) {
                    resultTempForNullable2 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Etude.Start.Response.Main), "Int32 injustice_flag");
                    if ((resultTempForNullable2 != null)) {
                        resultHasValueTempForNullable2 = 1;
                    }
                }
                if ((resultHasValueTempForNullable2 == 1)) {
                    result.injustice_flag = resultTempForNullable2.Value;
                }
                nilImplicitItemsCount = (nilImplicitItemsCount + 1);
                Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject resultSerializationTemp2 = default(Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject);
                if ((nilImplicitItemsCount < itemsCount)) {
                    if ((unpacker.Read() == false)) {
                        throw SerializationExceptions.NewMissingItem(4);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false))) {
                        resultSerializationTemp2 = this._serializer4.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker disposable2 = default(MsgPack.Unpacker);
                        disposable2 = unpacker.ReadSubtree();
                        try {
                            resultSerializationTemp2 = this._serializer4.UnpackFrom(disposable2);
                        }
                        finally {
                            if ((disposable2 != null)) {
                                disposable2.Dispose();
                            }
                        }
                    }
                }
                if ((resultSerializationTemp2 != null)) {
                    result.item_save_info = resultSerializationTemp2;
                }
                nilImplicitItemsCount = (nilImplicitItemsCount + 1);
                string resultSerializationTemp3 = default(string);
                if ((nilImplicitItemsCount < itemsCount)) {
                    resultSerializationTemp3 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Etude.Start.Response.Main), "System.String over_act_coefficient");
                }
                if ((resultSerializationTemp3 != null)) {
                    result.over_act_coefficient = resultSerializationTemp3;
                }
                nilImplicitItemsCount = (nilImplicitItemsCount + 1);
                int[] resultSerializationTemp4 = default(int[]);
                if ((nilImplicitItemsCount < itemsCount)) {
                    if ((unpacker.Read() == false)) {
                        throw SerializationExceptions.NewMissingItem(6);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false))) {
                        resultSerializationTemp4 = this._serializer5.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker disposable3 = default(MsgPack.Unpacker);
                        disposable3 = unpacker.ReadSubtree();
                        try {
                            resultSerializationTemp4 = this._serializer5.UnpackFrom(disposable3);
                        }
                        finally {
                            if ((disposable3 != null)) {
                                disposable3.Dispose();
                            }
                        }
                    }
                }
                if ((resultSerializationTemp4 != null)) {
                    result.over_act_list = resultSerializationTemp4;
                }
                nilImplicitItemsCount = (nilImplicitItemsCount + 1);
                int[] resultSerializationTemp5 = default(int[]);
                if ((nilImplicitItemsCount < itemsCount)) {
                    if ((unpacker.Read() == false)) {
                        throw SerializationExceptions.NewMissingItem(7);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false))) {
                        resultSerializationTemp5 = this._serializer5.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker disposable4 = default(MsgPack.Unpacker);
                        disposable4 = unpacker.ReadSubtree();
                        try {
                            resultSerializationTemp5 = this._serializer5.UnpackFrom(disposable4);
                        }
                        finally {
                            if ((disposable4 != null)) {
                                disposable4.Dispose();
                            }
                        }
                    }
                }
                if ((resultSerializationTemp5 != null)) {
                    result.tipping_chara_icon_list = resultSerializationTemp5;
                }
                nilImplicitItemsCount = (nilImplicitItemsCount + 1);
                int resultHasValueTempForNullable3 = 0;
                System.Nullable<int> resultTempForNullable3 = default(System.Nullable<int>);
                if ((nilImplicitItemsCount < itemsCount)) {
                    resultTempForNullable3 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Etude.Start.Response.Main), "Int32 tipping_flag");
                    if ((resultTempForNullable3 != null)) {
                        resultHasValueTempForNullable3 = 1;
                    }
                }
                if ((resultHasValueTempForNullable3 == 1)) {
                    result.tipping_flag = resultTempForNullable3.Value;
                }
                nilImplicitItemsCount = (nilImplicitItemsCount + 1);
                Comm.Core.Api.GenericObjects.User.UDeckPerformance.UDeckPerformanceObject[] resultSerializationTemp6 = default(Comm.Core.Api.GenericObjects.User.UDeckPerformance.UDeckPerformanceObject[]);
                if ((nilImplicitItemsCount < itemsCount)) {
                    if ((unpacker.Read() == false)) {
                        throw SerializationExceptions.NewMissingItem(9);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false))) {
                        resultSerializationTemp6 = this._serializer6.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker disposable5 = default(MsgPack.Unpacker);
                        disposable5 = unpacker.ReadSubtree();
                        try {
                            resultSerializationTemp6 = this._serializer6.UnpackFrom(disposable5);
                        }
                        finally {
                            if ((disposable5 != null)) {
                                disposable5.Dispose();
                            }
                        }
                    }
                }
                if ((resultSerializationTemp6 != null)) {
                    result.u_deck_performance = resultSerializationTemp6;
                }
                nilImplicitItemsCount = (nilImplicitItemsCount + 1);
            }
            else {
                int itemsCount1 = default(int);
                itemsCount1 = UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < itemsCount1); i = (i + 1)) {
                    string nullCheckTemp = null;
                    string stringKeyTemp = null;
                    nullCheckTemp = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Etude.Start.Response.Main), "MemberName");
                    if ((nullCheckTemp != null)) {
                        stringKeyTemp = nullCheckTemp;
                    }
                    else {
                        throw SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    switch (stringKeyTemp) {
                        case "u_deck_performance":
                            Comm.Core.Api.GenericObjects.User.UDeckPerformance.UDeckPerformanceObject[] resultSerializationTemp7 = default(Comm.Core.Api.GenericObjects.User.UDeckPerformance.UDeckPerformanceObject[]);
                            if ((unpacker.Read() == false)) {
                                throw SerializationExceptions.NewMissingItem(i);
                            }
                            if (((unpacker.IsArrayHeader == false) 
                                        && (unpacker.IsMapHeader == false))) {
                                resultSerializationTemp7 = this._serializer6.UnpackFrom(unpacker);
                            }
                            else {
                                MsgPack.Unpacker disposable6 = default(MsgPack.Unpacker);
                                disposable6 = unpacker.ReadSubtree();
                                try {
                                    resultSerializationTemp7 = this._serializer6.UnpackFrom(disposable6);
                                }
                                finally {
                                    if ((disposable6 != null)) {
                                        disposable6.Dispose();
                                    }
                                }
                            }
                            if ((resultSerializationTemp7 != null)) {
                                result.u_deck_performance = resultSerializationTemp7;
                            }
                            break;
                        case "tipping_flag":
                            int resultHasValueTempForNullable4 = 0;
                            System.Nullable<int> resultTempForNullable4 = default(System.Nullable<int>);
                            resultTempForNullable4 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Etude.Start.Response.Main), "Int32 tipping_flag");
                            if ((resultTempForNullable4 != null)) {
                                resultHasValueTempForNullable4 = 1;
                            }
                            if ((resultHasValueTempForNullable4 == 1)) {
                                result.tipping_flag = resultTempForNullable4.Value;
                            }
                            break;
                        case "tipping_chara_icon_list":
                            int[] resultSerializationTemp8 = default(int[]);
                            if ((unpacker.Read() == false)) {
                                throw SerializationExceptions.NewMissingItem(i);
                            }
                            if (((unpacker.IsArrayHeader == false) 
                                        && (unpacker.IsMapHeader == false))) {
                                resultSerializationTemp8 = this._serializer5.UnpackFrom(unpacker);
                            }
                            else {
                                MsgPack.Unpacker disposable7 = default(MsgPack.Unpacker);
                                disposable7 = unpacker.ReadSubtree();
                                try {
                                    resultSerializationTemp8 = this._serializer5.UnpackFrom(disposable7);
                                }
                                finally {
                                    if ((disposable7 != null)) {
                                        disposable7.Dispose();
                                    }
                                }
                            }
                            if ((resultSerializationTemp8 != null)) {
                                result.tipping_chara_icon_list = resultSerializationTemp8;
                            }
                            break;
                        case "over_act_list":
                            int[] resultSerializationTemp9 = default(int[]);
                            if ((unpacker.Read() == false)) {
                                throw SerializationExceptions.NewMissingItem(i);
                            }
                            if (((unpacker.IsArrayHeader == false) 
                                        && (unpacker.IsMapHeader == false))) {
                                resultSerializationTemp9 = this._serializer5.UnpackFrom(unpacker);
                            }
                            else {
                                MsgPack.Unpacker disposable8 = default(MsgPack.Unpacker);
                                disposable8 = unpacker.ReadSubtree();
                                try {
                                    resultSerializationTemp9 = this._serializer5.UnpackFrom(disposable8);
                                }
                                finally {
                                    if ((disposable8 != null)) {
                                        disposable8.Dispose();
                                    }
                                }
                            }
                            if ((resultSerializationTemp9 != null)) {
                                result.over_act_list = resultSerializationTemp9;
                            }
                            break;
                        case "over_act_coefficient":
                            string resultSerializationTemp10 = default(string);
                            resultSerializationTemp10 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Etude.Start.Response.Main), "System.String over_act_coefficient");
                            if ((resultSerializationTemp10 != null)) {
                                result.over_act_coefficient = resultSerializationTemp10;
                            }
                            break;
                        case "item_save_info":
                            Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject resultSerializationTemp11 = default(Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject);
                            if ((unpacker.Read() == false)) {
                                throw SerializationExceptions.NewMissingItem(i);
                            }
                            if (((unpacker.IsArrayHeader == false) 
                                        && (unpacker.IsMapHeader == false))) {
                                resultSerializationTemp11 = this._serializer4.UnpackFrom(unpacker);
                            }
                            else {
                                MsgPack.Unpacker disposable9 = default(MsgPack.Unpacker);
                                disposable9 = unpacker.ReadSubtree();
                                try {
                                    resultSerializationTemp11 = this._serializer4.UnpackFrom(disposable9);
                                }
                                finally {
                                    if ((disposable9 != null)) {
                                        disposable9.Dispose();
                                    }
                                }
                            }
                            if ((resultSerializationTemp11 != null)) {
                                result.item_save_info = resultSerializationTemp11;
                            }
                            break;
                        case "injustice_flag":
                            int resultHasValueTempForNullable5 = 0;
                            System.Nullable<int> resultTempForNullable5 = default(System.Nullable<int>);
                            resultTempForNullable5 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Etude.Start.Response.Main), "Int32 injustice_flag");
                            if ((resultTempForNullable5 != null)) {
                                resultHasValueTempForNullable5 = 1;
                            }
                            if ((resultHasValueTempForNullable5 == 1)) {
                                result.injustice_flag = resultTempForNullable5.Value;
                            }
                            break;
                        case "event_point_achievement":
                            Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject resultSerializationTemp12 = default(Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject);
                            if ((unpacker.Read() == false)) {
                                throw SerializationExceptions.NewMissingItem(i);
                            }
                            if (((unpacker.IsArrayHeader == false) 
                                        && (unpacker.IsMapHeader == false))) {
                                resultSerializationTemp12 = this._serializer2.UnpackFrom(unpacker);
                            }
                            else {
                                MsgPack.Unpacker disposable10 = default(MsgPack.Unpacker);
                                disposable10 = unpacker.ReadSubtree();
                                try {
                                    resultSerializationTemp12 = this._serializer2.UnpackFrom(disposable10);
                                }
                                finally {
                                    if ((disposable10 != null)) {
                                        disposable10.Dispose();
                                    }
                                }
                            }
                            if ((resultSerializationTemp12 != null)) {
                                result.event_point_achievement = resultSerializationTemp12;
                            }
                            break;
                        case "etude_first_clear":
                            Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject resultSerializationTemp13 = default(Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject);
                            if ((unpacker.Read() == false)) {
                                throw SerializationExceptions.NewMissingItem(i);
                            }
                            if (((unpacker.IsArrayHeader == false) 
                                        && (unpacker.IsMapHeader == false))) {
                                resultSerializationTemp13 = this._serializer2.UnpackFrom(unpacker);
                            }
                            else {
                                MsgPack.Unpacker disposable11 = default(MsgPack.Unpacker);
                                disposable11 = unpacker.ReadSubtree();
                                try {
                                    resultSerializationTemp13 = this._serializer2.UnpackFrom(disposable11);
                                }
                                finally {
                                    if ((disposable11 != null)) {
                                        disposable11.Dispose();
                                    }
                                }
                            }
                            if ((resultSerializationTemp13 != null)) {
                                result.etude_first_clear = resultSerializationTemp13;
                            }
                            break;
                        case "boost_event_point":
                            int resultHasValueTempForNullable6 = 0;
                            System.Nullable<int> resultTempForNullable6 = default(System.Nullable<int>);
                            resultTempForNullable6 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Etude.Start.Response.Main), "System.Nullable`1[System.Int32] boost_event_point");
                            if ((resultTempForNullable6 != null)) {
                                resultHasValueTempForNullable6 = 1;
                            }
                            if ((resultHasValueTempForNullable6 == 1)) {
                                result.boost_event_point = resultTempForNullable6;
                            }
                            break;
                        default:
                            unpacker.Skip();
                            break;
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

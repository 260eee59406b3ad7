namespace MsgPack.Serialization.GeneratedSerializers {
    
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0" +
        ".6.0.0")]
    public class Comm_Core_Api_Info_Low_Response_Card_CardObjectSerializer : MessagePackSerializer<Comm.Core.Api.Info.Low.Response.Card.CardObject> {
        
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<Comm.Core.Api.Info.Low.Response.Card.Bloom.BloomObject> _serializer1;
        
        private MessagePackSerializer<Comm.Core.Api.Info.Low.Response.Card.Param.ParamObject> _serializer2;
        
        private MessagePackSerializer<Comm.Core.Api.Info.Low.Response.Card.Sales.SalesObject> _serializer3;
        
        private MessagePackSerializer<Comm.Core.Api.Info.Low.Response.Card.Selftraining.SelftrainingObject> _serializer4;
        
        private MessagePackSerializer<Comm.Core.Api.Info.Low.Response.Card.Specialtraining.SpecialtrainingObject> _serializer5;
        
        public Comm_Core_Api_Info_Low_Response_Card_CardObjectSerializer(SerializationContext context) : 
                base(context) {
            PolymorphismSchema schema0 = default(PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            PolymorphismSchema schema1 = default(PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<Comm.Core.Api.Info.Low.Response.Card.Bloom.BloomObject>(schema1);
            PolymorphismSchema schema2 = default(PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<Comm.Core.Api.Info.Low.Response.Card.Param.ParamObject>(schema2);
            PolymorphismSchema schema3 = default(PolymorphismSchema);
            schema3 = null;
            this._serializer3 = context.GetSerializer<Comm.Core.Api.Info.Low.Response.Card.Sales.SalesObject>(schema3);
            PolymorphismSchema schema4 = default(PolymorphismSchema);
            schema4 = null;
            this._serializer4 = context.GetSerializer<Comm.Core.Api.Info.Low.Response.Card.Selftraining.SelftrainingObject>(schema4);
            PolymorphismSchema schema5 = default(PolymorphismSchema);
            schema5 = null;
            this._serializer5 = context.GetSerializer<Comm.Core.Api.Info.Low.Response.Card.Specialtraining.SpecialtrainingObject>(schema5);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Info.Low.Response.Card.CardObject objectTree) {
            packer.PackMapHeader(5);
            this._serializer0.PackTo(packer, "bloom");
            this._serializer1.PackTo(packer, objectTree.bloom);
            this._serializer0.PackTo(packer, "param");
            this._serializer2.PackTo(packer, objectTree.param);
            this._serializer0.PackTo(packer, "sales");
            this._serializer3.PackTo(packer, objectTree.sales);
            this._serializer0.PackTo(packer, "selftraining");
            this._serializer4.PackTo(packer, objectTree.selftraining);
            this._serializer0.PackTo(packer, "specialtraining");
            this._serializer5.PackTo(packer, objectTree.specialtraining);
        }
        
        protected override Comm.Core.Api.Info.Low.Response.Card.CardObject UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.Info.Low.Response.Card.CardObject result = default(Comm.Core.Api.Info.Low.Response.Card.CardObject);
            result = new Comm.Core.Api.Info.Low.Response.Card.CardObject();
            if (unpacker.IsArrayHeader) {
                int nextCollectionItem = 0;
                int nextCollectionLength = 0;
                nextCollectionLength = UnpackHelpers.GetItemsCount(unpacker);
                Comm.Core.Api.Info.Low.Response.Card.Bloom.BloomObject unpackResult6 = default(Comm.Core.Api.Info.Low.Response.Card.Bloom.BloomObject);
                if ((nextCollectionItem < nextCollectionLength)) {
                    if ((unpacker.Read() == false)) {
                        throw SerializationExceptions.NewMissingItem(0);
                    }
                    if (((unpacker.IsArrayHeader == false) && (unpacker.IsMapHeader == false))) {
                        unpackResult6 = this._serializer1.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker disposable0 = default(MsgPack.Unpacker);
                        disposable0 = unpacker.ReadSubtree();
                        try {
                            unpackResult6 = this._serializer1.UnpackFrom(disposable0);
                        }
                        finally {
                            if ((disposable0 != null)) {
                                disposable0.Dispose();
                            }
                        }
                    }
                }
                if ((unpackResult6 != null)) {
                    result.bloom = unpackResult6;
                }
                nextCollectionItem = (nextCollectionItem + 1);
                Comm.Core.Api.Info.Low.Response.Card.Param.ParamObject unpackResult7 = default(Comm.Core.Api.Info.Low.Response.Card.Param.ParamObject);
                if ((nextCollectionItem < nextCollectionLength)) {
                    if ((unpacker.Read() == false)) {
                        throw SerializationExceptions.NewMissingItem(1);
                    }
                    if (((unpacker.IsArrayHeader == false) && (unpacker.IsMapHeader == false))) {
                        unpackResult7 = this._serializer2.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker disposable1 = default(MsgPack.Unpacker);
                        disposable1 = unpacker.ReadSubtree();
                        try {
                            unpackResult7 = this._serializer2.UnpackFrom(disposable1);
                        }
                        finally {
                            if ((disposable1 != null)) {
                                disposable1.Dispose();
                            }
                        }
                    }
                }
                if ((unpackResult7 != null)) {
                    result.param = unpackResult7;
                }
                nextCollectionItem = (nextCollectionItem + 1);
                Comm.Core.Api.Info.Low.Response.Card.Sales.SalesObject unpackResult8 = default(Comm.Core.Api.Info.Low.Response.Card.Sales.SalesObject);
                if ((nextCollectionItem < nextCollectionLength)) {
                    if ((unpacker.Read() == false)) {
                        throw SerializationExceptions.NewMissingItem(2);
                    }
                    if (((unpacker.IsArrayHeader == false) && (unpacker.IsMapHeader == false))) {
                        unpackResult8 = this._serializer3.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker disposable2 = default(MsgPack.Unpacker);
                        disposable2 = unpacker.ReadSubtree();
                        try {
                            unpackResult8 = this._serializer3.UnpackFrom(disposable2);
                        }
                        finally {
                            if ((disposable2 != null)) {
                                disposable2.Dispose();
                            }
                        }
                    }
                }
                if ((unpackResult8 != null)) {
                    result.sales = unpackResult8;
                }
                nextCollectionItem = (nextCollectionItem + 1);
                Comm.Core.Api.Info.Low.Response.Card.Selftraining.SelftrainingObject unpackResult9 = default(Comm.Core.Api.Info.Low.Response.Card.Selftraining.SelftrainingObject);
                if ((nextCollectionItem < nextCollectionLength)) {
                    if ((unpacker.Read() == false)) {
                        throw SerializationExceptions.NewMissingItem(3);
                    }
                    if (((unpacker.IsArrayHeader == false) && (unpacker.IsMapHeader == false))) {
                        unpackResult9 = this._serializer4.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker disposable3 = default(MsgPack.Unpacker);
                        disposable3 = unpacker.ReadSubtree();
                        try {
                            unpackResult9 = this._serializer4.UnpackFrom(disposable3);
                        }
                        finally {
                            if ((disposable3 != null)) {
                                disposable3.Dispose();
                            }
                        }
                    }
                }
                if ((unpackResult9 != null)) {
                    result.selftraining = unpackResult9;
                }
                nextCollectionItem = (nextCollectionItem + 1);
                Comm.Core.Api.Info.Low.Response.Card.Specialtraining.SpecialtrainingObject unpackResult10 = default(Comm.Core.Api.Info.Low.Response.Card.Specialtraining.SpecialtrainingObject);
                if ((nextCollectionItem < nextCollectionLength)) {
                    if ((unpacker.Read() == false)) {
                        throw SerializationExceptions.NewMissingItem(4);
                    }
                    if (((unpacker.IsArrayHeader == false) && (unpacker.IsMapHeader == false))) {
                        unpackResult10 = this._serializer5.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker disposable4 = default(MsgPack.Unpacker);
                        disposable4 = unpacker.ReadSubtree();
                        try {
                            unpackResult10 = this._serializer5.UnpackFrom(disposable4);
                        }
                        finally {
                            if ((disposable4 != null)) {
                                disposable4.Dispose();
                            }
                        }
                    }
                }
                if ((unpackResult10 != null)) {
                    result.specialtraining = unpackResult10;
                }
                nextCollectionItem = (nextCollectionItem + 1);
            }
            else {
                int memberItems = 0;
                memberItems = UnpackHelpers.GetItemsCount(unpacker);
                for (int nextMemberIndex = 0; (nextMemberIndex < memberItems); nextMemberIndex = (nextMemberIndex + 1)) {
                    string name = default(string);
                    string unpackResult5 = default(string);
                    unpackResult5 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Info.Low.Response.Card.CardObject), "MemberName");
                    if ((unpackResult5 != null)) {
                        name = unpackResult5;
                    }
                    else {
                        throw SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((name == "specialtraining")) {
                        Comm.Core.Api.Info.Low.Response.Card.Specialtraining.SpecialtrainingObject unpackResult12 = default(Comm.Core.Api.Info.Low.Response.Card.Specialtraining.SpecialtrainingObject);
                        if ((unpacker.Read() == false)) {
                            throw SerializationExceptions.NewMissingItem(nextMemberIndex);
                        }
                        if (((unpacker.IsArrayHeader == false) && (unpacker.IsMapHeader == false))) {
                            unpackResult12 = this._serializer5.UnpackFrom(unpacker);
                        }
                        else {
                            MsgPack.Unpacker disposable5 = default(MsgPack.Unpacker);
                            disposable5 = unpacker.ReadSubtree();
                            try {
                                unpackResult12 = this._serializer5.UnpackFrom(disposable5);
                            }
                            finally {
                                if ((disposable5 != null)) {
                                    disposable5.Dispose();
                                }
                            }
                        }
                        if ((unpackResult12 != null)) {
                            result.specialtraining = unpackResult12;
                        }
                    }
                    else {
                        if ((name == "selftraining")) {
                            Comm.Core.Api.Info.Low.Response.Card.Selftraining.SelftrainingObject unpackResult13 = default(Comm.Core.Api.Info.Low.Response.Card.Selftraining.SelftrainingObject);
                            if ((unpacker.Read() == false)) {
                                throw SerializationExceptions.NewMissingItem(nextMemberIndex);
                            }
                            if (((unpacker.IsArrayHeader == false) && (unpacker.IsMapHeader == false))) {
                                unpackResult13 = this._serializer4.UnpackFrom(unpacker);
                            }
                            else {
                                MsgPack.Unpacker disposable6 = default(MsgPack.Unpacker);
                                disposable6 = unpacker.ReadSubtree();
                                try {
                                    unpackResult13 = this._serializer4.UnpackFrom(disposable6);
                                }
                                finally {
                                    if ((disposable6 != null)) {
                                        disposable6.Dispose();
                                    }
                                }
                            }
                            if ((unpackResult13 != null)) {
                                result.selftraining = unpackResult13;
                            }
                        }
                        else {
                            if ((name == "sales")) {
                                Comm.Core.Api.Info.Low.Response.Card.Sales.SalesObject unpackResult14 = default(Comm.Core.Api.Info.Low.Response.Card.Sales.SalesObject);
                                if ((unpacker.Read() == false)) {
                                    throw SerializationExceptions.NewMissingItem(nextMemberIndex);
                                }
                                if (((unpacker.IsArrayHeader == false) && (unpacker.IsMapHeader == false))) {
                                    unpackResult14 = this._serializer3.UnpackFrom(unpacker);
                                }
                                else {
                                    MsgPack.Unpacker disposable7 = default(MsgPack.Unpacker);
                                    disposable7 = unpacker.ReadSubtree();
                                    try {
                                        unpackResult14 = this._serializer3.UnpackFrom(disposable7);
                                    }
                                    finally {
                                        if ((disposable7 != null)) {
                                            disposable7.Dispose();
                                        }
                                    }
                                }
                                if ((unpackResult14 != null)) {
                                    result.sales = unpackResult14;
                                }
                            }
                            else {
                                if ((name == "param")) {
                                    Comm.Core.Api.Info.Low.Response.Card.Param.ParamObject unpackResult15 = default(Comm.Core.Api.Info.Low.Response.Card.Param.ParamObject);
                                    if ((unpacker.Read() == false)) {
                                        throw SerializationExceptions.NewMissingItem(nextMemberIndex);
                                    }
                                    if (((unpacker.IsArrayHeader == false) && (unpacker.IsMapHeader == false))) {
                                        unpackResult15 = this._serializer2.UnpackFrom(unpacker);
                                    }
                                    else {
                                        MsgPack.Unpacker disposable8 = default(MsgPack.Unpacker);
                                        disposable8 = unpacker.ReadSubtree();
                                        try {
                                            unpackResult15 = this._serializer2.UnpackFrom(disposable8);
                                        }
                                        finally {
                                            if ((disposable8 != null)) {
                                                disposable8.Dispose();
                                            }
                                        }
                                    }
                                    if ((unpackResult15 != null)) {
                                        result.param = unpackResult15;
                                    }
                                }
                                else {
                                    if ((name == "bloom")) {
                                        Comm.Core.Api.Info.Low.Response.Card.Bloom.BloomObject unpackResult16 = default(Comm.Core.Api.Info.Low.Response.Card.Bloom.BloomObject);
                                        if ((unpacker.Read() == false)) {
                                            throw SerializationExceptions.NewMissingItem(nextMemberIndex);
                                        }
                                        if (((unpacker.IsArrayHeader == false) && (unpacker.IsMapHeader == false))) {
                                            unpackResult16 = this._serializer1.UnpackFrom(unpacker);
                                        }
                                        else {
                                            MsgPack.Unpacker disposable9 = default(MsgPack.Unpacker);
                                            disposable9 = unpacker.ReadSubtree();
                                            try {
                                                unpackResult16 = this._serializer1.UnpackFrom(disposable9);
                                            }
                                            finally {
                                                if ((disposable9 != null)) {
                                                    disposable9.Dispose();
                                                }
                                            }
                                        }
                                        if ((unpackResult16 != null)) {
                                            result.bloom = unpackResult16;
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0" +
        ".6.0.0")]
    public class Comm_Core_Api_Info_Low_Response_Card_Param_LevelupExp_LevelupExpObjectSerializer : MessagePackSerializer<Comm.Core.Api.Info.Low.Response.Card.Param.LevelupExp.LevelupExpObject> {
        
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<System.Collections.Generic.Dictionary<int, int>> _serializer1;
        
        public Comm_Core_Api_Info_Low_Response_Card_Param_LevelupExp_LevelupExpObjectSerializer(SerializationContext context) : 
                base(context) {
            PolymorphismSchema schema0 = default(PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            PolymorphismSchema schema1 = default(PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<System.Collections.Generic.Dictionary<int, int>>(schema1);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Info.Low.Response.Card.Param.LevelupExp.LevelupExpObject objectTree) {
            packer.PackMapHeader(2);
            this._serializer0.PackTo(packer, "basic_val");
            this._serializer1.PackTo(packer, objectTree.basic_val);
            this._serializer0.PackTo(packer, "level_coefficient");
            this._serializer1.PackTo(packer, objectTree.level_coefficient);
        }
        
        protected override Comm.Core.Api.Info.Low.Response.Card.Param.LevelupExp.LevelupExpObject UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.Info.Low.Response.Card.Param.LevelupExp.LevelupExpObject result = default(Comm.Core.Api.Info.Low.Response.Card.Param.LevelupExp.LevelupExpObject);
            result = new Comm.Core.Api.Info.Low.Response.Card.Param.LevelupExp.LevelupExpObject();
            if (unpacker.IsArrayHeader) {
                int nextCollectionItem = 0;
                int nextCollectionLength = 0;
                nextCollectionLength = UnpackHelpers.GetItemsCount(unpacker);
                System.Collections.Generic.Dictionary<int, int> unpackResult1 = default(System.Collections.Generic.Dictionary<int, int>);
                if ((nextCollectionItem < nextCollectionLength)) {
                    if ((unpacker.Read() == false)) {
                        throw SerializationExceptions.NewMissingItem(0);
                    }
                    if (((unpacker.IsArrayHeader == false) && (unpacker.IsMapHeader == false))) {
                        unpackResult1 = this._serializer1.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker disposable0 = default(MsgPack.Unpacker);
                        disposable0 = unpacker.ReadSubtree();
                        try {
                            unpackResult1 = this._serializer1.UnpackFrom(disposable0);
                        }
                        finally {
                            if ((disposable0 != null)) {
                                disposable0.Dispose();
                            }
                        }
                    }
                }
                if ((unpackResult1 != null)) {
                    result.basic_val = unpackResult1;
                }
                nextCollectionItem = (nextCollectionItem + 1);
                System.Collections.Generic.Dictionary<int, int> unpackResult2 = default(System.Collections.Generic.Dictionary<int, int>);
                if ((nextCollectionItem < nextCollectionLength)) {
                    if ((unpacker.Read() == false)) {
                        throw SerializationExceptions.NewMissingItem(1);
                    }
                    if (((unpacker.IsArrayHeader == false) && (unpacker.IsMapHeader == false))) {
                        unpackResult2 = this._serializer1.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker disposable1 = default(MsgPack.Unpacker);
                        disposable1 = unpacker.ReadSubtree();
                        try {
                            unpackResult2 = this._serializer1.UnpackFrom(disposable1);
                        }
                        finally {
                            if ((disposable1 != null)) {
                                disposable1.Dispose();
                            }
                        }
                    }
                }
                if ((unpackResult2 != null)) {
                    result.level_coefficient = unpackResult2;
                }
                nextCollectionItem = (nextCollectionItem + 1);
            }
            else {
                int memberItems = 0;
                memberItems = UnpackHelpers.GetItemsCount(unpacker);
                for (int nextMemberIndex = 0; (nextMemberIndex < memberItems); nextMemberIndex = (nextMemberIndex + 1)) {
                    string name = default(string);
                    string unpackResult0 = default(string);
                    unpackResult0 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Info.Low.Response.Card.Param.LevelupExp.LevelupExpObject), "MemberName");
                    if ((unpackResult0 != null)) {
                        name = unpackResult0;
                    }
                    else {
                        throw SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((name == "level_coefficient")) {
                        System.Collections.Generic.Dictionary<int, int> unpackResult4 = default(System.Collections.Generic.Dictionary<int, int>);
                        if ((unpacker.Read() == false)) {
                            throw SerializationExceptions.NewMissingItem(nextMemberIndex);
                        }
                        if (((unpacker.IsArrayHeader == false) && (unpacker.IsMapHeader == false))) {
                            unpackResult4 = this._serializer1.UnpackFrom(unpacker);
                        }
                        else {
                            MsgPack.Unpacker disposable2 = default(MsgPack.Unpacker);
                            disposable2 = unpacker.ReadSubtree();
                            try {
                                unpackResult4 = this._serializer1.UnpackFrom(disposable2);
                            }
                            finally {
                                if ((disposable2 != null)) {
                                    disposable2.Dispose();
                                }
                            }
                        }
                        if ((unpackResult4 != null)) {
                            result.level_coefficient = unpackResult4;
                        }
                    }
                    else {
                        if ((name == "basic_val")) {
                            System.Collections.Generic.Dictionary<int, int> unpackResult5 = default(System.Collections.Generic.Dictionary<int, int>);
                            if ((unpacker.Read() == false)) {
                                throw SerializationExceptions.NewMissingItem(nextMemberIndex);
                            }
                            if (((unpacker.IsArrayHeader == false) && (unpacker.IsMapHeader == false))) {
                                unpackResult5 = this._serializer1.UnpackFrom(unpacker);
                            }
                            else {
                                MsgPack.Unpacker disposable3 = default(MsgPack.Unpacker);
                                disposable3 = unpacker.ReadSubtree();
                                try {
                                    unpackResult5 = this._serializer1.UnpackFrom(disposable3);
                                }
                                finally {
                                    if ((disposable3 != null)) {
                                        disposable3.Dispose();
                                    }
                                }
                            }
                            if ((unpackResult5 != null)) {
                                result.basic_val = unpackResult5;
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0" +
        ".6.0.0")]
    public class Comm_Core_Api_Info_Low_Response_Card_Param_ParamObjectSerializer : MessagePackSerializer<Comm.Core.Api.Info.Low.Response.Card.Param.ParamObject> {
        
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<System.Collections.Generic.Dictionary<int, int[]>> _serializer1;
        
        private MessagePackSerializer<System.Collections.Generic.Dictionary<int, int>> _serializer2;
        
        private MessagePackSerializer<Comm.Core.Api.Info.Low.Response.Card.Param.LevelupExp.LevelupExpObject> _serializer3;
        
        public Comm_Core_Api_Info_Low_Response_Card_Param_ParamObjectSerializer(SerializationContext context) : 
                base(context) {
            PolymorphismSchema schema0 = default(PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            PolymorphismSchema schema1 = default(PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<System.Collections.Generic.Dictionary<int, int[]>>(schema1);
            PolymorphismSchema schema2 = default(PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<System.Collections.Generic.Dictionary<int, int>>(schema2);
            PolymorphismSchema schema3 = default(PolymorphismSchema);
            schema3 = null;
            this._serializer3 = context.GetSerializer<Comm.Core.Api.Info.Low.Response.Card.Param.LevelupExp.LevelupExpObject>(schema3);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Info.Low.Response.Card.Param.ParamObject objectTree) {
            packer.PackMapHeader(5);
            this._serializer0.PackTo(packer, "backstage_episode_intimacy");
            this._serializer1.PackTo(packer, objectTree.backstage_episode_intimacy);
            this._serializer0.PackTo(packer, "intimacy_max");
            this._serializer2.PackTo(packer, objectTree.intimacy_max);
            this._serializer0.PackTo(packer, "level_max");
            this._serializer2.PackTo(packer, objectTree.level_max);
            this._serializer0.PackTo(packer, "levelup_exp");
            this._serializer3.PackTo(packer, objectTree.levelup_exp);
            this._serializer0.PackTo(packer, "levelup_param_add");
            this._serializer2.PackTo(packer, objectTree.levelup_param_add);
        }
        
        protected override Comm.Core.Api.Info.Low.Response.Card.Param.ParamObject UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.Info.Low.Response.Card.Param.ParamObject result = default(Comm.Core.Api.Info.Low.Response.Card.Param.ParamObject);
            result = new Comm.Core.Api.Info.Low.Response.Card.Param.ParamObject();
            if (unpacker.IsArrayHeader) {
                int nextCollectionItem = 0;
                int nextCollectionLength = 0;
                nextCollectionLength = UnpackHelpers.GetItemsCount(unpacker);
                System.Collections.Generic.Dictionary<int, int[]> unpackResult17 = default(System.Collections.Generic.Dictionary<int, int[]>);
                if ((nextCollectionItem < nextCollectionLength)) {
                    if ((unpacker.Read() == false)) {
                        throw SerializationExceptions.NewMissingItem(0);
                    }
                    if (((unpacker.IsArrayHeader == false) && (unpacker.IsMapHeader == false))) {
                        unpackResult17 = this._serializer1.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker disposable10 = default(MsgPack.Unpacker);
                        disposable10 = unpacker.ReadSubtree();
                        try {
                            unpackResult17 = this._serializer1.UnpackFrom(disposable10);
                        }
                        finally {
                            if ((disposable10 != null)) {
                                disposable10.Dispose();
                            }
                        }
                    }
                }
                if ((unpackResult17 != null)) {
                    result.backstage_episode_intimacy = unpackResult17;
                }
                nextCollectionItem = (nextCollectionItem + 1);
                System.Collections.Generic.Dictionary<int, int> unpackResult18 = default(System.Collections.Generic.Dictionary<int, int>);
                if ((nextCollectionItem < nextCollectionLength)) {
                    if ((unpacker.Read() == false)) {
                        throw SerializationExceptions.NewMissingItem(1);
                    }
                    if (((unpacker.IsArrayHeader == false) && (unpacker.IsMapHeader == false))) {
                        unpackResult18 = this._serializer2.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker disposable11 = default(MsgPack.Unpacker);
                        disposable11 = unpacker.ReadSubtree();
                        try {
                            unpackResult18 = this._serializer2.UnpackFrom(disposable11);
                        }
                        finally {
                            if ((disposable11 != null)) {
                                disposable11.Dispose();
                            }
                        }
                    }
                }
                if ((unpackResult18 != null)) {
                    result.intimacy_max = unpackResult18;
                }
                nextCollectionItem = (nextCollectionItem + 1);
                System.Collections.Generic.Dictionary<int, int> unpackResult19 = default(System.Collections.Generic.Dictionary<int, int>);
                if ((nextCollectionItem < nextCollectionLength)) {
                    if ((unpacker.Read() == false)) {
                        throw SerializationExceptions.NewMissingItem(2);
                    }
                    if (((unpacker.IsArrayHeader == false) && (unpacker.IsMapHeader == false))) {
                        unpackResult19 = this._serializer2.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker disposable12 = default(MsgPack.Unpacker);
                        disposable12 = unpacker.ReadSubtree();
                        try {
                            unpackResult19 = this._serializer2.UnpackFrom(disposable12);
                        }
                        finally {
                            if ((disposable12 != null)) {
                                disposable12.Dispose();
                            }
                        }
                    }
                }
                if ((unpackResult19 != null)) {
                    result.level_max = unpackResult19;
                }
                nextCollectionItem = (nextCollectionItem + 1);
                Comm.Core.Api.Info.Low.Response.Card.Param.LevelupExp.LevelupExpObject unpackResult20 = default(Comm.Core.Api.Info.Low.Response.Card.Param.LevelupExp.LevelupExpObject);
                if ((nextCollectionItem < nextCollectionLength)) {
                    if ((unpacker.Read() == false)) {
                        throw SerializationExceptions.NewMissingItem(3);
                    }
                    if (((unpacker.IsArrayHeader == false) && (unpacker.IsMapHeader == false))) {
                        unpackResult20 = this._serializer3.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker disposable13 = default(MsgPack.Unpacker);
                        disposable13 = unpacker.ReadSubtree();
                        try {
                            unpackResult20 = this._serializer3.UnpackFrom(disposable13);
                        }
                        finally {
                            if ((disposable13 != null)) {
                                disposable13.Dispose();
                            }
                        }
                    }
                }
                if ((unpackResult20 != null)) {
                    result.levelup_exp = unpackResult20;
                }
                nextCollectionItem = (nextCollectionItem + 1);
                System.Collections.Generic.Dictionary<int, int> unpackResult21 = default(System.Collections.Generic.Dictionary<int, int>);
                if ((nextCollectionItem < nextCollectionLength)) {
                    if ((unpacker.Read() == false)) {
                        throw SerializationExceptions.NewMissingItem(4);
                    }
                    if (((unpacker.IsArrayHeader == false) && (unpacker.IsMapHeader == false))) {
                        unpackResult21 = this._serializer2.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker disposable14 = default(MsgPack.Unpacker);
                        disposable14 = unpacker.ReadSubtree();
                        try {
                            unpackResult21 = this._serializer2.UnpackFrom(disposable14);
                        }
                        finally {
                            if ((disposable14 != null)) {
                                disposable14.Dispose();
                            }
                        }
                    }
                }
                if ((unpackResult21 != null)) {
                    result.levelup_param_add = unpackResult21;
                }
                nextCollectionItem = (nextCollectionItem + 1);
            }
            else {
                int memberItems = 0;
                memberItems = UnpackHelpers.GetItemsCount(unpacker);
                for (int nextMemberIndex = 0; (nextMemberIndex < memberItems); nextMemberIndex = (nextMemberIndex + 1)) {
                    string name = default(string);
                    string unpackResult16 = default(string);
                    unpackResult16 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Info.Low.Response.Card.Param.ParamObject), "MemberName");
                    if ((unpackResult16 != null)) {
                        name = unpackResult16;
                    }
                    else {
                        throw SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((name == "levelup_param_add")) {
                        System.Collections.Generic.Dictionary<int, int> unpackResult24 = default(System.Collections.Generic.Dictionary<int, int>);
                        if ((unpacker.Read() == false)) {
                            throw SerializationExceptions.NewMissingItem(nextMemberIndex);
                        }
                        if (((unpacker.IsArrayHeader == false) && (unpacker.IsMapHeader == false))) {
                            unpackResult24 = this._serializer2.UnpackFrom(unpacker);
                        }
                        else {
                            MsgPack.Unpacker disposable15 = default(MsgPack.Unpacker);
                            disposable15 = unpacker.ReadSubtree();
                            try {
                                unpackResult24 = this._serializer2.UnpackFrom(disposable15);
                            }
                            finally {
                                if ((disposable15 != null)) {
                                    disposable15.Dispose();
                                }
                            }
                        }
                        if ((unpackResult24 != null)) {
                            result.levelup_param_add = unpackResult24;
                        }
                    }
                    else {
                        if ((name == "levelup_exp")) {
                            Comm.Core.Api.Info.Low.Response.Card.Param.LevelupExp.LevelupExpObject unpackResult25 = default(Comm.Core.Api.Info.Low.Response.Card.Param.LevelupExp.LevelupExpObject);
                            if ((unpacker.Read() == false)) {
                                throw SerializationExceptions.NewMissingItem(nextMemberIndex);
                            }
                            if (((unpacker.IsArrayHeader == false) && (unpacker.IsMapHeader == false))) {
                                unpackResult25 = this._serializer3.UnpackFrom(unpacker);
                            }
                            else {
                                MsgPack.Unpacker disposable16 = default(MsgPack.Unpacker);
                                disposable16 = unpacker.ReadSubtree();
                                try {
                                    unpackResult25 = this._serializer3.UnpackFrom(disposable16);
                                }
                                finally {
                                    if ((disposable16 != null)) {
                                        disposable16.Dispose();
                                    }
                                }
                            }
                            if ((unpackResult25 != null)) {
                                result.levelup_exp = unpackResult25;
                            }
                        }
                        else {
                            if ((name == "level_max")) {
                                System.Collections.Generic.Dictionary<int, int> unpackResult26 = default(System.Collections.Generic.Dictionary<int, int>);
                                if ((unpacker.Read() == false)) {
                                    throw SerializationExceptions.NewMissingItem(nextMemberIndex);
                                }
                                if (((unpacker.IsArrayHeader == false) && (unpacker.IsMapHeader == false))) {
                                    unpackResult26 = this._serializer2.UnpackFrom(unpacker);
                                }
                                else {
                                    MsgPack.Unpacker disposable17 = default(MsgPack.Unpacker);
                                    disposable17 = unpacker.ReadSubtree();
                                    try {
                                        unpackResult26 = this._serializer2.UnpackFrom(disposable17);
                                    }
                                    finally {
                                        if ((disposable17 != null)) {
                                            disposable17.Dispose();
                                        }
                                    }
                                }
                                if ((unpackResult26 != null)) {
                                    result.level_max = unpackResult26;
                                }
                            }
                            else {
                                if ((name == "intimacy_max")) {
                                    System.Collections.Generic.Dictionary<int, int> unpackResult27 = default(System.Collections.Generic.Dictionary<int, int>);
                                    if ((unpacker.Read() == false)) {
                                        throw SerializationExceptions.NewMissingItem(nextMemberIndex);
                                    }
                                    if (((unpacker.IsArrayHeader == false) && (unpacker.IsMapHeader == false))) {
                                        unpackResult27 = this._serializer2.UnpackFrom(unpacker);
                                    }
                                    else {
                                        MsgPack.Unpacker disposable18 = default(MsgPack.Unpacker);
                                        disposable18 = unpacker.ReadSubtree();
                                        try {
                                            unpackResult27 = this._serializer2.UnpackFrom(disposable18);
                                        }
                                        finally {
                                            if ((disposable18 != null)) {
                                                disposable18.Dispose();
                                            }
                                        }
                                    }
                                    if ((unpackResult27 != null)) {
                                        result.intimacy_max = unpackResult27;
                                    }
                                }
                                else {
                                    if ((name == "backstage_episode_intimacy")) {
                                        System.Collections.Generic.Dictionary<int, int[]> unpackResult28 = default(System.Collections.Generic.Dictionary<int, int[]>);
                                        if ((unpacker.Read() == false)) {
                                            throw SerializationExceptions.NewMissingItem(nextMemberIndex);
                                        }
                                        if (((unpacker.IsArrayHeader == false) && (unpacker.IsMapHeader == false))) {
                                            unpackResult28 = this._serializer1.UnpackFrom(unpacker);
                                        }
                                        else {
                                            MsgPack.Unpacker disposable19 = default(MsgPack.Unpacker);
                                            disposable19 = unpacker.ReadSubtree();
                                            try {
                                                unpackResult28 = this._serializer1.UnpackFrom(disposable19);
                                            }
                                            finally {
                                                if ((disposable19 != null)) {
                                                    disposable19.Dispose();
                                                }
                                            }
                                        }
                                        if ((unpackResult28 != null)) {
                                            result.backstage_episode_intimacy = unpackResult28;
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

namespace MsgPack.Serialization.GeneratedSerializers {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_Event_Get_Response_MainSerializer : MessagePackSerializer<Comm.Core.Api.Event.Get.Response.Main> {
        
        private MessagePackSerializer<string> _serializer0;
        private MessagePackSerializer<Comm.Core.Api.GenericObjects.User.UEvent.UEventObject[]> _serializer1;
        private MessagePackSerializer<Comm.Core.Api.GenericObjects.User.UEventKamepon.UEventKameponObject[]> _serializer2;
        private MessagePackSerializer<Comm.Core.Api.GenericObjects.User.UEventKameponSheet.UEventKameponSheetObject[]> _serializer3;
        
        public Comm_Core_Api_Event_Get_Response_MainSerializer(SerializationContext context) : 
                base(context) {
            PolymorphismSchema schema0 = default(PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            PolymorphismSchema schema1 = default(PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<Comm.Core.Api.GenericObjects.User.UEvent.UEventObject[]>(schema1);
            PolymorphismSchema schema2 = default(PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<Comm.Core.Api.GenericObjects.User.UEventKamepon.UEventKameponObject[]>(schema2);
            PolymorphismSchema schema3 = default(PolymorphismSchema);
            schema3 = null;
            this._serializer3 = context.GetSerializer<Comm.Core.Api.GenericObjects.User.UEventKameponSheet.UEventKameponSheetObject[]>(schema3);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Event.Get.Response.Main objectTree) {
            packer.PackMapHeader(3);
            this._serializer0.PackTo(packer, "u_event");
            this._serializer1.PackTo(packer, objectTree.u_event);
            this._serializer0.PackTo(packer, "u_event_kamepon");
            this._serializer2.PackTo(packer, objectTree.u_event_kamepon);
            this._serializer0.PackTo(packer, "u_event_kamepon_sheet");
            this._serializer3.PackTo(packer, objectTree.u_event_kamepon_sheet);
        }
        
        protected override Comm.Core.Api.Event.Get.Response.Main UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.Event.Get.Response.Main result = default(Comm.Core.Api.Event.Get.Response.Main);
            result = new Comm.Core.Api.Event.Get.Response.Main();
            if (unpacker.IsArrayHeader) {
                int itemsCount = 0;
                int unpackHelperParameter0 = 0;
                unpackHelperParameter0 = UnpackHelpers.GetItemsCount(unpacker);
                Comm.Core.Api.GenericObjects.User.UEvent.UEventObject[] nullable = default(Comm.Core.Api.GenericObjects.User.UEvent.UEventObject[]);
                nullable = default(Comm.Core.Api.GenericObjects.User.UEvent.UEventObject[]);
                if ((itemsCount < unpackHelperParameter0)) {
                    if ((unpacker.Read() == false)) {
                        throw SerializationExceptions.NewMissingItem(0);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false))) {
                        nullable = this._serializer1.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker subtreeUnpacker = default(MsgPack.Unpacker);
                        subtreeUnpacker = null;
                        subtreeUnpacker = unpacker.ReadSubtree();
                        try {
                            nullable = this._serializer1.UnpackFrom(subtreeUnpacker);
                        }
                        finally {
                            if ((subtreeUnpacker != null)) {
                                subtreeUnpacker.Dispose();
                            }
                        }
                    }
                }
                if ((nullable != null)) {
                    result.u_event = nullable;
                }
                itemsCount = (itemsCount + 1);
                Comm.Core.Api.GenericObjects.User.UEventKamepon.UEventKameponObject[] nullable0 = default(Comm.Core.Api.GenericObjects.User.UEventKamepon.UEventKameponObject[]);
                nullable0 = default(Comm.Core.Api.GenericObjects.User.UEventKamepon.UEventKameponObject[]);
                if ((itemsCount < unpackHelperParameter0)) {
                    if ((unpacker.Read() == false)) {
                        throw SerializationExceptions.NewMissingItem(1);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false))) {
                        nullable0 = this._serializer2.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker subtreeUnpacker0 = default(MsgPack.Unpacker);
                        subtreeUnpacker0 = null;
                        subtreeUnpacker0 = unpacker.ReadSubtree();
                        try {
                            nullable0 = this._serializer2.UnpackFrom(subtreeUnpacker0);
                        }
                        finally {
                            if ((subtreeUnpacker0 != null)) {
                                subtreeUnpacker0.Dispose();
                            }
                        }
                    }
                }
                if ((nullable0 != null)) {
                    result.u_event_kamepon = nullable0;
                }
                itemsCount = (itemsCount + 1);
                Comm.Core.Api.GenericObjects.User.UEventKameponSheet.UEventKameponSheetObject[] nullable1 = default(Comm.Core.Api.GenericObjects.User.UEventKameponSheet.UEventKameponSheetObject[]);
                nullable1 = default(Comm.Core.Api.GenericObjects.User.UEventKameponSheet.UEventKameponSheetObject[]);
                if ((itemsCount < unpackHelperParameter0)) {
                    if ((unpacker.Read() == false)) {
                        throw SerializationExceptions.NewMissingItem(2);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false))) {
                        nullable1 = this._serializer3.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker subtreeUnpacker1 = default(MsgPack.Unpacker);
                        subtreeUnpacker1 = null;
                        subtreeUnpacker1 = unpacker.ReadSubtree();
                        try {
                            nullable1 = this._serializer3.UnpackFrom(subtreeUnpacker1);
                        }
                        finally {
                            if ((subtreeUnpacker1 != null)) {
                                subtreeUnpacker1.Dispose();
                            }
                        }
                    }
                }
                if ((nullable1 != null)) {
                    result.u_event_kamepon_sheet = nullable1;
                }
                itemsCount = (itemsCount + 1);
            }
            else {
                int itemsCount1 = 0;
                itemsCount1 = UnpackHelpers.GetItemsCount(unpacker);
                for (int iterator = 0; (iterator < itemsCount1); iterator = (iterator + 1)) {
                    string nullable2 = default(string);
                    nullable2 = default(string);
                    string unpackHelperParameter3 = default(string);
                    unpackHelperParameter3 = UnpackHelpers.UnpackStringValue(
                            unpacker, 
                            typeof(Comm.Core.Api.Event.Get.Response.Main), 
                            "MemberName");
                    if ((unpackHelperParameter3 != null)) {
                        nullable2 = unpackHelperParameter3;
                    }
                    else {
                        throw SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((nullable2 == "u_event_kamepon_sheet")) {
                        Comm.Core.Api.GenericObjects.User.UEventKameponSheet.UEventKameponSheetObject[] nullable3 = default(Comm.Core.Api.GenericObjects.User.UEventKameponSheet.UEventKameponSheetObject[]);
                        nullable3 = default(Comm.Core.Api.GenericObjects.User.UEventKameponSheet.UEventKameponSheetObject[]);
                        if ((unpacker.Read() == false)) {
                            throw SerializationExceptions.NewMissingItem(iterator);
                        }
                        if (((unpacker.IsArrayHeader == false) 
                                    && (unpacker.IsMapHeader == false))) {
                            nullable3 = this._serializer3.UnpackFrom(unpacker);
                        }
                        else {
                            MsgPack.Unpacker subtreeUnpacker2 = default(MsgPack.Unpacker);
                            subtreeUnpacker2 = null;
                            subtreeUnpacker2 = unpacker.ReadSubtree();
                            try {
                                nullable3 = this._serializer3.UnpackFrom(subtreeUnpacker2);
                            }
                            finally {
                                if ((subtreeUnpacker2 != null)) {
                                    subtreeUnpacker2.Dispose();
                                }
                            }
                        }
                        if ((nullable3 != null)) {
                            result.u_event_kamepon_sheet = nullable3;
                        }
                    }
                    else {
                        if ((nullable2 == "u_event_kamepon")) {
                            Comm.Core.Api.GenericObjects.User.UEventKamepon.UEventKameponObject[] nullable4 = default(Comm.Core.Api.GenericObjects.User.UEventKamepon.UEventKameponObject[]);
                            nullable4 = default(Comm.Core.Api.GenericObjects.User.UEventKamepon.UEventKameponObject[]);
                            if ((unpacker.Read() == false)) {
                                throw SerializationExceptions.NewMissingItem(iterator);
                            }
                            if (((unpacker.IsArrayHeader == false) 
                                        && (unpacker.IsMapHeader == false))) {
                                nullable4 = this._serializer2.UnpackFrom(unpacker);
                            }
                            else {
                                MsgPack.Unpacker subtreeUnpacker3 = default(MsgPack.Unpacker);
                                subtreeUnpacker3 = null;
                                subtreeUnpacker3 = unpacker.ReadSubtree();
                                try {
                                    nullable4 = this._serializer2.UnpackFrom(subtreeUnpacker3);
                                }
                                finally {
                                    if ((subtreeUnpacker3 != null)) {
                                        subtreeUnpacker3.Dispose();
                                    }
                                }
                            }
                            if ((nullable4 != null)) {
                                result.u_event_kamepon = nullable4;
                            }
                        }
                        else {
                            if ((nullable2 == "u_event")) {
                                Comm.Core.Api.GenericObjects.User.UEvent.UEventObject[] nullable5 = default(Comm.Core.Api.GenericObjects.User.UEvent.UEventObject[]);
                                nullable5 = default(Comm.Core.Api.GenericObjects.User.UEvent.UEventObject[]);
                                if ((unpacker.Read() == false)) {
                                    throw SerializationExceptions.NewMissingItem(iterator);
                                }
                                if (((unpacker.IsArrayHeader == false) 
                                            && (unpacker.IsMapHeader == false))) {
                                    nullable5 = this._serializer1.UnpackFrom(unpacker);
                                }
                                else {
                                    MsgPack.Unpacker subtreeUnpacker4 = default(MsgPack.Unpacker);
                                    subtreeUnpacker4 = null;
                                    subtreeUnpacker4 = unpacker.ReadSubtree();
                                    try {
                                        nullable5 = this._serializer1.UnpackFrom(subtreeUnpacker4);
                                    }
                                    finally {
                                        if ((subtreeUnpacker4 != null)) {
                                            subtreeUnpacker4.Dispose();
                                        }
                                    }
                                }
                                if ((nullable5 != null)) {
                                    result.u_event = nullable5;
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
}

namespace MsgPack.Serialization.GeneratedSerializers {
    using System.Diagnostics.CodeAnalysis;
    using System;
    using Comm.Core.Api.Shop.Exp.Response;

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [SuppressMessage("Microsoft.StyleCop.CSharp.ReadabilityRules","SA1101")]
    [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules","SA1405")]
    [SuppressMessage("Microsoft.StyleCop.CSharp.LayoutRules","SA1649")]
    [SuppressMessage("Microsoft.StyleCop.CSharp.ReadabilityRules","SA1121")]
    [SuppressMessage("Microsoft.StyleCop.CSharp.SpacingRules","SA1025")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_Shop_Exp_Response_RootSerializer : MessagePackSerializer<Comm.Core.Api.Shop.Exp.Response.Root> {
        
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<Comm.Core.Api.Shop.Exp.Response.Main> _serializer1;
        
        private MessagePackSerializer<int> _serializer2;
        
        public Comm_Core_Api_Shop_Exp_Response_RootSerializer(SerializationContext context) : 
                base(context) {
            PolymorphismSchema schema0 = default(PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            PolymorphismSchema schema1 = default(PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<Comm.Core.Api.Shop.Exp.Response.Main>(schema1);
            PolymorphismSchema schema2 = default(PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<int>(schema2);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Shop.Exp.Response.Root objectTree) {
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
        
        protected override Comm.Core.Api.Shop.Exp.Response.Root UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.Shop.Exp.Response.Root result = default(Comm.Core.Api.Shop.Exp.Response.Root);
            result = new Comm.Core.Api.Shop.Exp.Response.Root();
            if (unpacker.IsArrayHeader) {
                int unpackedItems = 0;
                int itemsCount = 0;
                itemsCount = UnpackHelpers.GetItemsCount(unpacker);
                Comm.Core.Api.Shop.Exp.Response.Main nullable;
                nullable = null;
                if ((unpackedItems < itemsCount)) {
                    if (unpacker.Read()) {
                        if (!(unpacker.IsArrayHeader || unpacker.IsMapHeader)) {
                            nullable = this._serializer1.UnpackFrom(unpacker);
                        }
                        else {
                            global::MsgPack.Unpacker disposable = null;
                            disposable = unpacker.ReadSubtree();
                            try {
                                nullable = this._serializer1.UnpackFrom(disposable);
                            }
                            finally {
                                if ((disposable != null)) {
                                    disposable.Dispose();
                                }
                            }
                        }
                    }
                    else {
                        throw SerializationExceptions.NewMissingItem(0);
                    }
                }
                if ((nullable != null)) {
                    result.body = nullable;
                }
                unpackedItems = (unpackedItems + 1);
                string unpackedTemp = default(string);
                if ((unpackedItems < itemsCount)) {
                    unpackedTemp = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Shop.Exp.Response.Root), "System.String dialog_message");
                }
                if ((unpackedTemp != null)) {
                    result.dialog_message = unpackedTemp;
                }
                unpackedItems = (unpackedItems + 1);
                string unpackedTemp0 = default(string);
                if ((unpackedItems < itemsCount)) {
                    unpackedTemp0 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Shop.Exp.Response.Root), "System.String error_message");
                }
                if ((unpackedTemp0 != null)) {
                    result.error_message = unpackedTemp0;
                }
                unpackedItems = (unpackedItems + 1);
                string unpackedTemp1 = default(string);
                if ((unpackedItems < itemsCount)) {
                    unpackedTemp1 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Shop.Exp.Response.Root), "System.String exception_file");
                }
                if ((unpackedTemp1 != null)) {
                    result.exception_file = unpackedTemp1;
                }
                unpackedItems = (unpackedItems + 1);
                System.Nullable<int> nullable0;
                nullable0 = new System.Nullable<int>();
                if ((unpackedItems < itemsCount)) {
                    nullable0 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Shop.Exp.Response.Root), "Int32 exception_line");
                }
                if (nullable0.HasValue) {
                    result.exception_line = nullable0.Value;
                }
                unpackedItems = (unpackedItems + 1);
                string unpackedTemp2 = default(string);
                if ((unpackedItems < itemsCount)) {
                    unpackedTemp2 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Shop.Exp.Response.Root), "System.String execute_date");
                }
                if ((unpackedTemp2 != null)) {
                    result.execute_date = unpackedTemp2;
                }
                unpackedItems = (unpackedItems + 1);
                string unpackedTemp3 = default(string);
                if ((unpackedItems < itemsCount)) {
                    unpackedTemp3 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Shop.Exp.Response.Root), "System.String reason_phrase");
                }
                if ((unpackedTemp3 != null)) {
                    result.reason_phrase = unpackedTemp3;
                }
                unpackedItems = (unpackedItems + 1);
                System.Nullable<int> nullable1;
                nullable1 = new System.Nullable<int>();
                if ((unpackedItems < itemsCount)) {
                    nullable1 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Shop.Exp.Response.Root), "Int32 status_code");
                }
                if (nullable1.HasValue) {
                    result.status_code = nullable1.Value;
                }
                unpackedItems = (unpackedItems + 1);
                return result;
            }
            int memberCount = 0;
            memberCount = UnpackHelpers.GetItemsCount(unpacker);
            int iterated = 0;
            for (iterated = 0; (iterated < memberCount); iterated = (iterated + 1)) {
                string nullable2 = default(string);
                string unpackedTemp4 = default(string);
                unpackedTemp4 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Shop.Exp.Response.Root), "MemberName");
                if ((unpackedTemp4 != null)) {
                    nullable2 = unpackedTemp4;
                }
                else {
                    throw SerializationExceptions.NewNullIsProhibited("MemberName");
                }
                if ((nullable2 == "status_code")) {
                    System.Nullable<int> nullable3;
                    nullable3 = new System.Nullable<int>();
                    nullable3 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Shop.Exp.Response.Root), "Int32 status_code");
                    if (nullable3.HasValue) {
                        result.status_code = nullable3.Value;
                    }
                }
                else {
                    if ((nullable2 == "reason_phrase")) {
                        string unpackedTemp5 = default(string);
                        unpackedTemp5 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Shop.Exp.Response.Root), "System.String reason_phrase");
                        if ((unpackedTemp5 != null)) {
                            result.reason_phrase = unpackedTemp5;
                        }
                    }
                    else {
                        if ((nullable2 == "execute_date")) {
                            string unpackedTemp6 = default(string);
                            unpackedTemp6 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Shop.Exp.Response.Root), "System.String execute_date");
                            if ((unpackedTemp6 != null)) {
                                result.execute_date = unpackedTemp6;
                            }
                        }
                        else {
                            if ((nullable2 == "exception_line")) {
                                System.Nullable<int> nullable4;
                                nullable4 = new System.Nullable<int>();
                                nullable4 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Shop.Exp.Response.Root), "Int32 exception_line");
                                if (nullable4.HasValue) {
                                    result.exception_line = nullable4.Value;
                                }
                            }
                            else {
                                if ((nullable2 == "exception_file")) {
                                    string unpackedTemp7 = default(string);
                                    unpackedTemp7 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Shop.Exp.Response.Root), "System.String exception_file");
                                    if ((unpackedTemp7 != null)) {
                                        result.exception_file = unpackedTemp7;
                                    }
                                }
                                else {
                                    if ((nullable2 == "error_message")) {
                                        string unpackedTemp8 = default(string);
                                        unpackedTemp8 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Shop.Exp.Response.Root), "System.String error_message");
                                        if ((unpackedTemp8 != null)) {
                                            result.error_message = unpackedTemp8;
                                        }
                                    }
                                    else {
                                        if ((nullable2 == "dialog_message")) {
                                            string unpackedTemp9 = default(string);
                                            unpackedTemp9 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Shop.Exp.Response.Root), "System.String dialog_message");
                                            if ((unpackedTemp9 != null)) {
                                                result.dialog_message = unpackedTemp9;
                                            }
                                        }
                                        else {
                                            if ((nullable2 == "body")) {
                                                Comm.Core.Api.Shop.Exp.Response.Main nullable5;
                                                nullable5 = null;
                                                if (unpacker.Read()) {
                                                    if (!(unpacker.IsArrayHeader || unpacker.IsMapHeader)) {
                                                        nullable5 = this._serializer1.UnpackFrom(unpacker);
                                                    }
                                                    else {
                                                        global::MsgPack.Unpacker disposable2 = null;
                                                        disposable2 = unpacker.ReadSubtree();
                                                        try {
                                                            nullable5 = this._serializer1.UnpackFrom(disposable2);
                                                        }
                                                        finally {
                                                            if ((disposable2 != null)) {
                                                                disposable2.Dispose();
                                                            }
                                                        }
                                                    }
                                                }
                                                else {
                                                    throw SerializationExceptions.NewMissingItem(iterated);
                                                }
                                                if ((nullable5 != null)) {
                                                    result.body = nullable5;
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

namespace MsgPack.Serialization.GeneratedSerializers {
    /// <summary>
    ///    Messagepack serializer implementation for Comm.Core.Api.Gmtool.Makemaster.Request.Main.
    /// </summary>
    /// <remarks>
    ///    This class is intended to be used from generated serializer. Do not use this type from application code directly.
    /// </remarks>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_Gmtool_Makemaster_Request_MainSerializer : MessagePackSerializer<Comm.Core.Api.Gmtool.Makemaster.Request.Main> {
        
        private MessagePackSerializer<string> _serializer0;
        
        public Comm_Core_Api_Gmtool_Makemaster_Request_MainSerializer(SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Gmtool.Makemaster.Request.Main objectTree) {
            packer.PackMapHeader(1);
            this._serializer0.PackTo(packer, "make_master_time");
            this._serializer0.PackTo(packer, objectTree.make_master_time);
        }
        
        protected override Comm.Core.Api.Gmtool.Makemaster.Request.Main UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.Gmtool.Makemaster.Request.Main result = default(Comm.Core.Api.Gmtool.Makemaster.Request.Main);
            result = new Comm.Core.Api.Gmtool.Makemaster.Request.Main();
            if (unpacker.IsArrayHeader) {
                int unpacking0 = 0;
                int itemsCount0 = 0;
                itemsCount0 = UnpackHelpers.GetItemsCount(unpacker);
                string nullable0 = default(string);
                if ((unpacking0 < itemsCount0)) {
                    nullable0 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Gmtool.Makemaster.Request.Main), "System.String make_master_time");
                }
                if ((nullable0 != null)) {
                    result.make_master_time = ((string)(nullable0));
                }
                unpacking0 = (unpacking0 + 1);
            }
            else {
                int itemsCount1 = 0;
                itemsCount1 = UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < itemsCount1); i = (i + 1)) {
                    string name0 = default(string);
                    string nullable1 = default(string);
                    nullable1 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Gmtool.Makemaster.Request.Main), "MemberName");
                    if ((nullable1 != null)) {
                        name0 = ((string)(nullable1));
                    }
                    else {
                        throw SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((name0 == "make_master_time")) {
                        string nullable2 = default(string);
                        nullable2 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Gmtool.Makemaster.Request.Main), "System.String make_master_time");
                        if ((nullable2 != null)) {
                            result.make_master_time = ((string)(nullable2));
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
    
    /// <summary>
    ///    Messagepack serializer implementation for Comm.Core.Api.Illustalbum.Get.Response.Main.
    /// </summary>
    /// <remarks>
    ///    This class is intended to be used from generated serializer. Do not use this type from application code directly.
    /// </remarks>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_Illustalbum_Get_Response_MainSerializer : MessagePackSerializer<Comm.Core.Api.Illustalbum.Get.Response.Main> {
        
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<Comm.Core.Api.GenericObjects.User.UIllustAlbum.UIllustAlbumObject[]> _serializer1;
        
        public Comm_Core_Api_Illustalbum_Get_Response_MainSerializer(SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<Comm.Core.Api.GenericObjects.User.UIllustAlbum.UIllustAlbumObject[]>(schema1);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Illustalbum.Get.Response.Main objectTree) {
            packer.PackMapHeader(1);
            this._serializer0.PackTo(packer, "u_illust_album");
            this._serializer1.PackTo(packer, objectTree.u_illust_album);
        }
        
        protected override Comm.Core.Api.Illustalbum.Get.Response.Main UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.Illustalbum.Get.Response.Main result = default(Comm.Core.Api.Illustalbum.Get.Response.Main);
            result = new Comm.Core.Api.Illustalbum.Get.Response.Main();
            if (unpacker.IsArrayHeader) {
                int unpacking0 = 0;
                int itemsCount0 = 0;
                itemsCount0 = UnpackHelpers.GetItemsCount(unpacker);
                Comm.Core.Api.GenericObjects.User.UIllustAlbum.UIllustAlbumObject[] nullable0 = default(Comm.Core.Api.GenericObjects.User.UIllustAlbum.UIllustAlbumObject[]);
                if ((unpacking0 < itemsCount0)) {
                    if ((unpacker.Read() == false)) {
                        throw SerializationExceptions.NewMissingItem(0);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false))) {
                        nullable0 = this._serializer1.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker subTreeUnpacker0 = default(MsgPack.Unpacker);
                        subTreeUnpacker0 = unpacker.ReadSubtree();
                        try {
                            nullable0 = this._serializer1.UnpackFrom(subTreeUnpacker0);
                        }
                        finally {
                            if ((subTreeUnpacker0 != null)) {
                                subTreeUnpacker0.Dispose();
                            }
                        }
                    }
                }
                if ((nullable0 != null)) {
                    result.u_illust_album = ((Comm.Core.Api.GenericObjects.User.UIllustAlbum.UIllustAlbumObject[])(nullable0));
                }
                unpacking0 = (unpacking0 + 1);
            }
            else {
                int itemsCount1 = 0;
                itemsCount1 = UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < itemsCount1); i = (i + 1)) {
                    string name1 = default(string);
                    string nullable1 = default(string);
                    nullable1 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Illustalbum.Get.Response.Main), "MemberName");
                    if ((nullable1 != null)) {
                        name1 = ((string)(nullable1));
                    }
                    else {
                        throw SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((name1 == "u_illust_album")) {
                        Comm.Core.Api.GenericObjects.User.UIllustAlbum.UIllustAlbumObject[] nullable2 = default(Comm.Core.Api.GenericObjects.User.UIllustAlbum.UIllustAlbumObject[]);
                        if ((unpacker.Read() == false)) {
                            throw SerializationExceptions.NewMissingItem(i);
                        }
                        if (((unpacker.IsArrayHeader == false) 
                                    && (unpacker.IsMapHeader == false))) {
                            nullable2 = this._serializer1.UnpackFrom(unpacker);
                        }
                        else {
                            MsgPack.Unpacker subTreeUnpacker1 = default(MsgPack.Unpacker);
                            subTreeUnpacker1 = unpacker.ReadSubtree();
                            try {
                                nullable2 = this._serializer1.UnpackFrom(subTreeUnpacker1);
                            }
                            finally {
                                if ((subTreeUnpacker1 != null)) {
                                    subTreeUnpacker1.Dispose();
                                }
                            }
                        }
                        if ((nullable2 != null)) {
                            result.u_illust_album = ((Comm.Core.Api.GenericObjects.User.UIllustAlbum.UIllustAlbumObject[])(nullable2));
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
    
    /// <summary>
    ///    Messagepack serializer implementation for Comm.Core.Api.Illustalbum.Get.Response.Root.
    /// </summary>
    /// <remarks>
    ///    This class is intended to be used from generated serializer. Do not use this type from application code directly.
    /// </remarks>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_Illustalbum_Get_Response_RootSerializer : MessagePackSerializer<Comm.Core.Api.Illustalbum.Get.Response.Root> {
        
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<Comm.Core.Api.Illustalbum.Get.Response.Main> _serializer1;
        
        private MessagePackSerializer<int> _serializer2;
        
        public Comm_Core_Api_Illustalbum_Get_Response_RootSerializer(SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<Comm.Core.Api.Illustalbum.Get.Response.Main>(schema1);
            MsgPack.Serialization.PolymorphismSchema schema2 = default(MsgPack.Serialization.PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<int>(schema2);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Illustalbum.Get.Response.Root objectTree) {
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
        
        protected override Comm.Core.Api.Illustalbum.Get.Response.Root UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.Illustalbum.Get.Response.Root result = default(Comm.Core.Api.Illustalbum.Get.Response.Root);
            result = new Comm.Core.Api.Illustalbum.Get.Response.Root();
            if (unpacker.IsArrayHeader) {
                int unpacking0 = 0;
                int itemsCount0 = 0;
                itemsCount0 = UnpackHelpers.GetItemsCount(unpacker);
                Comm.Core.Api.Illustalbum.Get.Response.Main nullable0 = default(Comm.Core.Api.Illustalbum.Get.Response.Main);
                if ((unpacking0 < itemsCount0)) {
                    if ((unpacker.Read() == false)) {
                        throw SerializationExceptions.NewMissingItem(0);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false))) {
                        nullable0 = this._serializer1.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker subTreeUnpacker0 = default(MsgPack.Unpacker);
                        subTreeUnpacker0 = unpacker.ReadSubtree();
                        try {
                            nullable0 = this._serializer1.UnpackFrom(subTreeUnpacker0);
                        }
                        finally {
                            if ((subTreeUnpacker0 != null)) {
                                subTreeUnpacker0.Dispose();
                            }
                        }
                    }
                }
                if ((nullable0 != null)) {
                    result.body = ((Comm.Core.Api.Illustalbum.Get.Response.Main)(nullable0));
                }
                unpacking0 = (unpacking0 + 1);
                string nullable1 = default(string);
                if ((unpacking0 < itemsCount0)) {
                    nullable1 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Illustalbum.Get.Response.Root), "System.String dialog_message");
                }
                if ((nullable1 != null)) {
                    result.dialog_message = ((string)(nullable1));
                }
                unpacking0 = (unpacking0 + 1);
                string nullable2 = default(string);
                if ((unpacking0 < itemsCount0)) {
                    nullable2 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Illustalbum.Get.Response.Root), "System.String error_message");
                }
                if ((nullable2 != null)) {
                    result.error_message = ((string)(nullable2));
                }
                unpacking0 = (unpacking0 + 1);
                string nullable3 = default(string);
                if ((unpacking0 < itemsCount0)) {
                    nullable3 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Illustalbum.Get.Response.Root), "System.String exception_file");
                }
                if ((nullable3 != null)) {
                    result.exception_file = ((string)(nullable3));
                }
                unpacking0 = (unpacking0 + 1);
                System.Nullable<int> nullable4 = default(System.Nullable<int>);
                nullable4 = new System.Nullable<int>();
                if ((unpacking0 < itemsCount0)) {
                    nullable4 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Illustalbum.Get.Response.Root), "Int32 exception_line");
                }
                if (nullable4.HasValue) {
                    result.exception_line = ((int)(nullable4.Value));
                }
                unpacking0 = (unpacking0 + 1);
                string nullable5 = default(string);
                if ((unpacking0 < itemsCount0)) {
                    nullable5 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Illustalbum.Get.Response.Root), "System.String execute_date");
                }
                if ((nullable5 != null)) {
                    result.execute_date = ((string)(nullable5));
                }
                unpacking0 = (unpacking0 + 1);
                string nullable6 = default(string);
                if ((unpacking0 < itemsCount0)) {
                    nullable6 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Illustalbum.Get.Response.Root), "System.String reason_phrase");
                }
                if ((nullable6 != null)) {
                    result.reason_phrase = ((string)(nullable6));
                }
                unpacking0 = (unpacking0 + 1);
                System.Nullable<int> nullable7 = default(System.Nullable<int>);
                nullable7 = new System.Nullable<int>();
                if ((unpacking0 < itemsCount0)) {
                    nullable7 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Illustalbum.Get.Response.Root), "Int32 status_code");
                }
                if (nullable7.HasValue) {
                    result.status_code = ((int)(nullable7.Value));
                }
                unpacking0 = (unpacking0 + 1);
            }
            else {
                int itemsCount1 = 0;
                itemsCount1 = UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < itemsCount1); i = (i + 1)) {
                    string name2 = default(string);
                    string nullable9 = default(string);
                    nullable9 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Illustalbum.Get.Response.Root), "MemberName");
                    if ((nullable9 != null)) {
                        name2 = ((string)(nullable9));
                    }
                    else {
                        throw SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((name2 == "status_code")) {
                        System.Nullable<int> nullable10 = default(System.Nullable<int>);
                        nullable10 = new System.Nullable<int>();
                        nullable10 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Illustalbum.Get.Response.Root), "Int32 status_code");
                        if (nullable10.HasValue) {
                            result.status_code = ((int)(nullable10.Value));
                        }
                    }
                    else {
                        if ((name2 == "reason_phrase")) {
                            string nullable11 = default(string);
                            nullable11 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Illustalbum.Get.Response.Root), "System.String reason_phrase");
                            if ((nullable11 != null)) {
                                result.reason_phrase = ((string)(nullable11));
                            }
                        }
                        else {
                            if ((name2 == "execute_date")) {
                                string nullable12 = default(string);
                                nullable12 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Illustalbum.Get.Response.Root), "System.String execute_date");
                                if ((nullable12 != null)) {
                                    result.execute_date = ((string)(nullable12));
                                }
                            }
                            else {
                                if ((name2 == "exception_line")) {
                                    System.Nullable<int> nullable13 = default(System.Nullable<int>);
                                    nullable13 = new System.Nullable<int>();
                                    nullable13 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Illustalbum.Get.Response.Root), "Int32 exception_line");
                                    if (nullable13.HasValue) {
                                        result.exception_line = ((int)(nullable13.Value));
                                    }
                                }
                                else {
                                    if ((name2 == "exception_file")) {
                                        string nullable14 = default(string);
                                        nullable14 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Illustalbum.Get.Response.Root), "System.String exception_file");
                                        if ((nullable14 != null)) {
                                            result.exception_file = ((string)(nullable14));
                                        }
                                    }
                                    else {
                                        if ((name2 == "error_message")) {
                                            string nullable15 = default(string);
                                            nullable15 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Illustalbum.Get.Response.Root), "System.String error_message");
                                            if ((nullable15 != null)) {
                                                result.error_message = ((string)(nullable15));
                                            }
                                        }
                                        else {
                                            if ((name2 == "dialog_message")) {
                                                string nullable16 = default(string);
                                                nullable16 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Illustalbum.Get.Response.Root), "System.String dialog_message");
                                                if ((nullable16 != null)) {
                                                    result.dialog_message = ((string)(nullable16));
                                                }
                                            }
                                            else {
                                                if ((name2 == "body")) {
                                                    Comm.Core.Api.Illustalbum.Get.Response.Main nullable17 = default(Comm.Core.Api.Illustalbum.Get.Response.Main);
                                                    if ((unpacker.Read() == false)) {
                                                        throw SerializationExceptions.NewMissingItem(i);
                                                    }
                                                    if (((unpacker.IsArrayHeader == false) 
                                                                && (unpacker.IsMapHeader == false))) {
                                                        nullable17 = this._serializer1.UnpackFrom(unpacker);
                                                    }
                                                    else {
                                                        MsgPack.Unpacker subTreeUnpacker2 = default(MsgPack.Unpacker);
                                                        subTreeUnpacker2 = unpacker.ReadSubtree();
                                                        try {
                                                            nullable17 = this._serializer1.UnpackFrom(subTreeUnpacker2);
                                                        }
                                                        finally {
                                                            if ((subTreeUnpacker2 != null)) {
                                                                subTreeUnpacker2.Dispose();
                                                            }
                                                        }
                                                    }
                                                    if ((nullable17 != null)) {
                                                        result.body = ((Comm.Core.Api.Illustalbum.Get.Response.Main)(nullable17));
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
    ///    Messagepack serializer implementation for Comm.Core.Api.Illustalbum.Read.Request.Main.
    /// </summary>
    /// <remarks>
    ///    This class is intended to be used from generated serializer. Do not use this type from application code directly.
    /// </remarks>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_Illustalbum_Read_Request_MainSerializer : MessagePackSerializer<Comm.Core.Api.Illustalbum.Read.Request.Main> {
        
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<int[]> _serializer1;
        
        public Comm_Core_Api_Illustalbum_Read_Request_MainSerializer(SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<int[]>(schema1);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Illustalbum.Read.Request.Main objectTree) {
            packer.PackMapHeader(1);
            this._serializer0.PackTo(packer, "illust_album_id_list");
            this._serializer1.PackTo(packer, objectTree.illust_album_id_list);
        }
        
        protected override Comm.Core.Api.Illustalbum.Read.Request.Main UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.Illustalbum.Read.Request.Main result = default(Comm.Core.Api.Illustalbum.Read.Request.Main);
            result = new Comm.Core.Api.Illustalbum.Read.Request.Main();
            if (unpacker.IsArrayHeader) {
                int unpacking0 = 0;
                int itemsCount0 = 0;
                itemsCount0 = UnpackHelpers.GetItemsCount(unpacker);
                int[] nullable0 = default(int[]);
                if ((unpacking0 < itemsCount0)) {
                    if ((unpacker.Read() == false)) {
                        throw SerializationExceptions.NewMissingItem(0);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false))) {
                        nullable0 = this._serializer1.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker subTreeUnpacker0 = default(MsgPack.Unpacker);
                        subTreeUnpacker0 = unpacker.ReadSubtree();
                        try {
                            nullable0 = this._serializer1.UnpackFrom(subTreeUnpacker0);
                        }
                        finally {
                            if ((subTreeUnpacker0 != null)) {
                                subTreeUnpacker0.Dispose();
                            }
                        }
                    }
                }
                if ((nullable0 != null)) {
                    result.illust_album_id_list = ((int[])(nullable0));
                }
                unpacking0 = (unpacking0 + 1);
            }
            else {
                int itemsCount1 = 0;
                itemsCount1 = UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < itemsCount1); i = (i + 1)) {
                    string name1 = default(string);
                    string nullable1 = default(string);
                    nullable1 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Illustalbum.Read.Request.Main), "MemberName");
                    if ((nullable1 != null)) {
                        name1 = ((string)(nullable1));
                    }
                    else {
                        throw SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((name1 == "illust_album_id_list")) {
                        int[] nullable2 = default(int[]);
                        if ((unpacker.Read() == false)) {
                            throw SerializationExceptions.NewMissingItem(i);
                        }
                        if (((unpacker.IsArrayHeader == false) 
                                    && (unpacker.IsMapHeader == false))) {
                            nullable2 = this._serializer1.UnpackFrom(unpacker);
                        }
                        else {
                            MsgPack.Unpacker subTreeUnpacker1 = default(MsgPack.Unpacker);
                            subTreeUnpacker1 = unpacker.ReadSubtree();
                            try {
                                nullable2 = this._serializer1.UnpackFrom(subTreeUnpacker1);
                            }
                            finally {
                                if ((subTreeUnpacker1 != null)) {
                                    subTreeUnpacker1.Dispose();
                                }
                            }
                        }
                        if ((nullable2 != null)) {
                            result.illust_album_id_list = ((int[])(nullable2));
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
    
    /// <summary>
    ///    Messagepack serializer implementation for Comm.Core.Api.Illustalbum.Read.Response.Main.
    /// </summary>
    /// <remarks>
    ///    This class is intended to be used from generated serializer. Do not use this type from application code directly.
    /// </remarks>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_Illustalbum_Read_Response_MainSerializer : MessagePackSerializer<Comm.Core.Api.Illustalbum.Read.Response.Main> {
        
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<Comm.Core.Api.GenericObjects.User.UIllustAlbum.UIllustAlbumObject[]> _serializer1;
        
        public Comm_Core_Api_Illustalbum_Read_Response_MainSerializer(SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<Comm.Core.Api.GenericObjects.User.UIllustAlbum.UIllustAlbumObject[]>(schema1);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Illustalbum.Read.Response.Main objectTree) {
            packer.PackMapHeader(1);
            this._serializer0.PackTo(packer, "u_illust_album");
            this._serializer1.PackTo(packer, objectTree.u_illust_album);
        }
        
        protected override Comm.Core.Api.Illustalbum.Read.Response.Main UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.Illustalbum.Read.Response.Main result = default(Comm.Core.Api.Illustalbum.Read.Response.Main);
            result = new Comm.Core.Api.Illustalbum.Read.Response.Main();
            if (unpacker.IsArrayHeader) {
                int unpacking0 = 0;
                int itemsCount0 = 0;
                itemsCount0 = UnpackHelpers.GetItemsCount(unpacker);
                Comm.Core.Api.GenericObjects.User.UIllustAlbum.UIllustAlbumObject[] nullable0 = default(Comm.Core.Api.GenericObjects.User.UIllustAlbum.UIllustAlbumObject[]);
                if ((unpacking0 < itemsCount0)) {
                    if ((unpacker.Read() == false)) {
                        throw SerializationExceptions.NewMissingItem(0);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false))) {
                        nullable0 = this._serializer1.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker subTreeUnpacker0 = default(MsgPack.Unpacker);
                        subTreeUnpacker0 = unpacker.ReadSubtree();
                        try {
                            nullable0 = this._serializer1.UnpackFrom(subTreeUnpacker0);
                        }
                        finally {
                            if ((subTreeUnpacker0 != null)) {
                                subTreeUnpacker0.Dispose();
                            }
                        }
                    }
                }
                if ((nullable0 != null)) {
                    result.u_illust_album = ((Comm.Core.Api.GenericObjects.User.UIllustAlbum.UIllustAlbumObject[])(nullable0));
                }
                unpacking0 = (unpacking0 + 1);
            }
            else {
                int itemsCount1 = 0;
                itemsCount1 = UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < itemsCount1); i = (i + 1)) {
                    string name1 = default(string);
                    string nullable1 = default(string);
                    nullable1 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Illustalbum.Read.Response.Main), "MemberName");
                    if ((nullable1 != null)) {
                        name1 = ((string)(nullable1));
                    }
                    else {
                        throw SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((name1 == "u_illust_album")) {
                        Comm.Core.Api.GenericObjects.User.UIllustAlbum.UIllustAlbumObject[] nullable2 = default(Comm.Core.Api.GenericObjects.User.UIllustAlbum.UIllustAlbumObject[]);
                        if ((unpacker.Read() == false)) {
                            throw SerializationExceptions.NewMissingItem(i);
                        }
                        if (((unpacker.IsArrayHeader == false) 
                                    && (unpacker.IsMapHeader == false))) {
                            nullable2 = this._serializer1.UnpackFrom(unpacker);
                        }
                        else {
                            MsgPack.Unpacker subTreeUnpacker1 = default(MsgPack.Unpacker);
                            subTreeUnpacker1 = unpacker.ReadSubtree();
                            try {
                                nullable2 = this._serializer1.UnpackFrom(subTreeUnpacker1);
                            }
                            finally {
                                if ((subTreeUnpacker1 != null)) {
                                    subTreeUnpacker1.Dispose();
                                }
                            }
                        }
                        if ((nullable2 != null)) {
                            result.u_illust_album = ((Comm.Core.Api.GenericObjects.User.UIllustAlbum.UIllustAlbumObject[])(nullable2));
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

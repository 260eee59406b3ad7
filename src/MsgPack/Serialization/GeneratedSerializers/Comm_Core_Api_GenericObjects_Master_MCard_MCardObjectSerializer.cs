using System;


namespace MsgPack.Serialization.GeneratedSerializers
{
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Comm_Core_Api_GenericObjects_Master_MCard_MCardObjectSerializer : MessagePackSerializer<Comm.Core.Api.GenericObjects.Master.MCard.MCardObject>
    {
        private MessagePackSerializer<string> _serializer0;
        private MessagePackSerializer<int> _serializer1;
        private MessagePackSerializer<int?> _serializer2;
        private MessagePackSerializer<Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject> _serializer3;
        public Comm_Core_Api_GenericObjects_Master_MCard_MCardObjectSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context)
        {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<int>(schema1);
            MsgPack.Serialization.PolymorphismSchema schema2 = default(MsgPack.Serialization.PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<int?>(schema2);
            MsgPack.Serialization.PolymorphismSchema schema3 = default(MsgPack.Serialization.PolymorphismSchema);
            schema3 = null;
            this._serializer3 = context.GetSerializer<Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject>(schema3);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.GenericObjects.Master.MCard.MCardObject objectTree)
        {
            packer.PackMapHeader(21);
            this._serializer0.PackTo(packer, "action");
            this._serializer1.PackTo(packer, objectTree.action);
            this._serializer0.PackTo(packer, "album_flag");
            this._serializer1.PackTo(packer, objectTree.album_flag);
            this._serializer0.PackTo(packer, "attr_type");
            this._serializer1.PackTo(packer, objectTree.attr_type);
            this._serializer0.PackTo(packer, "backstage_name_id");
            this._serializer1.PackTo(packer, objectTree.backstage_name_id);
            this._serializer0.PackTo(packer, "bloom");
            this._serializer1.PackTo(packer, objectTree.bloom);
            this._serializer0.PackTo(packer, "bloom_group_id");
            this._serializer1.PackTo(packer, objectTree.bloom_group_id);
            this._serializer0.PackTo(packer, "card_id");
            this._serializer1.PackTo(packer, objectTree.card_id);
            this._serializer0.PackTo(packer, "card_name_id");
            this._serializer1.PackTo(packer, objectTree.card_name_id);
            this._serializer0.PackTo(packer, "chara_id");
            this._serializer1.PackTo(packer, objectTree.chara_id);
            this._serializer0.PackTo(packer, "comedy");
            this._serializer1.PackTo(packer, objectTree.comedy);
            this._serializer0.PackTo(packer, "flavor_id");
            this._serializer1.PackTo(packer, objectTree.flavor_id);
            this._serializer0.PackTo(packer, "rarity");
            this._serializer1.PackTo(packer, objectTree.rarity);
            this._serializer0.PackTo(packer, "scout_serif_id");
            this._serializer2.PackTo(packer, objectTree.scout_serif_id);
            this._serializer0.PackTo(packer, "sd_variation_no");
            this._serializer2.PackTo(packer, objectTree.sd_variation_no);
            this._serializer0.PackTo(packer, "serious");
            this._serializer1.PackTo(packer, objectTree.serious);
            this._serializer0.PackTo(packer, "skill_adlib_id");
            this._serializer2.PackTo(packer, objectTree.skill_adlib_id);
            this._serializer0.PackTo(packer, "skill_star_id");
            this._serializer2.PackTo(packer, objectTree.skill_star_id);
            this._serializer0.PackTo(packer, "specialtraining1");
            this._serializer3.PackTo(packer, objectTree.specialtraining1);
            this._serializer0.PackTo(packer, "specialtraining2");
            this._serializer3.PackTo(packer, objectTree.specialtraining2);
            this._serializer0.PackTo(packer, "specialtraining3");
            this._serializer3.PackTo(packer, objectTree.specialtraining3);
            this._serializer0.PackTo(packer, "variation_no");
            this._serializer1.PackTo(packer, objectTree.variation_no);
        }
        
        protected override Comm.Core.Api.GenericObjects.Master.MCard.MCardObject UnpackFromCore(MsgPack.Unpacker unpacker)
        {
            Comm.Core.Api.GenericObjects.Master.MCard.MCardObject result = default(Comm.Core.Api.GenericObjects.Master.MCard.MCardObject);
            result = new Comm.Core.Api.GenericObjects.Master.MCard.MCardObject();
            if (unpacker.IsArrayHeader)
            {
                int nextIndex = 0;
                int nextItemsCount = 0;
                nextItemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                int? nullable4 = default(int?);
                if ((nextIndex < nextItemsCount))
                {
                    nullable4 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MCard.MCardObject), "Int32 action");
                }
                if (nullable4.HasValue)
                {
                    result.action = nullable4.Value;
                }
                nextIndex = (nextIndex + 1);
                int? nullable5 = default(int?);
                if ((nextIndex < nextItemsCount))
                {
                    nullable5 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MCard.MCardObject), "Int32 album_flag");
                }
                if (nullable5.HasValue)
                {
                    result.album_flag = nullable5.Value;
                }
                nextIndex = (nextIndex + 1);
                int? nullable6 = default(int?);
                if ((nextIndex < nextItemsCount))
                {
                    nullable6 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MCard.MCardObject), "Int32 attr_type");
                }
                if (nullable6.HasValue)
                {
                    result.attr_type = nullable6.Value;
                }
                nextIndex = (nextIndex + 1);
                int? nullable7 = default(int?);
                if ((nextIndex < nextItemsCount))
                {
                    nullable7 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MCard.MCardObject), "Int32 backstage_name_id");
                }
                if (nullable7.HasValue)
                {
                    result.backstage_name_id = nullable7.Value;
                }
                nextIndex = (nextIndex + 1);
                int? nullable8 = default(int?);
                if ((nextIndex < nextItemsCount))
                {
                    nullable8 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MCard.MCardObject), "Int32 bloom");
                }
                if (nullable8.HasValue)
                {
                    result.bloom = nullable8.Value;
                }
                nextIndex = (nextIndex + 1);
                int? nullable9 = default(int?);
                if ((nextIndex < nextItemsCount))
                {
                    nullable9 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MCard.MCardObject), "Int32 bloom_group_id");
                }
                if (nullable9.HasValue)
                {
                    result.bloom_group_id = nullable9.Value;
                }
                nextIndex = (nextIndex + 1);
                int? nullable10 = default(int?);
                if ((nextIndex < nextItemsCount))
                {
                    nullable10 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MCard.MCardObject), "Int32 card_id");
                }
                if (nullable10.HasValue)
                {
                    result.card_id = nullable10.Value;
                }
                nextIndex = (nextIndex + 1);
                int? nullable11 = default(int?);
                if ((nextIndex < nextItemsCount))
                {
                    nullable11 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MCard.MCardObject), "Int32 card_name_id");
                }
                if (nullable11.HasValue)
                {
                    result.card_name_id = nullable11.Value;
                }
                nextIndex = (nextIndex + 1);
                int? nullable12 = default(int?);
                if ((nextIndex < nextItemsCount))
                {
                    nullable12 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MCard.MCardObject), "Int32 chara_id");
                }
                if (nullable12.HasValue)
                {
                    result.chara_id = nullable12.Value;
                }
                nextIndex = (nextIndex + 1);
                int? nullable13 = default(int?);
                if ((nextIndex < nextItemsCount))
                {
                    nullable13 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MCard.MCardObject), "Int32 comedy");
                }
                if (nullable13.HasValue)
                {
                    result.comedy = nullable13.Value;
                }
                nextIndex = (nextIndex + 1);
                int? nullable14 = default(int?);
                if ((nextIndex < nextItemsCount))
                {
                    nullable14 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MCard.MCardObject), "Int32 flavor_id");
                }
                if (nullable14.HasValue)
                {
                    result.flavor_id = nullable14.Value;
                }
                nextIndex = (nextIndex + 1);
                int? nullable15 = default(int?);
                if ((nextIndex < nextItemsCount))
                {
                    nullable15 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MCard.MCardObject), "Int32 rarity");
                }
                if (nullable15.HasValue)
                {
                    result.rarity = nullable15.Value;
                }
                nextIndex = (nextIndex + 1);
                int? nullable16 = default(int?);
                if ((nextIndex < nextItemsCount))
                {
                    nullable16 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MCard.MCardObject), "System.Nullable`1[System.Int32] scout_serif_id");
                }
                if (nullable16.HasValue)
                {
                    result.scout_serif_id = nullable16;
                }
                nextIndex = (nextIndex + 1);
                int? nullable17 = default(int?);
                if ((nextIndex < nextItemsCount))
                {
                    nullable17 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MCard.MCardObject), "System.Nullable`1[System.Int32] sd_variation_no");
                }
                if (nullable17.HasValue)
                {
                    result.sd_variation_no = nullable17;
                }
                nextIndex = (nextIndex + 1);
                int? nullable18 = default(int?);
                if ((nextIndex < nextItemsCount))
                {
                    nullable18 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MCard.MCardObject), "Int32 serious");
                }
                if (nullable18.HasValue)
                {
                    result.serious = nullable18.Value;
                }
                nextIndex = (nextIndex + 1);
                int? nullable19 = default(int?);
                if ((nextIndex < nextItemsCount))
                {
                    nullable19 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MCard.MCardObject), "System.Nullable`1[System.Int32] skill_adlib_id");
                }
                if (nullable19.HasValue)
                {
                    result.skill_adlib_id = nullable19;
                }
                nextIndex = (nextIndex + 1);
                int? nullable20 = default(int?);
                if ((nextIndex < nextItemsCount))
                {
                    nullable20 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MCard.MCardObject), "System.Nullable`1[System.Int32] skill_star_id");
                }
                if (nullable20.HasValue)
                {
                    result.skill_star_id = nullable20;
                }
                nextIndex = (nextIndex + 1);
                Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject nullable21 = default(Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject);
                if ((nextIndex < nextItemsCount))
                {
                    // read root object as map
                    if ((unpacker.Read() == false))
                    {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(17);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false)))
                    {
                        nullable21 = this._serializer3.UnpackFrom(unpacker);
                    }
                    else
                    {
                        MsgPack.Unpacker objectUnpacker = default(MsgPack.Unpacker);
                        objectUnpacker = unpacker.ReadSubtree();
                        try
                        {
                            nullable21 = this._serializer3.UnpackFrom(objectUnpacker);
                        }
                        finally
                        {
                            if ((objectUnpacker != null))
                            {
                                objectUnpacker.Dispose();
                            }
                        }
                    }
                }
                if ((nullable21 != null))
                {
                    result.specialtraining1 = nullable21;
                }
                nextIndex = (nextIndex + 1);
                Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject nullable22 = default(Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject);
                if ((nextIndex < nextItemsCount))
                {
                    // read root object as map
                    if ((unpacker.Read() == false))
                    {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(18);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false)))
                    {
                        nullable22 = this._serializer3.UnpackFrom(unpacker);
                    }
                    else
                    {
                        MsgPack.Unpacker objectUnpacker0 = default(MsgPack.Unpacker);
                        objectUnpacker0 = unpacker.ReadSubtree();
                        try
                        {
                            nullable22 = this._serializer3.UnpackFrom(objectUnpacker0);
                        }
                        finally
                        {
                            if ((objectUnpacker0 != null))
                            {
                                objectUnpacker0.Dispose();
                            }
                        }
                    }
                }
                if ((nullable22 != null))
                {
                    result.specialtraining2 = nullable22;
                }
                nextIndex = (nextIndex + 1);
                Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject nullable23 = default(Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject);
                if ((nextIndex < nextItemsCount))
                {
                    // read root object as map
                    if ((unpacker.Read() == false))
                    {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(19);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false)))
                    {
                        nullable23 = this._serializer3.UnpackFrom(unpacker);
                    }
                    else
                    {
                        MsgPack.Unpacker objectUnpacker1 = default(MsgPack.Unpacker);
                        objectUnpacker1 = unpacker.ReadSubtree();
                        try
                        {
                            nullable23 = this._serializer3.UnpackFrom(objectUnpacker1);
                        }
                        finally
                        {
                            if ((objectUnpacker1 != null))
                            {
                                objectUnpacker1.Dispose();
                            }
                        }
                    }
                }
                if ((nullable23 != null))
                {
                    result.specialtraining3 = nullable23;
                }
                nextIndex = (nextIndex + 1);
                int? nullable24 = default(int?);
                if ((nextIndex < nextItemsCount))
                {
                    nullable24 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MCard.MCardObject), "Int32 variation_no");
                }
                if (nullable24.HasValue)
                {
                    result.variation_no = nullable24.Value;
                }
                nextIndex = (nextIndex + 1);
            }
            else
            {
                int itemsCount = 0;
                itemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < itemsCount); i = (i + 1))
                {
                    string memberName = null;
                    string nullable25 = null;
                    nullable25 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MCard.MCardObject), "MemberName");
                    if ((nullable25 != null))
                    {
                        memberName = nullable25;
                    }
                    else
                    {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((memberName == "variation_no"))
                    {
                        int? nullable26 = default(int?);
                        nullable26 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MCard.MCardObject), "Int32 variation_no");
                        if (nullable26.HasValue)
                        {
                            result.variation_no = nullable26.Value;
                        }
                    }
                    else
                    {
                        if ((memberName == "specialtraining3"))
                        {
                            Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject nullable27 = default(Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject);
                            // read root object as map
                            if ((unpacker.Read() == false))
                            {
                                throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                            }
                            if (((unpacker.IsArrayHeader == false) 
                                        && (unpacker.IsMapHeader == false)))
                            {
                                nullable27 = this._serializer3.UnpackFrom(unpacker);
                            }
                            else
                            {
                                MsgPack.Unpacker objectUnpacker2 = default(MsgPack.Unpacker);
                                objectUnpacker2 = unpacker.ReadSubtree();
                                try
                                {
                                    nullable27 = this._serializer3.UnpackFrom(objectUnpacker2);
                                }
                                finally
                                {
                                    if ((objectUnpacker2 != null))
                                    {
                                        objectUnpacker2.Dispose();
                                    }
                                }
                            }
                            if ((nullable27 != null))
                            {
                                result.specialtraining3 = nullable27;
                            }
                        }
                        else
                        {
                            if ((memberName == "specialtraining2"))
                            {
                                Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject nullable28 = default(Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject);
                                // read root object as map
                                if ((unpacker.Read() == false))
                                {
                                    throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                                }
                                if (((unpacker.IsArrayHeader == false) 
                                            && (unpacker.IsMapHeader == false)))
                                {
                                    nullable28 = this._serializer3.UnpackFrom(unpacker);
                                }
                                else
                                {
                                    MsgPack.Unpacker objectUnpacker3 = default(MsgPack.Unpacker);
                                    objectUnpacker3 = unpacker.ReadSubtree();
                                    try
                                    {
                                        nullable28 = this._serializer3.UnpackFrom(objectUnpacker3);
                                    }
                                    finally
                                    {
                                        if ((objectUnpacker3 != null))
                                        {
                                            objectUnpacker3.Dispose();
                                        }
                                    }
                                }
                                if ((nullable28 != null))
                                {
                                    result.specialtraining2 = nullable28;
                                }
                            }
                            else
                            {
                                if ((memberName == "specialtraining1"))
                                {
                                    Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject nullable29 = default(Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject);
                                    // read root object as map
                                    if ((unpacker.Read() == false))
                                    {
                                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                                    }
                                    if (((unpacker.IsArrayHeader == false) 
                                                && (unpacker.IsMapHeader == false)))
                                    {
                                        nullable29 = this._serializer3.UnpackFrom(unpacker);
                                    }
                                    else
                                    {
                                        MsgPack.Unpacker objectUnpacker4 = default(MsgPack.Unpacker);
                                        objectUnpacker4 = unpacker.ReadSubtree();
                                        try
                                        {
                                            nullable29 = this._serializer3.UnpackFrom(objectUnpacker4);
                                        }
                                        finally
                                        {
                                            if ((objectUnpacker4 != null))
                                            {
                                                objectUnpacker4.Dispose();
                                            }
                                        }
                                    }
                                    if ((nullable29 != null))
                                    {
                                        result.specialtraining1 = nullable29;
                                    }
                                }
                                else
                                {
                                    if ((memberName == "skill_star_id"))
                                    {
                                        int? nullable30 = default(int?);
                                        nullable30 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MCard.MCardObject), "System.Nullable`1[System.Int32] skill_star_id");
                                        if (nullable30.HasValue)
                                        {
                                            result.skill_star_id = nullable30;
                                        }
                                    }
                                    else
                                    {
                                        if ((memberName == "skill_adlib_id"))
                                        {
                                            int? nullable31 = default(int?);
                                            nullable31 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MCard.MCardObject), "System.Nullable`1[System.Int32] skill_adlib_id");
                                            if (nullable31.HasValue)
                                            {
                                                result.skill_adlib_id = nullable31;
                                            }
                                        }
                                        else
                                        {
                                            if ((memberName == "serious"))
                                            {
                                                int? nullable32 = default(int?);
                                                nullable32 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MCard.MCardObject), "Int32 serious");
                                                if (nullable32.HasValue)
                                                {
                                                    result.serious = nullable32.Value;
                                                }
                                            }
                                            else
                                            {
                                                if ((memberName == "sd_variation_no"))
                                                {
                                                    int? nullable33 = default(int?);
                                                    nullable33 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MCard.MCardObject), "System.Nullable`1[System.Int32] sd_variation_no");
                                                    if (nullable33.HasValue)
                                                    {
                                                        result.sd_variation_no = nullable33;
                                                    }
                                                }
                                                else
                                                {
                                                    if ((memberName == "scout_serif_id"))
                                                    {
                                                        int? nullable34 = default(int?);
                                                        nullable34 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MCard.MCardObject), "System.Nullable`1[System.Int32] scout_serif_id");
                                                        if (nullable34.HasValue)
                                                        {
                                                            result.scout_serif_id = nullable34;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        if ((memberName == "rarity"))
                                                        {
                                                            int? nullable35 = default(int?);
                                                            nullable35 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MCard.MCardObject), "Int32 rarity");
                                                            if (nullable35.HasValue)
                                                            {
                                                                result.rarity = nullable35.Value;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            if ((memberName == "flavor_id"))
                                                            {
                                                                int? nullable36 = default(int?);
                                                                nullable36 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MCard.MCardObject), "Int32 flavor_id");
                                                                if (nullable36.HasValue)
                                                                {
                                                                    result.flavor_id = nullable36.Value;
                                                                }
                                                            }
                                                            else
                                                            {
                                                                if ((memberName == "comedy"))
                                                                {
                                                                    int? nullable37 = default(int?);
                                                                    nullable37 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MCard.MCardObject), "Int32 comedy");
                                                                    if (nullable37.HasValue)
                                                                    {
                                                                        result.comedy = nullable37.Value;
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    if ((memberName == "chara_id"))
                                                                    {
                                                                        int? nullable38 = default(int?);
                                                                        nullable38 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MCard.MCardObject), "Int32 chara_id");
                                                                        if (nullable38.HasValue)
                                                                        {
                                                                            result.chara_id = nullable38.Value;
                                                                        }
                                                                    }
                                                                    else
                                                                    {
                                                                        if ((memberName == "card_name_id"))
                                                                        {
                                                                            int? nullable39 = default(int?);
                                                                            nullable39 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MCard.MCardObject), "Int32 card_name_id");
                                                                            if (nullable39.HasValue)
                                                                            {
                                                                                result.card_name_id = nullable39.Value;
                                                                            }
                                                                        }
                                                                        else
                                                                        {
                                                                            if ((memberName == "card_id"))
                                                                            {
                                                                                int? nullable40 = default(int?);
                                                                                nullable40 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MCard.MCardObject), "Int32 card_id");
                                                                                if (nullable40.HasValue)
                                                                                {
                                                                                    result.card_id = nullable40.Value;
                                                                                }
                                                                            }
                                                                            else
                                                                            {
                                                                                if ((memberName == "bloom_group_id"))
                                                                                {
                                                                                    int? nullable41 = default(int?);
                                                                                    nullable41 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MCard.MCardObject), "Int32 bloom_group_id");
                                                                                    if (nullable41.HasValue)
                                                                                    {
                                                                                        result.bloom_group_id = nullable41.Value;
                                                                                    }
                                                                                }
                                                                                else
                                                                                {
                                                                                    if ((memberName == "bloom"))
                                                                                    {
                                                                                        int? nullable42 = default(int?);
                                                                                        nullable42 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MCard.MCardObject), "Int32 bloom");
                                                                                        if (nullable42.HasValue)
                                                                                        {
                                                                                            result.bloom = nullable42.Value;
                                                                                        }
                                                                                    }
                                                                                    else
                                                                                    {
                                                                                        if ((memberName == "backstage_name_id"))
                                                                                        {
                                                                                            int? nullable43 = default(int?);
                                                                                            nullable43 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MCard.MCardObject), "Int32 backstage_name_id");
                                                                                            if (nullable43.HasValue)
                                                                                            {
                                                                                                result.backstage_name_id = nullable43.Value;
                                                                                            }
                                                                                        }
                                                                                        else
                                                                                        {
                                                                                            if ((memberName == "attr_type"))
                                                                                            {
                                                                                                int? nullable44 = default(int?);
                                                                                                nullable44 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MCard.MCardObject), "Int32 attr_type");
                                                                                                if (nullable44.HasValue)
                                                                                                {
                                                                                                    result.attr_type = nullable44.Value;
                                                                                                }
                                                                                            }
                                                                                            else
                                                                                            {
                                                                                                if ((memberName == "album_flag"))
                                                                                                {
                                                                                                    int? nullable45 = default(int?);
                                                                                                    nullable45 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MCard.MCardObject), "Int32 album_flag");
                                                                                                    if (nullable45.HasValue)
                                                                                                    {
                                                                                                        result.album_flag = nullable45.Value;
                                                                                                    }
                                                                                                }
                                                                                                else
                                                                                                {
                                                                                                    if ((memberName == "action"))
                                                                                                    {
                                                                                                        int? nullable46 = default(int?);
                                                                                                        nullable46 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MCard.MCardObject), "Int32 action");
                                                                                                        if (nullable46.HasValue)
                                                                                                        {
                                                                                                            result.action = nullable46.Value;
                                                                                                        }
                                                                                                    }
                                                                                                    else
                                                                                                    {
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
            }
            return result;
        }
        
        private static T __Conditional<T>(bool condition, T whenTrue, T whenFalse)
        {
            if (condition)
            {
                return whenTrue;
            }
            else
            {
                return whenFalse;
            }
        }
    }
}

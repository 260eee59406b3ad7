using Comm.Core.Api.GenericObjects.Others.ItemSaveInfo;
using Comm.Core.Api.Mypage.Mypage.Response.MLoginbonus;
using Comm.Core.Api.Mypage.Mypage.Response.MLoginbonusJust;
using Comm.Core.Api.Mypage.Mypage.Response.MLoginbonusLimited;
using Comm.Core.Api.Mypage.Mypage.Response.MLoginbonusRookie;
using Comm.Core.Api.Mypage.Mypage.Response.ULoginbonus;
using Comm.Core.Api.Mypage.Mypage.Response.ULoginbonusJust;
using Comm.Core.Api.Mypage.Mypage.Response.ULoginbonusLimited;
using Comm.Core.Api.Mypage.Mypage.Response.ULoginbonusRookie;
using MsgPack;
using MsgPack.Serialization;
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;

namespace MsgPack.Serialization.GeneratedSerializers
{
    /// <summary>
    /// MessagePack serializer implementation for <see cref="global::Comm.Core.Api.Mypage.Mypage.Response.Main"/>.
    /// </summary>
    [GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_Mypage_Mypage_Response_MainSerializer : global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.Mypage.Mypage.Response.Main>
    {
        
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<int> _serializer1;
        
        private MessagePackSerializer<ItemSaveInfoObject> _serializer2;
        
        private MessagePackSerializer<MLoginbonusObject[]> _serializer3;
        
        private MessagePackSerializer<MLoginbonusJustObject[]> _serializer4;
        
        private MessagePackSerializer<MLoginbonusLimitedObject[]> _serializer5;
        
        private MessagePackSerializer<MLoginbonusRookieObject[]> _serializer6;
        
        private MessagePackSerializer<uint> _serializer7;
        
        private MessagePackSerializer<ULoginbonusObject> _serializer8;
        
        private MessagePackSerializer<ULoginbonusJustObject> _serializer9;
        
        private MessagePackSerializer<ULoginbonusLimitedObject[]> _serializer10;
        
        private MessagePackSerializer<ULoginbonusRookieObject> _serializer11;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Comm_Core_Api_Mypage_Mypage_Response_MainSerializer"/> class.
        /// </summary>
        /// <param name="context">The serialization context.</param>
        public Comm_Core_Api_Mypage_Mypage_Response_MainSerializer(global::MsgPack.Serialization.SerializationContext context) : 
                base(context)
        {
            global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            global::MsgPack.Serialization.PolymorphismSchema schema1 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<int>(schema1);
            global::MsgPack.Serialization.PolymorphismSchema schema2 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<ItemSaveInfoObject>(schema2);
            global::MsgPack.Serialization.PolymorphismSchema schema3 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema3 = null;
            this._serializer3 = context.GetSerializer<MLoginbonusObject[]>(schema3);
            global::MsgPack.Serialization.PolymorphismSchema schema4 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema4 = null;
            this._serializer4 = context.GetSerializer<MLoginbonusJustObject[]>(schema4);
            global::MsgPack.Serialization.PolymorphismSchema schema5 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema5 = null;
            this._serializer5 = context.GetSerializer<MLoginbonusLimitedObject[]>(schema5);
            global::MsgPack.Serialization.PolymorphismSchema schema6 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema6 = null;
            this._serializer6 = context.GetSerializer<MLoginbonusRookieObject[]>(schema6);
            global::MsgPack.Serialization.PolymorphismSchema schema7 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema7 = null;
            this._serializer7 = context.GetSerializer<uint>(schema7);
            global::MsgPack.Serialization.PolymorphismSchema schema8 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema8 = null;
            this._serializer8 = context.GetSerializer<ULoginbonusObject>(schema8);
            global::MsgPack.Serialization.PolymorphismSchema schema9 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema9 = null;
            this._serializer9 = context.GetSerializer<ULoginbonusJustObject>(schema9);
            global::MsgPack.Serialization.PolymorphismSchema schema10 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema10 = null;
            this._serializer10 = context.GetSerializer<ULoginbonusLimitedObject[]>(schema10);
            global::MsgPack.Serialization.PolymorphismSchema schema11 = default(global::MsgPack.Serialization.PolymorphismSchema);
            schema11 = null;
            this._serializer11 = context.GetSerializer<ULoginbonusRookieObject>(schema11);
        }
        
        /// <summary>
        /// Serializes the specified object into the specified packer core implementation.
        /// </summary>
        /// <param name="packer">The packer.</param>
        /// <param name="objectTree">The target object to serialize.</param>
        protected override void PackToCore(global::MsgPack.Packer packer, global::Comm.Core.Api.Mypage.Mypage.Response.Main objectTree)
        {
            packer.PackMapHeader(16);
            this._serializer0.PackTo(packer, "box_alert_flag");
            this._serializer1.PackTo(packer, objectTree.box_alert_flag);
            this._serializer0.PackTo(packer, "diamond_alert_flag");
            this._serializer1.PackTo(packer, objectTree.diamond_alert_flag);
            this._serializer0.PackTo(packer, "friend_flower_count");
            this._serializer1.PackTo(packer, objectTree.friend_flower_count);
            this._serializer0.PackTo(packer, "friend_support_count");
            this._serializer1.PackTo(packer, objectTree.friend_support_count);
            this._serializer0.PackTo(packer, "item_save_info");
            this._serializer2.PackTo(packer, objectTree.item_save_info);
            this._serializer0.PackTo(packer, "m_loginbonus");
            this._serializer3.PackTo(packer, objectTree.m_loginbonus);
            this._serializer0.PackTo(packer, "m_loginbonus_just");
            this._serializer4.PackTo(packer, objectTree.m_loginbonus_just);
            this._serializer0.PackTo(packer, "m_loginbonus_limited");
            this._serializer5.PackTo(packer, objectTree.m_loginbonus_limited);
            this._serializer0.PackTo(packer, "m_loginbonus_rookie");
            this._serializer6.PackTo(packer, objectTree.m_loginbonus_rookie);
            this._serializer0.PackTo(packer, "product_alreadyBuy");
            this._serializer0.PackTo(packer, objectTree.product_alreadyBuy);
            this._serializer0.PackTo(packer, "product_hide");
            this._serializer0.PackTo(packer, objectTree.product_hide);
            this._serializer0.PackTo(packer, "total_friend_point");
            this._serializer7.PackTo(packer, objectTree.total_friend_point);
            this._serializer0.PackTo(packer, "u_loginbonus");
            this._serializer8.PackTo(packer, objectTree.u_loginbonus);
            this._serializer0.PackTo(packer, "u_loginbonus_just");
            this._serializer9.PackTo(packer, objectTree.u_loginbonus_just);
            this._serializer0.PackTo(packer, "u_loginbonus_limited");
            this._serializer10.PackTo(packer, objectTree.u_loginbonus_limited);
            this._serializer0.PackTo(packer, "u_loginbonus_rookie");
            this._serializer11.PackTo(packer, objectTree.u_loginbonus_rookie);
        }
        
        /// <summary>
        /// Deserialize object from current position stream of the specified Unpacker.
        /// </summary>
        /// <param name="unpacker">Unpacker which stream should contains serialized object data to deserialize.</param>
        /// <returns>
        /// Deserialized object.
        /// </returns>
        protected override global::Comm.Core.Api.Mypage.Mypage.Response.Main UnpackFromCore(global::MsgPack.Unpacker unpacker)
        {
            global::Comm.Core.Api.Mypage.Mypage.Response.Main result = default(global::Comm.Core.Api.Mypage.Mypage.Response.Main);
            result = new global::Comm.Core.Api.Mypage.Mypage.Response.Main();
            if (unpacker.IsArrayHeader)
            {
                int itemsCount = default(int);
                itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                global::System.Nullable<int> nullableInt322 = default(global::System.Nullable<int>);
                nullableInt322 = default(global::System.Nullable<int>);
                if ((0 < itemsCount))
                {
                       nullableInt322 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Mypage.Mypage.Response.Main), "Int32 box_alert_flag");
                }
                if ((nullableInt322 != null))
                {
                    result.box_alert_flag = nullableInt322.Value;
                }
                global::System.Nullable<int> nullableInt324 = default(global::System.Nullable<int>);
                nullableInt324 = default(global::System.Nullable<int>);
                if ((1 < itemsCount))
                {
                       nullableInt324 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Mypage.Mypage.Response.Main), "Int32 diamond_alert_flag");
                }
                if ((nullableInt324 != null))
                {
                    result.diamond_alert_flag = nullableInt324.Value;
                }
                global::System.Nullable<int> nullableInt326 = default(global::System.Nullable<int>);
                nullableInt326 = default(global::System.Nullable<int>);
                if ((2 < itemsCount))
                {
                       nullableInt326 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Mypage.Mypage.Response.Main), "Int32 friend_flower_count");
                }
                if ((nullableInt326 != null))
                {
                    result.friend_flower_count = nullableInt326.Value;
                }
                global::System.Nullable<int> nullableInt328 = default(global::System.Nullable<int>);
                nullableInt328 = default(global::System.Nullable<int>);
                if ((3 < itemsCount))
                {
                       nullableInt328 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Mypage.Mypage.Response.Main), "Int32 friend_support_count");
                }
                if ((nullableInt328 != null))
                {
                    result.friend_support_count = nullableInt328.Value;
                }
                ItemSaveInfoObject objectResult0 = default(ItemSaveInfoObject);
                if ((4 < itemsCount))
                {
                       if ((unpacker.Read() == false))
                       {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(4);
                       }
                       if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) == false))
                       {
                        objectResult0 = this._serializer2.UnpackFrom(unpacker);
                       }
                       else
                       {
                        global::MsgPack.Unpacker disposable0 = default(global::MsgPack.Unpacker);
                        disposable0 = unpacker.ReadSubtree();
                        try
                        {
                         objectResult0 = this._serializer2.UnpackFrom(disposable0);
                        }
                        finally
                        {
                         if ((disposable0 != null))
                         {
                          disposable0.Dispose();
                         }
                        }
                       }
                }
                if ((objectResult0 != null))
                {
                    result.item_save_info = objectResult0;
                }
                MLoginbonusObject[] objectResult1 = default(MLoginbonusObject[]);
                if ((5 < itemsCount))
                {
                       if ((unpacker.Read() == false))
                       {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(5);
                       }
                       if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) == false))
                       {
                        objectResult1 = this._serializer3.UnpackFrom(unpacker);
                       }
                       else
                       {
                        global::MsgPack.Unpacker disposable1 = default(global::MsgPack.Unpacker);
                        disposable1 = unpacker.ReadSubtree();
                        try
                        {
                         objectResult1 = this._serializer3.UnpackFrom(disposable1);
                        }
                        finally
                        {
                         if ((disposable1 != null))
                         {
                          disposable1.Dispose();
                         }
                        }
                       }
                }
                if ((objectResult1 != null))
                {
                    result.m_loginbonus = objectResult1;
                }
                MLoginbonusJustObject[] objectResult2 = default(MLoginbonusJustObject[]);
                if ((6 < itemsCount))
                {
                       if ((unpacker.Read() == false))
                       {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(6);
                       }
                       if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) == false))
                       {
                        objectResult2 = this._serializer4.UnpackFrom(unpacker);
                       }
                       else
                       {
                        global::MsgPack.Unpacker disposable2 = default(global::MsgPack.Unpacker);
                        disposable2 = unpacker.ReadSubtree();
                        try
                        {
                         objectResult2 = this._serializer4.UnpackFrom(disposable2);
                        }
                        finally
                        {
                         if ((disposable2 != null))
                         {
                          disposable2.Dispose();
                         }
                        }
                       }
                }
                if ((objectResult2 != null))
                {
                    result.m_loginbonus_just = objectResult2;
                }
                MLoginbonusLimitedObject[] objectResult3 = default(MLoginbonusLimitedObject[]);
                if ((7 < itemsCount))
                {
                       if ((unpacker.Read() == false))
                       {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(7);
                       }
                       if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) == false))
                       {
                        objectResult3 = this._serializer5.UnpackFrom(unpacker);
                       }
                       else
                       {
                        global::MsgPack.Unpacker disposable3 = default(global::MsgPack.Unpacker);
                        disposable3 = unpacker.ReadSubtree();
                        try
                        {
                         objectResult3 = this._serializer5.UnpackFrom(disposable3);
                        }
                        finally
                        {
                         if ((disposable3 != null))
                         {
                          disposable3.Dispose();
                         }
                        }
                       }
                }
                if ((objectResult3 != null))
                {
                    result.m_loginbonus_limited = objectResult3;
                }
                MLoginbonusRookieObject[] objectResult4 = default(MLoginbonusRookieObject[]);
                if ((8 < itemsCount))
                {
                       if ((unpacker.Read() == false))
                       {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(8);
                       }
                       if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) == false))
                       {
                        objectResult4 = this._serializer6.UnpackFrom(unpacker);
                       }
                       else
                       {
                        global::MsgPack.Unpacker disposable4 = default(global::MsgPack.Unpacker);
                        disposable4 = unpacker.ReadSubtree();
                        try
                        {
                         objectResult4 = this._serializer6.UnpackFrom(disposable4);
                        }
                        finally
                        {
                         if ((disposable4 != null))
                         {
                          disposable4.Dispose();
                         }
                        }
                       }
                }
                if ((objectResult4 != null))
                {
                    result.m_loginbonus_rookie = objectResult4;
                }
                string stringResult0 = default(string);
                if ((9 < itemsCount))
                {
                       stringResult0 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Mypage.Mypage.Response.Main), "System.String product_alreadyBuy");
                }
                if ((stringResult0 != null))
                {
                    result.product_alreadyBuy = stringResult0;
                }
                string stringResult1 = default(string);
                if ((10 < itemsCount))
                {
                       stringResult1 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Mypage.Mypage.Response.Main), "System.String product_hide");
                }
                if ((stringResult1 != null))
                {
                    result.product_hide = stringResult1;
                }
                global::System.Nullable<uint> nullableUInt322 = default(global::System.Nullable<uint>);
                nullableUInt322 = default(global::System.Nullable<uint>);
                if ((11 < itemsCount))
                {
                       nullableUInt322 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Comm.Core.Api.Mypage.Mypage.Response.Main), "UInt32 total_friend_point");
                }
                if ((nullableUInt322 != null))
                {
                    result.total_friend_point = nullableUInt322.Value;
                }
                ULoginbonusObject objectResult5 = default(ULoginbonusObject);
                if ((12 < itemsCount))
                {
                       if ((unpacker.Read() == false))
                       {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(12);
                       }
                       if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) == false))
                       {
                        objectResult5 = this._serializer8.UnpackFrom(unpacker);
                       }
                       else
                       {
                        global::MsgPack.Unpacker disposable5 = default(global::MsgPack.Unpacker);
                        disposable5 = unpacker.ReadSubtree();
                        try
                        {
                         objectResult5 = this._serializer8.UnpackFrom(disposable5);
                        }
                        finally
                        {
                         if ((disposable5 != null))
                         {
                          disposable5.Dispose();
                         }
                        }
                       }
                }
                if ((objectResult5 != null))
                {
                    result.u_loginbonus = objectResult5;
                }
                ULoginbonusJustObject objectResult6 = default(ULoginbonusJustObject);
                if ((13 < itemsCount))
                {
                       if ((unpacker.Read() == false))
                       {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(13);
                       }
                       if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) == false))
                       {
                        objectResult6 = this._serializer9.UnpackFrom(unpacker);
                       }
                       else
                       {
                        global::MsgPack.Unpacker disposable6 = default(global::MsgPack.Unpacker);
                        disposable6 = unpacker.ReadSubtree();
                        try
                        {
                         objectResult6 = this._serializer9.UnpackFrom(disposable6);
                        }
                        finally
                        {
                         if ((disposable6 != null))
                         {
                          disposable6.Dispose();
                         }
                        }
                       }
                }
                if ((objectResult6 != null))
                {
                    result.u_loginbonus_just = objectResult6;
                }
                ULoginbonusLimitedObject[] objectResult7 = default(ULoginbonusLimitedObject[]);
                if ((14 < itemsCount))
                {
                       if ((unpacker.Read() == false))
                       {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(14);
                       }
                       if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) == false))
                       {
                        objectResult7 = this._serializer10.UnpackFrom(unpacker);
                       }
                       else
                       {
                        global::MsgPack.Unpacker disposable7 = default(global::MsgPack.Unpacker);
                        disposable7 = unpacker.ReadSubtree();
                        try
                        {
                         objectResult7 = this._serializer10.UnpackFrom(disposable7);
                        }
                        finally
                        {
                         if ((disposable7 != null))
                         {
                          disposable7.Dispose();
                         }
                        }
                       }
                }
                if ((objectResult7 != null))
                {
                    result.u_loginbonus_limited = objectResult7;
                }
                ULoginbonusRookieObject objectResult8 = default(ULoginbonusRookieObject);
                if ((15 < itemsCount))
                {
                       if ((unpacker.Read() == false))
                       {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(15);
                       }
                       if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) == false))
                       {
                        objectResult8 = this._serializer11.UnpackFrom(unpacker);
                       }
                       else
                       {
                        global::MsgPack.Unpacker disposable8 = default(global::MsgPack.Unpacker);
                        disposable8 = unpacker.ReadSubtree();
                        try
                        {
                         objectResult8 = this._serializer11.UnpackFrom(disposable8);
                        }
                        finally
                        {
                         if ((disposable8 != null))
                         {
                          disposable8.Dispose();
                         }
                        }
                       }
                }
                if ((objectResult8 != null))
                {
                    result.u_loginbonus_rookie = objectResult8;
                }
            }
            else
            {
                int itemsCount0 = default(int);
                itemsCount0 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (
                int itemIndex = 0; (itemIndex < itemsCount0); 
                itemIndex = (itemIndex + 1))
                {
                    string local = default(string);
                    string stringResult2 = default(string);
                    stringResult2 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Mypage.Mypage.Response.Main), "MemberName");
                    if ((stringResult2 != null))
                    {
                        local = stringResult2;
                    }
                    else
                    {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((local == "u_loginbonus_rookie"))
                    {
                        ULoginbonusRookieObject objectResult10 = default(ULoginbonusRookieObject);
                        if ((unpacker.Read() == false))
                        {
                            throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(itemIndex);
                        }
                        if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) == false))
                        {
                            objectResult10 = this._serializer11.UnpackFrom(unpacker);
                        }
                        else
                        {
                            global::MsgPack.Unpacker disposable10 = default(global::MsgPack.Unpacker);
                            disposable10 = unpacker.ReadSubtree();
                            try
                            {
                                objectResult10 = this._serializer11.UnpackFrom(disposable10);
                            }
                            finally
                            {
                                if ((disposable10 != null))
                                {
                                    disposable10.Dispose();
                                }
                            }
                        }
                        if ((objectResult10 != null))
                        {
                            result.u_loginbonus_rookie = objectResult10;
                        }
                    }
                    else
                    {
                        if ((local == "u_loginbonus_limited"))
                        {
                            ULoginbonusLimitedObject[] objectResult11 = default(ULoginbonusLimitedObject[]);
                            if ((unpacker.Read() == false))
                            {
                                throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(itemIndex);
                            }
                            if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) == false))
                            {
                                objectResult11 = this._serializer10.UnpackFrom(unpacker);
                            }
                            else
                            {
                                global::MsgPack.Unpacker disposable11 = default(global::MsgPack.Unpacker);
                                disposable11 = unpacker.ReadSubtree();
                                try
                                {
                                    objectResult11 = this._serializer10.UnpackFrom(disposable11);
                                }
                                finally
                                {
                                    if ((disposable11 != null))
                                    {
                                        disposable11.Dispose();
                                    }
                                }
                            }
                            if ((objectResult11 != null))
                            {
                                result.u_loginbonus_limited = objectResult11;
                            }
                        }
                        else
                        {
                            if ((local == "u_loginbonus_just"))
                            {
                                ULoginbonusJustObject objectResult12 = default(ULoginbonusJustObject);
                                if ((unpacker.Read() == false))
                                {
                                    throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(itemIndex);
                                }
                                if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) == false))
                                {
                                    objectResult12 = this._serializer9.UnpackFrom(unpacker);
                                }
                                else
                                {
                                    global::MsgPack.Unpacker disposable12 = default(global::MsgPack.Unpacker);
                                    disposable12 = unpacker.ReadSubtree();
                                    try
                                    {
                                        objectResult12 = this._serializer9.UnpackFrom(disposable12);
                                    }
                                    finally
                                    {
                                        if ((disposable12 != null))
                                        {
                                            disposable12.Dispose();
                                        }
                                    }
                                }
                                if ((objectResult12 != null))
                                {
                                    result.u_loginbonus_just = objectResult12;
                                }
                            }
                            else
                            {
                                if ((local == "u_loginbonus"))
                                {
                                    ULoginbonusObject objectResult13 = default(ULoginbonusObject);
                                    if ((unpacker.Read() == false))
                                    {
                                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(itemIndex);
                                    }
                                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) == false))
                                    {
                                        objectResult13 = this._serializer8.UnpackFrom(unpacker);
                                    }
                                    else
                                    {
                                        global::MsgPack.Unpacker disposable13 = default(global::MsgPack.Unpacker);
                                        disposable13 = unpacker.ReadSubtree();
                                        try
                                        {
                                            objectResult13 = this._serializer8.UnpackFrom(disposable13);
                                        }
                                        finally
                                        {
                                            if ((disposable13 != null))
                                            {
                                                disposable13.Dispose();
                                            }
                                        }
                                    }
                                    if ((objectResult13 != null))
                                    {
                                        result.u_loginbonus = objectResult13;
                                    }
                                }
                                else
                                {
                                    if ((local == "total_friend_point"))
                                    {
                                        global::System.Nullable<uint> nullableUInt324 = default(global::System.Nullable<uint>);
                                        nullableUInt324 = default(global::System.Nullable<uint>);
                                        nullableUInt324 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Comm.Core.Api.Mypage.Mypage.Response.Main), "UInt32 total_friend_point");
                                        if ((nullableUInt324 != null))
                                        {
                                            result.total_friend_point = nullableUInt324.Value;
                                        }
                                    }
                                    else
                                    {
                                        if ((local == "product_hide"))
                                        {
                                            string stringResult3 = default(string);
                                            stringResult3 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Mypage.Mypage.Response.Main), "System.String product_hide");
                                            if ((stringResult3 != null))
                                            {
                                                result.product_hide = stringResult3;
                                            }
                                        }
                                        else
                                        {
                                            if ((local == "product_alreadyBuy"))
                                            {
                                                string stringResult4 = default(string);
                                                stringResult4 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Mypage.Mypage.Response.Main), "System.String product_alreadyBuy");
                                                if ((stringResult4 != null))
                                                {
                                                    result.product_alreadyBuy = stringResult4;
                                                }
                                            }
                                            else
                                            {
                                                if ((local == "m_loginbonus_rookie"))
                                                {
                                                    MLoginbonusRookieObject[] objectResult14 = default(MLoginbonusRookieObject[]);
                                                    if ((unpacker.Read() == false))
                                                    {
                                                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(itemIndex);
                                                    }
                                                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) == false))
                                                    {
                                                        objectResult14 = this._serializer6.UnpackFrom(unpacker);
                                                    }
                                                    else
                                                    {
                                                        global::MsgPack.Unpacker disposable14 = default(global::MsgPack.Unpacker);
                                                        disposable14 = unpacker.ReadSubtree();
                                                        try
                                                        {
                                                            objectResult14 = this._serializer6.UnpackFrom(disposable14);
                                                        }
                                                        finally
                                                        {
                                                            if ((disposable14 != null))
                                                            {
                                                                disposable14.Dispose();
                                                            }
                                                        }
                                                    }
                                                    if ((objectResult14 != null))
                                                    {
                                                        result.m_loginbonus_rookie = objectResult14;
                                                    }
                                                }
                                                else
                                                {
                                                    if ((local == "m_loginbonus_limited"))
                                                    {
                                                        MLoginbonusLimitedObject[] objectResult15 = default(MLoginbonusLimitedObject[]);
                                                        if ((unpacker.Read() == false))
                                                        {
                                                            throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(itemIndex);
                                                        }
                                                        if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) == false))
                                                        {
                                                            objectResult15 = this._serializer5.UnpackFrom(unpacker);
                                                        }
                                                        else
                                                        {
                                                            global::MsgPack.Unpacker disposable15 = default(global::MsgPack.Unpacker);
                                                            disposable15 = unpacker.ReadSubtree();
                                                            try
                                                            {
                                                                objectResult15 = this._serializer5.UnpackFrom(disposable15);
                                                            }
                                                            finally
                                                            {
                                                                if ((disposable15 != null))
                                                                {
                                                                    disposable15.Dispose();
                                                                }
                                                            }
                                                        }
                                                        if ((objectResult15 != null))
                                                        {
                                                            result.m_loginbonus_limited = objectResult15;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        if ((local == "m_loginbonus_just"))
                                                        {
                                                            MLoginbonusJustObject[] objectResult16 = default(MLoginbonusJustObject[]);
                                                            if ((unpacker.Read() == false))
                                                            {
                                                                throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(itemIndex);
                                                            }
                                                            if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) == false))
                                                            {
                                                                objectResult16 = this._serializer4.UnpackFrom(unpacker);
                                                            }
                                                            else
                                                            {
                                                                global::MsgPack.Unpacker disposable16 = default(global::MsgPack.Unpacker);
                                                                disposable16 = unpacker.ReadSubtree();
                                                                try
                                                                {
                                                                    objectResult16 = this._serializer4.UnpackFrom(disposable16);
                                                                }
                                                                finally
                                                                {
                                                                    if ((disposable16 != null))
                                                                    {
                                                                        disposable16.Dispose();
                                                                    }
                                                                }
                                                            }
                                                            if ((objectResult16 != null))
                                                            {
                                                                result.m_loginbonus_just = objectResult16;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            if ((local == "m_loginbonus"))
                                                            {
                                                                MLoginbonusObject[] objectResult17 = default(MLoginbonusObject[]);
                                                                if ((unpacker.Read() == false))
                                                                {
                                                                    throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(itemIndex);
                                                                }
                                                                if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) == false))
                                                                {
                                                                    objectResult17 = this._serializer3.UnpackFrom(unpacker);
                                                                }
                                                                else
                                                                {
                                                                    global::MsgPack.Unpacker disposable17 = default(global::MsgPack.Unpacker);
                                                                    disposable17 = unpacker.ReadSubtree();
                                                                    try
                                                                    {
                                                                        objectResult17 = this._serializer3.UnpackFrom(disposable17);
                                                                    }
                                                                    finally
                                                                    {
                                                                        if ((disposable17 != null))
                                                                        {
                                                                            disposable17.Dispose();
                                                                        }
                                                                    }
                                                                }
                                                                if ((objectResult17 != null))
                                                                {
                                                                    result.m_loginbonus = objectResult17;
                                                                }
                                                            }
                                                            else
                                                            {
                                                                if ((local == "item_save_info"))
                                                                {
                                                                    ItemSaveInfoObject objectResult18 = default(ItemSaveInfoObject);
                                                                    if ((unpacker.Read() == false))
                                                                    {
                                                                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(itemIndex);
                                                                    }
                                                                    if (((unpacker.IsArrayHeader || unpacker.IsMapHeader) == false))
                                                                    {
                                                                        objectResult18 = this._serializer2.UnpackFrom(unpacker);
                                                                    }
                                                                    else
                                                                    {
                                                                        global::MsgPack.Unpacker disposable18 = default(global::MsgPack.Unpacker);
                                                                        disposable18 = unpacker.ReadSubtree();
                                                                        try
                                                                        {
                                                                            objectResult18 = this._serializer2.UnpackFrom(disposable18);
                                                                        }
                                                                        finally
                                                                        {
                                                                            if ((disposable18 != null))
                                                                            {
                                                                                disposable18.Dispose();
                                                                            }
                                                                        }
                                                                    }
                                                                    if ((objectResult18 != null))
                                                                    {
                                                                        result.item_save_info = objectResult18;
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    if ((local == "friend_support_count"))
                                                                    {
                                                                        global::System.Nullable<int> nullableInt3210 = default(global::System.Nullable<int>);
                                                                        nullableInt3210 = default(global::System.Nullable<int>);
                                                                        nullableInt3210 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Mypage.Mypage.Response.Main), "Int32 friend_support_count");
                                                                        if ((nullableInt3210 != null))
                                                                        {
                                                                            result.friend_support_count = nullableInt3210.Value;
                                                                        }
                                                                    }
                                                                    else
                                                                    {
                                                                        if ((local == "friend_flower_count"))
                                                                        {
                                                                            global::System.Nullable<int> nullableInt3212 = default(global::System.Nullable<int>);
                                                                            nullableInt3212 = default(global::System.Nullable<int>);
                                                                            nullableInt3212 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Mypage.Mypage.Response.Main), "Int32 friend_flower_count");
                                                                            if ((nullableInt3212 != null))
                                                                            {
                                                                                result.friend_flower_count = nullableInt3212.Value;
                                                                            }
                                                                        }
                                                                        else
                                                                        {
                                                                            if ((local == "diamond_alert_flag"))
                                                                            {
                                                                                global::System.Nullable<int> nullableInt3214 = default(global::System.Nullable<int>);
                                                                                nullableInt3214 = default(global::System.Nullable<int>);
                                                                                nullableInt3214 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Mypage.Mypage.Response.Main), "Int32 diamond_alert_flag");
                                                                                if ((nullableInt3214 != null))
                                                                                {
                                                                                    result.diamond_alert_flag = nullableInt3214.Value;
                                                                                }
                                                                            }
                                                                            else
                                                                            {
                                                                                if ((local == "box_alert_flag"))
                                                                                {
                                                                                    global::System.Nullable<int> nullableInt3216 = default(global::System.Nullable<int>);
                                                                                    nullableInt3216 = default(global::System.Nullable<int>);
                                                                                    nullableInt3216 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Mypage.Mypage.Response.Main), "Int32 box_alert_flag");
                                                                                    if ((nullableInt3216 != null))
                                                                                    {
                                                                                        result.box_alert_flag = nullableInt3216.Value;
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

/*
 * Converts an event-performance response body to and from MessagePack. The body has two members:
 * an array of RankingBorderInfoObject and a nullable unsigned self_ranking. Packing writes a
 * two-entry map, and each value goes through the serializer the constructor fetched for its type.
 * Unpacking takes that map in any key order, or a positional array of ranking_border_info followed
 * by self_ranking. The object array is normally read through a bounded subtree reader, while
 * self_ranking is read by UnpackHelpers as a nullable uint. Values that are absent or nil are not
 * assigned, so they keep what the constructor set.
 */
namespace MsgPack.Serialization.GeneratedSerializers {
    
    
    /// <summary>
    /// MessagePackSerializer for Comm.Core.Api.Mypage.Eventperformance.Response.Main
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_Mypage_Eventperformance_Response_MainSerializer : MessagePackSerializer<global::Comm.Core.Api.Mypage.Eventperformance.Response.Main> {
        
        /// <summary>
        /// Writes both map keys when packing.
        /// </summary>
        private MessagePackSerializer<string> _serializer0;
        
        /// <summary>
        /// Serializer for the whole array, used for packing and for both unpacking forms.
        /// </summary>
        private MessagePackSerializer<global::Comm.Core.Api.GenericObjects.Others.RankingBorderInfo.RankingBorderInfoObject[]> _serializer1;
        
        /// <summary>
        /// self_ranking is packed through a Nullable&lt;uint&gt; serializer, so a null value is
        /// passed to it as is rather than converted to a number first.
        /// </summary>
        private MessagePackSerializer<global::System.Nullable<uint>> _serializer2;
        
        public Comm_Core_Api_Mypage_Eventperformance_Response_MainSerializer(SerializationContext context) : 
                base(context) {
            // Null schemas ask the context for default, non-polymorphic serializers.
            PolymorphismSchema schema0 = default(PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            PolymorphismSchema schema1 = default(PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<global::Comm.Core.Api.GenericObjects.Others.RankingBorderInfo.RankingBorderInfoObject[]>(schema1);
            PolymorphismSchema schema2 = default(PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<global::System.Nullable<uint>>(schema2);
        }
        
        protected override void PackToCore(global::MsgPack.Packer packer, global::Comm.Core.Api.Mypage.Eventperformance.Response.Main objectTree) {
            // Two pairs follow; this count has to match the pairs written below.
            packer.PackMapHeader(2);
            this._serializer0.PackTo(packer, "ranking_border_info");
            this._serializer1.PackTo(packer, objectTree.ranking_border_info);
            this._serializer0.PackTo(packer, "self_ranking");
            this._serializer2.PackTo(packer, objectTree.self_ranking);
        }
        
        protected override global::Comm.Core.Api.Mypage.Eventperformance.Response.Main UnpackFromCore(global::MsgPack.Unpacker unpacker) {
            global::Comm.Core.Api.Mypage.Eventperformance.Response.Main result = default(global::Comm.Core.Api.Mypage.Eventperformance.Response.Main);
            result = new global::Comm.Core.Api.Mypage.Eventperformance.Response.Main();
            // In the positional form, item 0 is ranking_border_info and item 1 is self_ranking.
            if (unpacker.IsArrayHeader) {
                int itemsCount = 0;
                // Despite its name, this counter tracks the position for both items.
                int ranking_border_info_readCount = 0;
                itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                global::Comm.Core.Api.GenericObjects.Others.RankingBorderInfo.RankingBorderInfoObject[] ranking_border_info = default(global::Comm.Core.Api.GenericObjects.Others.RankingBorderInfo.RankingBorderInfoObject[]);
                // Example: a 1-item array reads only ranking_border_info; the counter then becomes
                // 1, which fails the next bound check, so self_ranking is left as constructed.
                if ((ranking_border_info_readCount < itemsCount)) {
                    // The explicit Read lands on the array header, and reaching the end of input
                    // is reported as missing item 0.
                    if ((unpacker.Read() == false)) {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
                    }
                    // An array header takes the subtree path, while nil or a scalar goes straight
                    // to the array serializer.
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false))) {
                        ranking_border_info = this._serializer1.UnpackFrom(unpacker);
                    }
                    else {
                        global::MsgPack.Unpacker subtreeUnpacker = default(global::MsgPack.Unpacker);
                        // Reading is limited to this array's elements, and disposal in finally
                        // lets the outer reader go on to self_ranking.
                        subtreeUnpacker = unpacker.ReadSubtree();
                        try {
                            ranking_border_info = this._serializer1.UnpackFrom(subtreeUnpacker);
                        }
                        finally {
                            if ((subtreeUnpacker != null)) {
                                subtreeUnpacker.Dispose();
                            }
                        }
                    }
                }
                // A nil array gives null, which is not assigned.
                if ((ranking_border_info != null)) {
                    result.ranking_border_info = ranking_border_info;
                }
                ranking_border_info_readCount = (ranking_border_info_readCount + 1);
                global::System.Nullable<uint> self_ranking = default(global::System.Nullable<uint>);
                // Starting from null means a short array leaves self_ranking as constructed.
                self_ranking = null;
                if ((ranking_border_info_readCount < itemsCount)) {
                    // The helper reads the next value itself with no separate Read, and a nil item
                    // gives no value.
                    self_ranking = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Comm.Core.Api.Mypage.Eventperformance.Response.Main), "System.Nullable`1[System.UInt32] self_ranking");
                }
                if (self_ranking.HasValue) {
                    // The nullable is stored as is, without unwrapping; because HasValue is
                    // checked first, a nil in the input never clears an existing self_ranking.
                    result.self_ranking = self_ranking;
                }
                ranking_border_info_readCount = (ranking_border_info_readCount + 1);
            }
            else {
                int memberCount = 0;
                memberCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                // In the map form, there is one iteration per key/value pair, in any key order.
                for (int i = 0; (i < memberCount); i = (i + 1)) {
                    string memberName = default(string);
                    string data = default(string);
                    // A nil key throws instead of being skipped.
                    data = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Mypage.Eventperformance.Response.Main), "MemberName");
                    if ((data != null)) {
                        memberName = data;
                    }
                    else {
                        throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    bool entered2 = default(bool);
                    entered2 = false;
                    // Separate if checks; at most one can match because the two names differ.
                    if ((memberName == "self_ranking")) {
                        entered2 = true;
                        global::System.Nullable<uint> data0 = default(global::System.Nullable<uint>);
                        data0 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(global::Comm.Core.Api.Mypage.Eventperformance.Response.Main), "System.Nullable`1[System.UInt32] self_ranking");
                        if (data0.HasValue) {
                            // Example: {"self_ranking":12} stores 12, while {"self_ranking":nil}
                            // leaves self_ranking unchanged.
                            result.self_ranking = data0;
                        }
                    }
                    if ((memberName == "ranking_border_info")) {
                        entered2 = true;
                        global::Comm.Core.Api.GenericObjects.Others.RankingBorderInfo.RankingBorderInfoObject[] data1 = default(global::Comm.Core.Api.GenericObjects.Others.RankingBorderInfo.RankingBorderInfoObject[]);
                        // Read positions the reader on the value after the key; reaching the end
                        // of input reports entry index i.
                        if ((unpacker.Read() == false)) {
                            throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                        }
                        // Same dispatch as the array branch: a collection header gets a subtree
                        // reader, and other values are read in place.
                        if (((unpacker.IsArrayHeader == false) 
                                    && (unpacker.IsMapHeader == false))) {
                            data1 = this._serializer1.UnpackFrom(unpacker);
                        }
                        else {
                            global::MsgPack.Unpacker subtreeUnpacker = default(global::MsgPack.Unpacker);
                            // Bounded to the array's elements and disposed in finally, so the loop
                            // resumes at the next key.
                            subtreeUnpacker = unpacker.ReadSubtree();
                            try {
                                data1 = this._serializer1.UnpackFrom(subtreeUnpacker);
                            }
                            finally {
                                if ((subtreeUnpacker != null)) {
                                    subtreeUnpacker.Dispose();
                                }
                            }
                        }
                        if ((data1 != null)) {
                            result.ranking_border_info = data1;
                        }
                    }
                    // Unknown keys are skipped whole; for example,
                    // {"self_ranking":3,"x":[1,2],"ranking_border_info":[...]} has memberCount 3,
                    // and the entire array under "x" is passed over.
                    if ((entered2 == false)) {
                        unpacker.Skip();
                    }
                }
            }
            // Members whose keys never appeared keep their constructed values.
            return result;
        }
        
        private static T __Conditional<T>(bool condition, T whenTrue, T whenFalse) {
            if (condition) {
                return whenTrue;
            }
            return whenFalse;
        }
    }
}

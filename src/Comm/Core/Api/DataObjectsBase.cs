/*
 * Three plain data classes with public settable properties and no behaviour. The MessagePack
 * serializers in this program pack each one as a map keyed by its property names. When unpacking,
 * they leave a property at its default if its value is nil or its key is absent.
 */
namespace Comm.Core.Api
{
    namespace GenericObjects.Master.MScout
    {
        /// <summary>
        /// ガチャ単体GenericObject
        /// </summary>
        public class MScoutObject {
            public string banner_url { get; set; }
            public string banner_url_detail { get; set; }
            /// <summary>
            /// No initializer, so this stays null unless a non-nil array is unpacked.
            /// </summary>
            public int[] card_resources { get; set; }
            /// <summary>
            /// Nullable, so a nil or missing value stays null and is not read as zero.
            /// </summary>
            public int? consume_continuously { get; set; }
            public int? consume_once { get; set; }
            public int? purchase_consume { get; set; }
            public int? scout_explanation_id { get; set; }
            /// <summary>
            /// Non-nullable, so a nil or missing value leaves zero here.
            /// </summary>
            public int scout_id { get; set; }
            public int scout_name_id { get; set; }
            public int scout_resource_no { get; set; }
            public int scout_type { get; set; }
            public int sort_no { get; set; }
            public int? ticket_consume_num { get; set; }
            public int? ticket_item_id { get; set; }
        }
    }
    namespace GenericObjects.Master.MSkillAdlib
    {
        public class MSkillAdlibObject
        {
            public int skill_adlib_explanation_id { get; set; }
            public int skill_adlib_id { get; set; }
            public int skill_adlib_name_id { get; set; }
        }
    }
    namespace GenericObjects.Master.MSkillLinkSpecial
    {
        public class MSkillLinkSpecialObject
        {
            public int program_id { get; set; }
            public int skill_link_special_explanation_id { get; set; }
            public int skill_link_special_id { get; set; }
            public int skill_link_special_name_id { get; set; }
        }
    }
}

/*
 * Request body for training one base card, with the materials given either as card numbers or as
 * kind-and-count pairs.
 */
using Comm;
namespace Comm.Core.Api.Card.Selftraining.Request
{
	public class Main
	{
		public Main()
		{}

		///<summary>強化対象カード
		//</summary>
		public long base_card_no {
				get;
				set;
		}

		///<summary>素材カード
		///「2021/10/12 ADD」
		///CardID情報素材カード化対応
		///player.card_idに素材カードの種類を指定可能になったことに伴いmaterial_card_listはdeprecated
		//</summary>
		public long[] material_card_list {
				get;
				set;
		}

		///<summary>強化素材カード
		///
		//</summary>
		public Comm.Core.Api.Card.Selftraining.Request.MaterialCardMaterialList.MaterialCardMaterialListObject[]	material_card_material_list {
				// Each entry names a card kind by card_id together with a count, so several cards
				// of one kind fit in a single entry.
				get;
				set;
		}
	}

}

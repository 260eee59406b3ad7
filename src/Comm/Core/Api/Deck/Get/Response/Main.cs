/*
 * Body of the deck-get response, reached through Root.body: the user's decks of five kinds, each
 * kind in its own array with its own element type.
 */
using Comm;
using Comm.Core.Api;
using Comm.Core.Api.GenericObjects;
using Comm.Core.Api.GenericObjects.Others;
using Comm.Core.Api.GenericObjects.User;
using MsgPack;
using MsgPack.Serialization;
namespace Comm.Core.Api.Deck.Get.Response
{
	public class Main
	{
		public Main()
		{}

		///<summary>ユーザーデッキ 青春
		//</summary>
		public Comm.Core.Api.GenericObjects.User.UDeckPerformance.UDeckPerformanceObject[]	u_deck_performance {
				// None of these five arrays is marked optional in its summary, unlike the per-kind
				// deck responses, though each still reads null if unset.
				get;
				set;
		}

		///<summary>ユーザーデッキ 勉強
		//</summary>
		public Comm.Core.Api.GenericObjects.User.UDeckLesson.UDeckLessonObject[]	u_deck_lesson {
				get;
				set;
		}

		///<summary>ユーザーデッキ 美技
		//</summary>
		public Comm.Core.Api.GenericObjects.User.UDeckBattle.UDeckBattleObject[]	u_deck_battle {
				get;
				set;
		}

		///<summary>ユーザーデッキ 遊び
		//</summary>
		public Comm.Core.Api.GenericObjects.User.UDeckWorkspot.UDeckWorkspotObject[]	u_deck_workspot {
				get;
				set;
		}

		///<summary>ユーザーデッキ カラオケ
		//</summary>
		public Comm.Core.Api.GenericObjects.User.UDeckTheater.UDeckTheaterObject[]	u_deck_theater {
				get;
				set;
		}
	}

}

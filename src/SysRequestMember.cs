/*
 * Wraps the card and deck server calls. Each method fills a request object for one API type and
 * passes it to SysRequest.Request along with a status callback. Most methods hand the caller's
 * callback straight through. The deck rename instead wraps the callback. On success it writes back
 * the card slots it captured before sending, for every deck of the renamed kind, and then reports
 * the status to the caller whatever it is.
 */
using Comm.Api;
using Comm.Core.Api.GenericObjects.User.UDeckFavorite;
using Comm.Core.Api.GenericObjects.User.UDeckLesson;
using Comm.Core.Api.GenericObjects.User.UDeckPerformance;
using System;
using System.Collections.Generic;

public static class SysRequestMember
{
	/// <summary>
	/// deckType picks the deck kind: 1 is lesson, 2 is performance and 4 is favorite. Any other
	/// value leaves the kind at None, so no card slots are captured or restored and only the rename
	/// request is sent.
	/// </summary>
	public static void DeckNameChange(int deckType, int deckNo, string deckName, Action<enStatusCode> responseDel)
	{
		Sys.UnitType none = Sys.UnitType.None;
		int num = deckType;
		if (num != 1)
		{
			if (num != 2)
			{
				if (num == 4)
				{
					none = Sys.UnitType.Favorite;
				}
			}
			else
			{
				none = Sys.UnitType.Performance;
			}
		}
		else
		{
			none = Sys.UnitType.Lesson;
		}
		long?[] unitArray = SysUser.GetUnitArray(none, deckNo);
		// Holds a snapshot of card slots, one inner list of five card numbers per deck, in
		// deck-array order. It is filled now, before the request, because the handler reads it
		// only after the response arrives.
		List<List<long?>> deckCardList = new List<List<long?>>();
		Sys.UnitType type = none;
		if (type != Sys.UnitType.Lesson)
		{
			if (type == Sys.UnitType.Performance)
			{
				// Performance and lesson each cover five decks, indexes 0 to 4, so
				// u_deck_performance and u_deck_lesson need at least five entries.
				for (int index = 0; index < 5; index++)
				{
					UDeckPerformanceObject obj2 = SysUser.Instance.u_deck_performance[index];
					List<long?> item = new List<long?>();
					item.Add(obj2.card_no_1);
					item.Add(obj2.card_no_2);
					item.Add(obj2.card_no_3);
					item.Add(obj2.card_no_4);
					item.Add(obj2.card_no_5);
					deckCardList.Add(item);
				}
			}
			else if (type == Sys.UnitType.Favorite)
			{
				// The favorite kind has a single deck, so only index 0 is captured.
				for (int index = 0; index < 1; index++)
				{
					UDeckFavoriteObject obj4 = SysUser.Instance.u_deck_favorite[index];
					List<long?> item = new List<long?>();
					item.Add(obj4.card_no_1);
					item.Add(obj4.card_no_2);
					item.Add(obj4.card_no_3);
					item.Add(obj4.card_no_4);
					item.Add(obj4.card_no_5);
					deckCardList.Add(item);
				}
			}
		}
		else
		{
			for (int index = 0; index < 5; index++)
			{
				UDeckLessonObject obj6 = SysUser.Instance.u_deck_lesson[index];
				List<long?> item = new List<long?>();
				item.Add(obj6.card_no_1);
				item.Add(obj6.card_no_2);
				item.Add(obj6.card_no_3);
				item.Add(obj6.card_no_4);
				item.Add(obj6.card_no_5);
				deckCardList.Add(item);
			}
		}
		// Only the type, number and name go to the server; the captured card lists stay local.
		Comm.Core.Api.Deck.Namechange.Request.Main prm = new Comm.Core.Api.Deck.Namechange.Request.Main();
		prm.deck_type = deckType;
		prm.deck_no = deckNo;
		prm.deck_name = deckName;
		// Runs when the response arrives. On OK it writes the captured slots back, so the
		// in-memory decks keep the cards they held before sending. For example, performance deck 2
		// gets deckCardList[2][0..4] in card_no_1..card_no_5.
		Action<enStatusCode> getHandler = delegate (enStatusCode statusCode)
		{
			if (statusCode == enStatusCode.OK)
			{
				Sys.UnitType unitType = none;
				if (unitType != Sys.UnitType.Lesson)
				{
					if (unitType == Sys.UnitType.Performance)
					{
						for (int index = 0; index < 5; index++)
						{
							UDeckPerformanceObject uDeckPerformanceObject = SysUser.Instance.u_deck_performance[index];
							uDeckPerformanceObject.card_no_1 = deckCardList[index][0];
							uDeckPerformanceObject.card_no_2 = deckCardList[index][1];
							uDeckPerformanceObject.card_no_3 = deckCardList[index][2];
							uDeckPerformanceObject.card_no_4 = deckCardList[index][3];
							uDeckPerformanceObject.card_no_5 = deckCardList[index][4];
						}
					}
					else if (unitType == Sys.UnitType.Favorite)
					{
						for (int index = 0; index < 1; index++)
						{
							UDeckFavoriteObject uDeckFavoriteObject = SysUser.Instance.u_deck_favorite[index];
							// card_no_1 is read through .Value, so the favorite deck's first slot
							// must have held a card number when it was captured.
							uDeckFavoriteObject.card_no_1 = deckCardList[index][0].Value;
							uDeckFavoriteObject.card_no_2 = deckCardList[index][1];
							uDeckFavoriteObject.card_no_3 = deckCardList[index][2];
							uDeckFavoriteObject.card_no_4 = deckCardList[index][3];
							uDeckFavoriteObject.card_no_5 = deckCardList[index][4];
						}
					}
				}
				else
				{
					for (int index = 0; index < 5; index++)
					{
						UDeckLessonObject uDeckLessonObject = SysUser.Instance.u_deck_lesson[index];
						uDeckLessonObject.card_no_1 = deckCardList[index][0];
						uDeckLessonObject.card_no_2 = deckCardList[index][1];
						uDeckLessonObject.card_no_3 = deckCardList[index][2];
						uDeckLessonObject.card_no_4 = deckCardList[index][3];
						uDeckLessonObject.card_no_5 = deckCardList[index][4];
					}
				}
			}
			// Runs for every status, OK or not, after any restore.
			responseDel(statusCode);
		};
		SysRequest.Request(enApiType.DeckNamechange, getHandler, prm);
	}

	/// <summary>
	/// Sends the two card numbers as given, with no local state update here.
	/// </summary>
	public static void CardBloom(long baseCardNum, long materialCardNum, Action<enStatusCode> responseDel)
	{
		Comm.Core.Api.Card.Bloom.Request.Main prm = new Comm.Core.Api.Card.Bloom.Request.Main();
		prm.base_card_no = baseCardNum;
		prm.material_card_no = materialCardNum;
		SysRequest.Request(enApiType.CardBloom, responseDel, prm);
	}

	/// <summary>
	/// The album and intimacy requests carry no parameters, so null is passed as the request
	/// object.
	/// </summary>
	public static void CardAlbum(Action<enStatusCode> responseDel)
	{
		SysRequest.Request(enApiType.CardAlbum, responseDel, null);
	}

	public static void CardIntimacy(Action<enStatusCode> responseDel)
	{
		SysRequest.Request(enApiType.CardIntimacy, responseDel, null);
	}

	/// <summary>
	/// Both lists are copied into arrays for the request, so neither may be null; empty lists send
	/// empty arrays.
	/// </summary>
	public static void CardSelfTraining(long baseCardNum, List<long> materialCardList, List<Comm.Core.Api.Card.Selftraining.Request.MaterialCardMaterialList.MaterialCardMaterialListObject> materialCardMaterialList_, Action<enStatusCode> responseDel)
	{
		Comm.Core.Api.Card.Selftraining.Request.Main prm = new Comm.Core.Api.Card.Selftraining.Request.Main();
		prm.base_card_no = baseCardNum;
		prm.material_card_list = materialCardList.ToArray();
		prm.material_card_material_list = materialCardMaterialList_.ToArray();
		SysRequest.Request(enApiType.CardSelftraining, responseDel, prm);
	}

	/// <summary>
	/// Every card number in the list goes out in one array.
	/// </summary>
	public static void CardSell(List<long> sellCardList, Action<enStatusCode> responseDel)
	{
		Comm.Core.Api.Card.Sell.Request.Main prm = new Comm.Core.Api.Card.Sell.Request.Main();
		prm.sell_card_list = sellCardList.ToArray();
		SysRequest.Request(enApiType.CardSell, responseDel, prm);
	}

	/// <summary>
	/// The single card number goes in card_no, not in base_card_no as in the bloom and
	/// self-training requests.
	/// </summary>
	public static void CardSpecialTraining(long baseCardNum, Action<enStatusCode> responseDel)
	{
		Comm.Core.Api.Card.Specialtraining.Request.Main prm = new Comm.Core.Api.Card.Specialtraining.Request.Main();
		prm.card_no = baseCardNum;
		SysRequest.Request(enApiType.CardSpecialtraining, responseDel, prm);
	}
}

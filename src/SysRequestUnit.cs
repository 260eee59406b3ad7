/*
 * Builds deck save requests for lesson, performance, battle and favorite decks and sends each
 * through SysRequest.Request; DeckGet sends a request with no body. Each save method copies the
 * chosen decks from the matching deck array on SysUser.Instance into request objects. It takes
 * 1-based deck numbers, turns each into a 0-based array index and keeps the list order. The
 * request therefore holds one entry per list item: an empty list gives an empty array, and a
 * repeated number is copied twice.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// リクエスト部隊関連
/// </summary>
public static class SysRequestUnit
{
    /// <summary>
    /// レッスンデッキ
    /// </summary>
    /// <param name="deckNoList"></param>
    /// <param name="responseDel"></param>
    public static void DeckLesson(List<int> deckNoList, Action<Comm.Api.enStatusCode> responseDel)
    {
        // Every number in deckNoList must be between 1 and the length of u_deck_lesson, or the
        // index below falls outside the array.
        var _count = deckNoList.Count;

        //リクエストメインを作る
        var _mainRequest = new Comm.Core.Api.Deck.Lesson.Request.Main();

        // Deck contents are read from the client's stored decks, not passed in, so edits must
        // already be in SysUser's deck arrays before this is called for them to be sent.
        Comm.Core.Api.GenericObjects.User.UDeckLesson.UDeckLessonObject[] _deckArry = SysUser.Instance.u_deck_lesson;

        _mainRequest.deck_lesson = new Comm.Core.Api.Deck.Lesson.Request.DeckLesson.DeckLessonObject[_count];

        for (int i = 0; i < _count; i++)
        {
            // Example: deckNoList [1, 3] gives indices 0 and 2, producing two request entries in
            // that order.
            var _deckNo = deckNoList[i] - 1;
            _mainRequest.deck_lesson[i] = new Comm.Core.Api.Deck.Lesson.Request.DeckLesson.DeckLessonObject();
            _mainRequest.deck_lesson[i].deck_no = _deckArry[_deckNo].deck_no;
            _mainRequest.deck_lesson[i].card_no_1 = _deckArry[_deckNo].card_no_1;
            _mainRequest.deck_lesson[i].card_no_2 = _deckArry[_deckNo].card_no_2;
            _mainRequest.deck_lesson[i].card_no_3 = _deckArry[_deckNo].card_no_3;
            _mainRequest.deck_lesson[i].card_no_4 = _deckArry[_deckNo].card_no_4;
            _mainRequest.deck_lesson[i].card_no_5 = _deckArry[_deckNo].card_no_5;
            // Lesson entries carry main_deck_flag along with deck_no and five card slots.
            _mainRequest.deck_lesson[i].main_deck_flag = _deckArry[_deckNo].main_deck_flag;
        }

        //リクエストを飛ばす
        SysRequest.Request(Comm.Api.enApiType.DeckLesson, responseDel, _mainRequest);
    }

    /// <summary>
    /// パフォデッキ
    /// </summary>
    /// <param name="deckNoList"></param>
    /// <param name="responseDel"></param>
    public static void DeckPerformance(List<int> deckNoList, Action<Comm.Api.enStatusCode> responseDel)
    {
        var _count = deckNoList.Count;

        //リクエストメインを作る
        var _mainRequest = new Comm.Core.Api.Deck.Performance.Request.Main();

        Comm.Core.Api.GenericObjects.User.UDeckPerformance.UDeckPerformanceObject[] _deckArry = SysUser.Instance.u_deck_performance;

        // The performance copy mirrors DeckLesson over u_deck_performance but leaves out
        // main_deck_flag.
        _mainRequest.deck_performance = new Comm.Core.Api.Deck.Performance.Request.DeckPerformance.DeckPerformanceObject[_count];

        for (int i = 0; i < _count; i++)
        {
            var _deckNo = deckNoList[i] - 1;

            _mainRequest.deck_performance[i] = new Comm.Core.Api.Deck.Performance.Request.DeckPerformance.DeckPerformanceObject();
            _mainRequest.deck_performance[i].deck_no = _deckArry[_deckNo].deck_no;
            _mainRequest.deck_performance[i].card_no_1 = _deckArry[_deckNo].card_no_1;
            _mainRequest.deck_performance[i].card_no_2 = _deckArry[_deckNo].card_no_2;
            _mainRequest.deck_performance[i].card_no_3 = _deckArry[_deckNo].card_no_3;
            _mainRequest.deck_performance[i].card_no_4 = _deckArry[_deckNo].card_no_4;
            _mainRequest.deck_performance[i].card_no_5 = _deckArry[_deckNo].card_no_5;
        }

        //リクエストを飛ばす
        SysRequest.Request(Comm.Api.enApiType.DeckPerformance, responseDel, _mainRequest);
    }

    /// <summary>
    /// バトルデッキ
    /// </summary>
    /// <param name="deckNoList"></param>
    /// <param name="responseDel"></param>
    public static void DeckBattle(List<int> deckNoList, Action<Comm.Api.enStatusCode> responseDel)
    {
        var _count = deckNoList.Count;

        //リクエストメインを作る
        var _mainRequest = new Comm.Core.Api.Deck.Battle.Request.Main();

        Comm.Core.Api.GenericObjects.User.UDeckBattle.UDeckBattleObject[] _deckArry = SysUser.Instance.u_deck_battle;

        // The battle copy matches DeckLesson, including main_deck_flag, but reads from
        // u_deck_battle.
        _mainRequest.deck_battle = new Comm.Core.Api.Deck.Battle.Request.DeckBattle.DeckBattleObject[_count];

        for (int i = 0; i < _count; i++)
        {
            var _deckNo = deckNoList[i] - 1;

            _mainRequest.deck_battle[i] = new Comm.Core.Api.Deck.Battle.Request.DeckBattle.DeckBattleObject();
            _mainRequest.deck_battle[i].deck_no = _deckArry[_deckNo].deck_no;
            _mainRequest.deck_battle[i].card_no_1 = _deckArry[_deckNo].card_no_1;
            _mainRequest.deck_battle[i].card_no_2 = _deckArry[_deckNo].card_no_2;
            _mainRequest.deck_battle[i].card_no_3 = _deckArry[_deckNo].card_no_3;
            _mainRequest.deck_battle[i].card_no_4 = _deckArry[_deckNo].card_no_4;
            _mainRequest.deck_battle[i].card_no_5 = _deckArry[_deckNo].card_no_5;
            _mainRequest.deck_battle[i].main_deck_flag = _deckArry[_deckNo].main_deck_flag;
        }

        //リクエストを飛ばす
        SysRequest.Request(Comm.Api.enApiType.DeckBattle, responseDel, _mainRequest);
    }

    /// <summary>
    /// 推しデッキ
    /// </summary>
    /// <param name="deckNoList"></param>
    /// <param name="responseDel"></param>
    public static void DeckFavorite(List<int> deckNoList, Action<Comm.Api.enStatusCode> responseDel)
    {
        var _count = deckNoList.Count;

        //リクエストメインを作る
        var _mainRequest = new Comm.Core.Api.Deck.Favorite.Request.Main();

        Comm.Core.Api.GenericObjects.User.UDeckFavorite.UDeckFavoriteObject[] _deckArry = SysUser.Instance.u_deck_favorite;

        _mainRequest.deck_favorite = new Comm.Core.Api.Deck.Favorite.Request.DeckFavorite.DeckFavoriteObject[_count];

        for (int i = 0; i < _count; i++)
        {
            var _deckNo = deckNoList[i] - 1;

            _mainRequest.deck_favorite[i] = new Comm.Core.Api.Deck.Favorite.Request.DeckFavorite.DeckFavoriteObject();
            _mainRequest.deck_favorite[i].deck_no = _deckArry[_deckNo].deck_no;
            _mainRequest.deck_favorite[i].card_no_1 = _deckArry[_deckNo].card_no_1;
            // Slots 2 to 5 are explicitly converted to long while slot 1 is assigned as is;
            // main_deck_flag is not copied for favorite decks.
            _mainRequest.deck_favorite[i].card_no_2 = (long)_deckArry[_deckNo].card_no_2;
            _mainRequest.deck_favorite[i].card_no_3 = (long)_deckArry[_deckNo].card_no_3;
            _mainRequest.deck_favorite[i].card_no_4 = (long)_deckArry[_deckNo].card_no_4;
            _mainRequest.deck_favorite[i].card_no_5 = (long)_deckArry[_deckNo].card_no_5;
        }

        //リクエストを飛ばす
        SysRequest.Request(Comm.Api.enApiType.DeckFavorite, responseDel, _mainRequest);
    }

    /// <summary>
    /// 部隊取得
    /// </summary>
    /// <param name="responseDel"></param>
    public static void DeckGet(Action<Comm.Api.enStatusCode> responseDel)
    {
        //リクエストを飛ばす
        SysRequest.Request(Comm.Api.enApiType.DeckGet, responseDel, null);
    }
}

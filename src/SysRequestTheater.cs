/*
 * Builds a theater start request and sends it. The program and theater IDs are read from the
 * performance unit selection scene's data, and an optional six-card deck is attached.
 */
using Comm.Api;
using Comm.Core.Api.GenericObjects.User.UDeckTheater;
using Comm.Core.Api.Theater.Start.Request;
using System;

/// <summary>
/// リクエストシアター関連
/// </summary>
public static class SysRequestTheater
{
    /// <summary>
    /// シアター開始(演出選択画面)
    /// </summary>
    public static void Start(int programId_, int theaterId_, long[] cardNoList_, Action<enStatusCode> responseDel)
    {
        //リクエストメインを作る
        var _mainRequest = new Main();

        _mainRequest.program_id = AppScene<AppScenePerformanceUnitSel>.Instance.SceneData.programId;
        _mainRequest.theater_id = AppScene<AppScenePerformanceUnitSel>.Instance.SceneData.theaterId;

        // With a null card list the request goes out with no deck array at all.
        _mainRequest.u_deck_theater = null;//null対app

        if (cardNoList_ != null)
        {
            _mainRequest.u_deck_theater = new UDeckTheaterObject[1];
            _mainRequest.u_deck_theater[0] = new UDeckTheaterObject();

            _mainRequest.u_deck_theater[0].deck_no = 1;//シアターデッキは1のみ
            _mainRequest.u_deck_theater[0].deck_name = "1";//シアターデッキは1のみ

            // cardNoList_ needs at least six entries, since indexes 0 to 5 fill card slots 1 to 6
            // of the single deck numbered 1; a shorter array throws here before anything is sent.
            _mainRequest.u_deck_theater[0].card_no_1 = cardNoList_[0];
            _mainRequest.u_deck_theater[0].card_no_2 = cardNoList_[1];
            _mainRequest.u_deck_theater[0].card_no_3 = cardNoList_[2];
            _mainRequest.u_deck_theater[0].card_no_4 = cardNoList_[3];
            _mainRequest.u_deck_theater[0].card_no_5 = cardNoList_[4];
            _mainRequest.u_deck_theater[0].card_no_6 = cardNoList_[5];
        }

        //リクエストを飛ばす
        SysRequest.Request(enApiType.TheaterStart, responseDel, _mainRequest);
    }
}

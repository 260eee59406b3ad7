/*
 * Queues changed deck numbers for four unit kinds (lesson, performance, battle, favorite) and
 * sends each queue to the server as a batch. It also wraps the member card requests: rename,
 * bloom, self-training, sell and special training. Callers first record deck numbers through the
 * write-only *DeckNoSet properties, then call the matching Deck* method. That method skips the
 * request when nothing is queued and clears its list only when the server answers OK. Every
 * request callback runs the caller's delegate on OK. All other codes, apart from the rename's
 * NG-word case, open DialogNetworkError.OpenTop, so a failed batch send keeps its queued numbers
 * for the next call.
 */
using System;
using System.Collections.Generic;
using Comm.Api;
using Comm.Core.Api.Card.Selftraining.Request.MaterialCardMaterialList;
using static Sys;
using UnityEngine;
/// <summary>
/// メンバー系のサーバーと通信する際のスクリプト
/// </summary>
public class MemberAPIManager : MonoSingleton<MemberAPIManager>
{
    /// <summary>
    /// Pending deck numbers per unit kind. Each list holds distinct values because its setter
    /// rejects duplicates, and each is emptied only inside the OK branch of its Deck* method.
    /// </summary>
    List<int> m_lessonDeckNoList = new List<int>();
    List<int> m_performanceDeckNoList = new List<int>();
    List<int> m_battleDeckNoList = new List<int>();
    List<int> m_favoriteDeckNoList = new List<int>();

    void Start() { }

    void Update() { }


    /// <summary>
    /// 稽古ユニットの通信リストに格納する為の関数
    /// </summary>
    public int LessonDeckNoSet
    {
        // Write-only setter: each assignment appends the number once, found by a linear IndexOf
        // search. Assigning 3, then 5, then 3 again leaves the queue as [3, 5].
        set
        {
            if ( m_lessonDeckNoList.IndexOf( value ) == -1 )
            {
                m_lessonDeckNoList.Add( value );
            }
        }
    }

    /// <summary>
    /// 公演ユニットの通信リストに格納する為の関数
    /// </summary>
    public int PerformanseDeckNoSet
    {
        // Same duplicate check as the lesson setter, for the performance queue.
        set
        {
            if ( m_performanceDeckNoList.IndexOf( value ) == -1 )
            {
                m_performanceDeckNoList.Add( value );
            }
        }
    }
    /// <summary>
    /// タイマンユニットの通信リストに格納する為の関数
    /// </summary>
    public int BattleDeckNoSet
    {
        // Same duplicate check, for the battle queue.
        set
        {
            if ( m_battleDeckNoList.IndexOf( value ) == -1 )
            {
                m_battleDeckNoList.Add( value );
            }
        }
    }
    /// <summary>
    /// 推しメンユニットの通信リストに格納する為の関数
    /// </summary>
    public int FavoriteDeckNoSet
    {
        // Same duplicate check, for the favorite queue.
        set
        {
            if ( m_favoriteDeckNoList.IndexOf( value ) == -1 )
            {
                m_favoriteDeckNoList.Add( value );
            }
        }
    }

    /// <summary>
    /// 稽古ユニットの通信を行う
    /// </summary>
    public void DeckLesson( Action finishDel = null )
    {
        //表示されていない演目に関する変更の通信は行わない
        if ( m_lessonDeckNoList.Count == 0 )
        {
            // With an empty queue no request is sent, but finishDel is still invoked, so a caller
            // waiting on it continues either way.
            App.Log( "稽古ユニットの変更はありませんでした" );
            if ( finishDel != null )
            {
                finishDel();
            }
            return;
        }
        // Sends the queued numbers. On OK the queue is cleared and finishDel runs. On any other
        // status only the error dialog opens: finishDel is not called and the numbers stay queued.
        SysRequestUnit.DeckLesson(
            m_lessonDeckNoList, //通信データ
            ( statusCode ) =>
            {
                switch ( statusCode )
                {
                    case enStatusCode.OK:
                        App.Log( "稽古:通信成功" );
                        m_lessonDeckNoList.Clear();
                        if ( finishDel != null )
                        {
                            finishDel();
                        }
                        break;
                    default:
                        DialogNetworkError.OpenTop( statusCode );
                        break;
                }
            } );
    }

    /// <summary>
    /// 公演ユニットの通信を行う
    /// </summary>
    public void DeckPerformance( Action finishDel = null )
    {
        //表示されていない演目に関する変更の通信は行わない
        if ( m_performanceDeckNoList.Count == 0 )
        {
            App.Log( "公演ユニットの変更はありませんでした" );
            if ( finishDel != null )
            {
                finishDel();
            }
            return;
        }
        // Same flow as DeckLesson, using the performance queue and request.
        SysRequestUnit.DeckPerformance(
            m_performanceDeckNoList, //通信データ
            ( statusCode ) =>
            {
                switch ( statusCode )
                {
                    case enStatusCode.OK:
                        App.Log( "公演:通信成功" );
                        m_performanceDeckNoList.Clear();
                        if ( finishDel != null )
                        {
                            finishDel();
                        }
                        break;
                    default:
                        DialogNetworkError.OpenTop( statusCode );
                        break;
                }
            } );
    }

    /// <summary>
    /// タイマンユニットの通信を行う
    /// </summary>
    public void DeckBattle( Action finishDel = null )
    {
        //表示されていない演目に関する変更の通信は行わない
        if ( m_battleDeckNoList.Count == 0 )
        {
            App.Log( "タイマンユニットの変更はありませんでした" );
            if ( finishDel != null )
            {
                finishDel();
            }
            return;
        }
        // Same flow as DeckLesson, using the battle queue and request.
        SysRequestUnit.DeckBattle(
            m_battleDeckNoList, //通信データ
            ( statusCode ) =>
            {
                switch ( statusCode )
                {
                    case enStatusCode.OK:
                        App.Log( "タイマン:通信成功" );
                        m_battleDeckNoList.Clear();
                        if ( finishDel != null )
                        {
                            finishDel();
                        }
                        break;
                    default:
                        DialogNetworkError.OpenTop( statusCode );
                        break;
                }
            } );

    }

    /// <summary>
    /// 推しメンユニットの通信を行う
    /// </summary>
    public void DeckFavorite( Action finishDel = null )
    {
        //表示されていない演目に関する変更の通信は行わない
        if ( m_favoriteDeckNoList.Count == 0 )
        {
            App.Log( "推しメンユニットの変更はありませんでした" );
            if ( finishDel != null )
            {
                finishDel();
            }
            return;
        }
        // Same flow as DeckLesson, using the favorite queue, with an extra save step on success.
        SysRequestUnit.DeckFavorite(
            m_favoriteDeckNoList, //通信データ
            ( statusCode ) =>
            {
                switch ( statusCode )
                {
                    case enStatusCode.OK:
                        App.Log( "推しメン:通信成功" );
                        // Only the favorite send does this: it stores 0 under this save key and
                        // saves at once. This happens before the queue is cleared and finishDel
                        // runs.
                        AppSaveDataManager.SetInt( "KEYUPDATELOBIICON", 0 );
                        AppSaveDataManager.Save();
                        m_favoriteDeckNoList.Clear();

                        if ( finishDel != null )
                        {
                            finishDel();
                        }
                        break;
                    default:
                        DialogNetworkError.OpenTop( statusCode );
                        break;
                }
            } );
    }

    /// <summary>
    /// ユニット名の名前変更をサーバーに送る
    /// </summary>
    /// <param name="unitType">何のユニット名を変更するか</param>
    /// <param name="deckNo">デッキ番号</param>
    /// <param name="deckName">ユニット名</param>
    /// <param name="finishDel">完了時のデリゲート</param>
    /// <param name="errorDel">エラー時のデリゲート</param>
    public void DeckNameChange( UnitType unitType, int deckNo, string deckName, Action finishDel = null, Action<string> errorDel = null )
    {
        App.Log( "ユニット名変更通信" );

        // Converts the unit kind to the numeric code the request takes: Lesson gives 1,
        // Performance gives 2, Favorite gives 4. Any other UnitType value leaves it at 0.
        var unitTypeNum = 0;
        switch ( unitType )
        {
            case UnitType.Lesson:
                unitTypeNum = 1;
                break;
            case UnitType.Performance:
                unitTypeNum = 2;
                break;
            case UnitType.Favorite:
                unitTypeNum = 4;
                break;
        }
        SysRequestMember.DeckNameChange( unitTypeNum, deckNo, deckName,
            ( statusCode ) =>
            {
                switch ( statusCode )
                {
                    // Success only logs and runs finishDel; no cached deck name is updated here.
                    case enStatusCode.OK:
                        App.Log( "ユニット名変更:通信成功" );
                        if ( finishDel != null )
                        {
                            finishDel();
                        }
                        break;
                    // 入力文字エラーの場合
                    case enStatusCode.ContainedNgword:
                        // NG-word rejection: the name dialog plays its Out animation, then an
                        // input error dialog opens. When that dialog finishes, the edit dialog
                        // reopens with the deck's stored name, and errorDel is handed to it.
                        // errorDel is used in this class only at that point.
                        App.Log( "入力文字にNGワードが含まれています" );
                        MemberDialogManager.Instance.m_unitNameDialog.Out( delegate ( GameObject obj )
                        {
                            MemberDialogManager.Instance.InputErrorDialogOpen( () =>
                            {
                                // Starts empty, so for a kind outside the three cases the edit
                                // dialog reopens with an empty name.
                                var oldDeckName = string.Empty;
                                switch ( unitType )
                                {
                                    case UnitType.Lesson:
                                        // deckNo is 1-based here: deckNo 2 reads index 1 of the
                                        // matching u_deck_* array. A deckNo of 0 or one above the
                                        // array length would index out of range.
                                        oldDeckName = SysUser.Instance.u_deck_lesson[deckNo - 1].deck_name;
                                        break;
                                    case UnitType.Performance:
                                        oldDeckName = SysUser.Instance.u_deck_performance[deckNo - 1].deck_name;
                                        break;
                                    case UnitType.Favorite:
                                        oldDeckName = SysUser.Instance.u_deck_favorite[deckNo - 1].deck_name;
                                        break;
                                }
                                MemberDialogManager.Instance.UnitEditNameDialogOpen( deckNo, oldDeckName, errorDel );
                            } );
                        } );
                        break;
                    default:
                        DialogNetworkError.OpenTop( statusCode );
                        break;
                }
            } );
    }

    /// <summary>
    /// 開花を行う
    /// </summary>
    public void CardBloom( long baseCardNum, long materialCardNum, Action successfulDel )
    {
        App.Log( "開花通信" );
        // Sends the base and material card numbers. On OK it runs successfulDel if given;
        // otherwise it opens the error dialog.
        SysRequestMember.CardBloom( baseCardNum, materialCardNum,
            ( statusCode ) =>
            {
                switch ( statusCode )
                {
                    case enStatusCode.OK:
                        App.Log( "開花:通信成功" );
                        if ( successfulDel != null )
                        {
                            successfulDel();
                        }
                        break;
                    default:
                        DialogNetworkError.OpenTop( statusCode );
                        break;
                }
            } );
    }

    /// <summary>
    /// 自主練を行う
    /// </summary>
    public void CardSelfTraining( long baseCardNum, List<long> materialCardList, Action successfulDel )
    {
        App.Log( "自主練通信" );

        //素材カードのハッシュ作成 key = card_id value = num
        List<MaterialCardMaterialListObject> materialCardHash = new List<MaterialCardMaterialListObject>();

        //データのコード
        List<MemberCardDataGenerator.MaterialCardData> materialCardDataList = MemberManager.Instance.levelUpSelectData.MaterialCardDataList;
        // Material counts are built from MemberManager's current levelUpSelectData, not from the
        // materialCardList argument.
        int materialCardDataListCnt = materialCardDataList.Count;
        for ( int i = 0; i < materialCardDataListCnt; i++ )
        {
            MemberCardDataGenerator.MaterialCardData materialCardData = materialCardDataList[i];

            //素材カードの枚数が選ばれている
            if ( materialCardData.SelectNum != 0 )
            {
                MaterialCardMaterialListObject materialListObj = new MaterialCardMaterialListObject();
                materialListObj.card_id = materialCardData.CardId;
                materialListObj.num = materialCardData.SelectNum;
                materialCardHash.Add( materialListObj );
            }
        }

        // Both the card list argument and the aggregated count objects go into the same request.
        SysRequestMember.CardSelfTraining( baseCardNum, materialCardList, materialCardHash,
            ( statusCode ) =>
            {
                switch ( statusCode )
                {
                    case enStatusCode.OK:
                        App.Log( "自主練:通信成功" );
                        if ( successfulDel != null )
                        {
                            successfulDel();
                        }
                        break;
                    default:
                        DialogNetworkError.OpenTop( statusCode );
                        break;
                }
            } );
    }

    /// <summary>
    /// 売却(退社処理)を行う
    /// </summary>
    public void CardSell( List<long> sellCardList, Action successfulDel, Action failureDel = null )
    {
        App.Log( "売却通信" );


        // On OK it runs successfulDel if given; every other status opens the error dialog.
        SysRequestMember.CardSell( sellCardList,
            ( statusCode ) =>
            {
                switch ( statusCode )
                {
                    case enStatusCode.OK:
                        App.Log( "退団:通信成功" );
                        if ( successfulDel != null )
                        {
                            successfulDel();
                        }
                        break;
                    default:
                        DialogNetworkError.OpenTop( statusCode );
                        break;
                }
            } );
    }

    /// <summary>
    /// 特訓を行う
    /// </summary>
    public void CardSpecialTraining( long baseCardNum, Action successfulDel )
    {
        App.Log( "特訓通信" );

        // Only the base card number is sent. Success handling matches the other card requests.
        SysRequestMember.CardSpecialTraining( baseCardNum,
            ( statusCode ) =>
            {
                switch ( statusCode )
                {
                    case enStatusCode.OK:
                        App.Log( "特訓:通信成功" );
                        if ( successfulDel != null )
                        {
                            successfulDel();
                        }
                        break;
                    default:
                        DialogNetworkError.OpenTop( statusCode );
                        break;
                }
            } );
    }

}

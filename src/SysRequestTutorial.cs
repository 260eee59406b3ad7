/*
 * Tracks tutorial progress held on SysUser.Instance: a main tutorial ID, and a scene_tutorial_id
 * bit mask with one bit per TutorialSubDef.ScreenType. The setters send TutorialProgress with only
 * one of the two fields set and the other null. Certain listed IDs and screen types are instead
 * answered locally with OK and no request. IsSub only reads the mask.
 */
using Comm.Api;
using Comm.Core.Api.Tutorial.Progress.Request;
using System;

/// <summary>
/// リクエストチュートリアル関連
/// </summary>
public static class SysRequestTutorial
{
    /// <summary>
    /// チュートリアルID取得
    /// </summary>
    /// <returns></returns>
    public static int GetMainTutorialID()
    {
        return SysUser.Instance.main_tutorial_id;
    }

    /// <summary>
    /// チュートリアルID設定(おまけが済んでいれば通信は送らない)
    /// </summary>
    /// <param name="main_tutorial_id"></param>
    /// <param name="responseDel"></param>
    public static void SetMainTutorialID(int main_tutorial_id, Action<enStatusCode> responseDel)
    {
        // The local ID is updated before the switch, so it changes even for the skipped IDs that
        // never reach the server.
        SysUser.Instance.main_tutorial_id = main_tutorial_id;

        switch ((TutorialMainDef.ID)main_tutorial_id)
        {
            //おまけスキップ
            case TutorialMainDef.ID.Story_Episode_2:
            case TutorialMainDef.ID.Story_Episode_3:
            case TutorialMainDef.ID.Scout_Navi:
            case TutorialMainDef.ID.Scout_Navi_Before:
            case TutorialMainDef.ID.Story_Episode_5:
            case TutorialMainDef.ID.Story_Episode_6:
            case TutorialMainDef.ID.Acting_Navi_Before:
            case TutorialMainDef.ID.LessonMain:
            case TutorialMainDef.ID.Acting_Navi_After:
            case TutorialMainDef.ID.ArbeitMain_Navi:
            case TutorialMainDef.ID.Mypage_Navi_1:
                {
                    // For skipped cases the callback, if given, is invoked synchronously with OK,
                    // so callers see the same status as a successful request.
                    App.Log("弾きました");
                    if (null != responseDel)
                    {
                        responseDel(Comm.Api.enStatusCode.OK);
                    }
                }
                break;

            default:
                {
                    //リクエストメインを作る
                    var _mainRequest = new Main();
                    _mainRequest.main_tutorial_id = main_tutorial_id;
                    _mainRequest.scene_tutorial_id = null;
                    //リクエストを飛ばす
                    SysRequest.Request(enApiType.TutorialProgress, responseDel, _mainRequest);

                    break;
                }
        }
    }

    /// <summary>
    /// チュートリアルシークエンス進行.
    /// </summary>
    /// <param name="responseDel"></param>
    public static void TitleRequest(Action<enStatusCode> responseDel)
    {
        //リクエストメインを作る
        var _mainRequest = new Main();
        // Resends the ID already stored locally instead of taking one as a parameter.
        _mainRequest.main_tutorial_id = SysUser.Instance.main_tutorial_id;
        _mainRequest.scene_tutorial_id = null;
        //リクエストを飛ばす
        SysRequest.Request(enApiType.TutorialProgress, responseDel, _mainRequest);
    }

    /// <summary>
    /// チュートリアルTIPSの状態取得
    /// </summary>
    /// <param name="type"></param>
    /// <returns></returns>
    public static bool IsSub(TutorialSubDef.ScreenType type)
    {
        var _scene_tutorial_id = SysUser.Instance.scene_tutorial_id;
        // The bit for a screen type is 2 to the power of its value; for example, type 3 gives 8.
        var _bit_number = (long)Math.Pow(2, (int)type);
        // Returns true when the bit is clear: with mask 5 (binary 101) and type 3, 5 & 8 is 0, so
        // the result is true.
        return ((_scene_tutorial_id & _bit_number) == 0);
    }

    /// <summary>
    /// チュートリアルTIPSの表示設定
    /// </summary>
    /// <param name="type"></param>
    /// <param name="responseDel"></param>
    public static void SetSub(TutorialSubDef.ScreenType type, Action<enStatusCode> responseDel)
    {
        switch (type)
        {
            //おまけスキップ
            case TutorialSubDef.ScreenType.Main_Tutorial_Acting_TOP:
            case TutorialSubDef.ScreenType.Main_Tutorial_MyPage:
                {
                    // Same local shortcut as in SetMainTutorialID: no request, and the callback,
                    // if given, receives OK.
                    App.Log("弾きました");
                    if (null != responseDel)
                    {
                        responseDel(Comm.Api.enStatusCode.OK);
                    }
                }
                break;

            default:
                {
                    var _scene_tutorial_id = SysUser.Instance.scene_tutorial_id;
                    var _bit_number = (long)Math.Pow(2, (int)type);
                    // Example: stored mask 5 and type 1 give bit 2 and a new mask of 7. The local
                    // scene_tutorial_id is not changed here; only the request carries the new
                    // mask.
                    var _new_scene_tutorial_id = (_scene_tutorial_id | _bit_number);
                    //リクエストメインを作る
                    var _mainRequest = new Main();
                    _mainRequest.main_tutorial_id = null;
                    _mainRequest.scene_tutorial_id = _new_scene_tutorial_id;
                    //リクエストを飛ばす
                    SysRequest.Request(enApiType.TutorialProgress, responseDel, _mainRequest);
                    break;
                }
        }
    }
}

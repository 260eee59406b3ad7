/*
 * Reads and applies the player's option settings. Each setting is read from AppSaveDataManager
 * under a fixed key, with its own fallback when nothing has been saved. The enums give meaning to
 * the integer codes that are stored. SetFrameRate turns the stored performance code into
 * Application.targetFrameRate, and SetLandscape turns the stored rotation code into the Screen
 * autorotation flags. Both apply methods read the save data each time they run, so they must be
 * called again after a value changes for it to take effect.
 */
using UnityEngine;

public static class SysOption
{
    #region 定数格納
    /// <summary>
    /// 各セーブデータのローカルキー。
    /// </summary>
    public static string localKeyVolumeBgm = "Option_Volume_Bgm";
    public static string localKeyVolumeSe = "Option_Volume_Se";
    public static string localKeyVolumeVoice = "Option_Volume_Voice";
    public static string localKeyPerformance = "Option_Performance";
    public static string localKeyProduction = "Option_Production";
    public static string localKeyScreenRot = "Option_ScreenRot";
    public static string localKeyTextSpeed = "Option_TextSpeed";
    public static string localKeyPush = "Option_Push";
    public static string localKeySystemVoice = "Option_SystemVoice";
    public static string localKeyVoiceDl = "Option_VoiceDl";
    public static string localActivityNotice = "Option_ActivityNotice";
    public static string localKeyJukebox1 = "Option_Jukebox_1";
    public static string localKeyJukebox2 = "Option_Jukebox_2";
    public static string localKeyJukebox3 = "Option_Jukebox_3";

    /// <summary>
    /// Shared fallback for all three volume getters, so an unsaved BGM, SE or voice volume reads as
    /// 0.5.
    /// </summary>
    public static float optionVolumeDefault = 0.5f;

    /// <summary>
    /// デフォルトのカードロック解放ランク
    /// </summary>
    public static int optionCardLockDefault = 8;
    #endregion

    #region 定数の列挙
    /// <summary>
    /// ボタンの押下状態
    /// </summary>
    public enum BtnValue : int
    {
        /// <summary>
        /// OFF
        /// </summary>
        Off = 0,

        /// <summary>
        /// ON
        /// </summary>
        On = 1
    }

    /// <summary>
    /// ボタンの動作
    /// </summary>
    public enum BtnPerformanceValue : int
    {
        /// <summary>
        /// 動作軽量型
        /// </summary>
        Low = 0,

        /// <summary>
        /// 動作高画質型
        /// </summary>
        High = 1
    }

    /// <summary>
    /// ボタンの画面
    /// </summary>
    public enum BtnScreenRotValue : int
    {
        /// <summary>
        /// 上画面
        /// </summary>
        Off = 0,        

        /// <summary>
        /// 左回転
        /// </summary>
        Left = 1,   

        /// <summary>
        /// 右回転
        /// </summary>
        Right = 2       
    }

    /// <summary>
    /// フレームレート
    /// </summary>
    public enum FrameRate : int
    {
        /// <summary>
        /// フレームレート低い
        /// </summary>
        Low = 30,

        /// <summary>
        /// フレームレート高い
        /// </summary>
        High = 60,
    }

    /// <summary>
    /// ゲーム内文章表示の速度情報
    /// </summary>
    public enum OptionTextSpeed : int
    {
        /// <summary>
        /// スローテキストスピード
        /// </summary>
        Slow = 5,  

        /// <summary>
        /// ノーマルテキストスピード
        /// </summary>
        Normal = 10,

        /// <summary>
        /// ファーストテキストスピード
        /// </summary>
        Fast = 15,

        /// <summary>
        /// 一括表示
        /// </summary>
        Bulk = 100
    }

    #endregion

    #region 直接の参照を可能にして保持するメソッド

    /// <summary>
    /// Each getter passes its key and fallback to AppSaveDataManager. Nothing is cached here, so
    /// every call reads the store again.
    /// </summary>
    public static float GetOptionVolumeBgm()
    {
        return AppSaveDataManager.GetFloat(localKeyVolumeBgm, optionVolumeDefault);
    }

    public static float GetOptionVolumeSe()
    {
        return AppSaveDataManager.GetFloat(localKeyVolumeSe, optionVolumeDefault);
    }

    public static float GetOptionVolumeVoice()
    {
        return AppSaveDataManager.GetFloat(localKeyVolumeVoice, optionVolumeDefault);
    }

    public static int GetOptionPerformance()
    {
        // Unsaved performance falls back to Low, which SetFrameRate maps to 30 fps.
        return AppSaveDataManager.GetInt(localKeyPerformance, (int)BtnPerformanceValue.Low);
    }

    public static int GetOptionProduction()
    {
        return AppSaveDataManager.GetInt(localKeyProduction, (int)BtnValue.On);
    }

    public static int GetOptionScreenRot()
    {
        // Unsaved rotation falls back to Left, so SetLandscape() takes the branch that allows both
        // landscape sides.
        return AppSaveDataManager.GetInt(localKeyScreenRot, (int)BtnScreenRotValue.Left);
    }

    public static float GetOptionTextSpeed()
    {
        // Text speed is read as a float. The Normal code 10 is widened to 10f as the fallback, and
        // callers compare the result against the enum values 5, 10, 15 and 100.
        return AppSaveDataManager.GetFloat(localKeyTextSpeed, (int)OptionTextSpeed.Normal);
    }

    public static int GetOptionPush()
    {
        return AppSaveDataManager.GetInt(localKeyPush, (int)BtnValue.On);
    }

    public static int GetOptioSystemVoice()
    {
        return AppSaveDataManager.GetInt(localKeySystemVoice, (int)BtnValue.On);
    }

    public static int GetOptionVoiceDl()
    {
        return AppSaveDataManager.GetInt(localKeyVoiceDl, (int)BtnValue.On);
    }

    /// <summary>
    /// お知らせ広告バナー
    /// </summary>
    public static int GetOptionActivityNotice()
    {
        return AppSaveDataManager.GetInt(localActivityNotice, (int)BtnValue.On);
    }

    /// <summary>
    /// システムの音声ありかどうか
    /// </summary>
    public static bool IsOptionSystemVoice
    {
        get
        {
            // True only for the stored value 1; any other stored integer counts as off.
            return GetOptioSystemVoice() == ((int)BtnValue.On);
        }
    }

    /// <summary>
    /// フレームレートをオプション画面の状態に応じて適応させるメソッド
    /// </summary>
    public static void SetFrameRate()
    {

        int performance = GetOptionPerformance();

        // Only an exact match with High (1) selects 60 fps. A stored 0, or any unexpected value,
        // falls to the 30 fps branch.
        if (performance == ((int)BtnPerformanceValue.High))
        {
            SetFrameRateHigh();
        }
        else
        {
            SetFrameRateLow();
        }
    }


    /// <summary>
    /// フレームレートをハイにするメソッド
    /// </summary>
    public static void SetFrameRateHigh()
    {
        // The enum's numeric value is the frame rate itself, so High sets a target of 60 frames
        // per second.
        Application.targetFrameRate = ((int)FrameRate.High);
    }


    /// <summary>
    /// フレームレートをローにするメソッド
    /// </summary>
    public static void SetFrameRateLow()
    {
        Application.targetFrameRate = ((int)FrameRate.Low);
    }

    /// <summary>
    /// 縦横回転のオプション状態でScreenを所定のものにセットするメソッド
    /// </summary>
    public static void SetLandscape()
    {
        int rotationOption = GetOptionScreenRot();

        // Only the stored Off code pins rotation; Left, Right or any other code allow both
        // landscape sides. The code returned by the overload is discarded here.
        if (rotationOption == ((int)BtnScreenRotValue.Off))
        {
            SetLandscape(true);
        }
        else
        {
            SetLandscape(false);
        }
    }

    /// <summary>
    /// 左回転した場合なのか右回転した場合なのか判定するメソッド
    /// </summary>
    /// <param name="flag_">縦長　横長</param>
    public static int SetLandscape(bool flag_)
    {
        int screenRot;

        if (flag_)
        {
            // When flag_ is true, rotation is pinned to the landscape side the screen currently
            // faces, so flipping the device does not turn the view.
            switch (Screen.orientation)
            {
                case ScreenOrientation.LandscapeLeft:
                    screenRot = (int)BtnScreenRotValue.Off;
                    Screen.autorotateToLandscapeRight = false;
                    Screen.autorotateToLandscapeLeft = true;
                    break;
                case ScreenOrientation.LandscapeRight:
                    screenRot = (int)BtnScreenRotValue.Off;
                    Screen.autorotateToLandscapeRight = true;
                    Screen.autorotateToLandscapeLeft = false;
                    break;
                // Portrait or any other orientation falls back to allowing only LandscapeLeft.
                default:
                    screenRot = (int)BtnScreenRotValue.Off;
                    Screen.autorotateToLandscapeRight = false;
                    Screen.autorotateToLandscapeLeft = true;
                    break;
            }

        }
        else
        {
            // Both landscape sides are allowed here, and the method reports Left for this state.
            // Every case of the true branch reports Off.
            screenRot = (int)BtnScreenRotValue.Left;
            Screen.autorotateToLandscapeRight = true;
            Screen.autorotateToLandscapeLeft = true;
        }

        return screenRot;
    }
    #endregion
}

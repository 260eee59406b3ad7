/*
 * Turns one scenario row into a runnable command object in two steps: ParseCommandID reduces the
 * row to a command name, and CreateCommandDefault maps that name to a concrete command class. Rows
 * with an empty command column are classified by their content, labels starting with '*' collapse
 * to one name, and any other command string passes through unchanged. A name with no matching
 * case, including empty strings, comment rows and unknown commands, gives callers null.
 */
using UnityEngine;

//! @brief シナリオコマンド解析
public class StoryCommandParser
{
    #region public method.

    //! @brief シナリオコマンド解析
    public static StoryCommandBase CreateCommand(StoryScenarioData data_)
    {
        // コマンドIDを作る
        string commandId = ParseCommandID(data_);

        // 通常のシナリオコマンドを生成する
        StoryCommandBase cmd = CreateCommandDefault(commandId, data_);
        
        // May be null when the name has no matching case in CreateCommandDefault.
        return cmd;
    }

    //! @brief コマンドIDを作る
    public static string ParseCommandID(StoryScenarioData data_)
    {
        // Only an exactly empty command triggers detection by content. Otherwise a value of two or
        // more characters starting with '*' becomes "ScenarioLabel", and the label text stays in
        // the row for the command to read. "//..." comments and all other commands fall through
        // and are returned as written, and so is a lone "*".
        if (data_.mCommand == string.Empty)
        {
            // コマンドが空なのでそこに書いてあることで処理を分岐させる
            if (! string.IsNullOrEmpty(data_.mArg1))
            {
                // The speaker column wins over text: a row with mArg1 = "A" and some text becomes
                // "Character", not "Text".
                return "Character"; /// 喋る
            }
            // With no speaker and no text the method falls through and returns the empty command,
            // which matches no case and yields a null command.
            if (data_.mText.Length > 0)
            {
                return "Text";  /// テキスト
            }
        }
        else
        {
            // コマンドがあるのでコマンドで処理を分岐させる
            if (data_.mCommand.Length >= 2 && data_.mCommand[0] == '*')
            {
                // ラベル名であることが判明しているので短縮形で処理する
                return "ScenarioLabel";
            }
            else if (data_.mCommand.Length >= 2 && data_.mCommand.Substring(0, 2) == "//")
            {
                // コメント
            }
        }

        // 素のままで返す
        return data_.mCommand;
    }

    //! @brief 通常のシナリオコマンドを生成する
    public static StoryCommandBase CreateCommandDefault(string commandId_, StoryScenarioData data_)
    {
        // Matching is exact and case-sensitive, so "bg" or "Bg " returns null. Most cases hand the
        // row to the command's constructor; only StoryClear, StoryContinue and StoryEnd are built
        // without it. "ChoiceEnd" maps to the class spelled StorycommandChoiceEnd.
        switch (commandId_)
        {
            case "Title":
                return new StoryCommandTitle(data_);
            case "TitleOff":
                return new StoryCommandTitleOff(data_);
            case "Bg":
                return new StoryCommandBg(data_);
            case "BgOff":
                return new StoryCommandBgOff(data_);
            case "Text":
                return new StoryCommandText(data_);
            case "Synchro":
                return new StoryCommandSynchro(data_);
            case "Character":
                return new StoryCommandCharacter(data_);
            case "CharacterOff":
                return new StoryCommandCharacterOff(data_);
            case "Face":
                return new StoryCommandFace(data_);
            case "FaceOff":
                return new StoryCommandFaceOff(data_);
            case "Obj":
                return new StoryCommandObj(data_);
            case "ObjOff":
                return new StoryCommandObjOff(data_);
            case "Emotion":
                return new StoryCommandEmotion(data_);
            case "EmotionOff":
                return new StoryCommandEmotionOff(data_);
            case "Monologue":
                return new StoryCommandMonologue(data_);
            case "MonologueEnd":
                return new StoryCommandMonologueEnd(data_);
            case "FadeIn":
                return new StoryCommandFadeIn(data_);
            case "FadeOut":
                return new StoryCommandFadeOut(data_);
            case "Ui":
                return new StoryCommandUi(data_);
            case "UiOff":
                return new StoryCommandUiOff(data_);
            case "Anime":
                return new StoryCommandAnime(data_);
            case "AnimeOff":
                return new StoryCommandAnimeOff(data_);
            case "Blossom":
                return new StoryCommandBlossom(data_);
            case "BlossomOff":
                return new StoryCommandBlossomOff(data_);
            case "Reflection":
                return new StoryCommandReflection(data_);
            case "ReflectionOff":
                return new StoryCommandReflectionOff(data_);
            case "SpeedLine":
                return new StoryCommandSpeedLine(data_);
            case "SpeedLineOff":
                return new StoryCommandSpeedLineOff(data_);
            case "Vibrate":
                return new StoryCommandVibrate(data_);
            case "Wait":
                return new StoryCommandWait(data_);
            case "Tween":
                return new StoryCommandTween(data_);
            case "Jump":
                return new StoryCommandJump(data_);
            case "Choice":
                return new StoryCommandChoice(data_);
            case "ChoiceEnd":
                return new StorycommandChoiceEnd(data_);
            case "ScenarioLabel":
                return new StoryCommandScenarioLabel(data_);
            case "StoryClear":
                return new StoryCommandStoryClear();
            case "StoryContinue":
                return new StoryCommandStoryContinue();
            case "StoryEnd":
                return new StoryCommandStoryEnd();
            case "Se":
                return new StoryCommandSe(data_);
            case "SeOff":
                return new StoryCommandSeOff(data_);
            case "SeAllOff":
                return new StoryCommandSeAllOff(data_);
            case "Bgm":
                return new StoryCommandBgm(data_);
            case "BgmOff":
                return new StoryCommandBgmOff(data_);
            case "Still":
                return new StoryCommandStill(data_);
            case "StillOff":
                return new StoryCommandStillOff(data_);
            case "LimeStart":
                return new StoryCommandLimeStart(data_);
            case "Lime":
                return new StoryCommandLime(data_);
            case "LimeRead":
                return new StoryCommandLimeRead(data_);
            case "LimeEnd":
                return new StoryCommandLimeEnd(data_);
        }

        // Reached for comment rows, empty rows, a lone "*" and any unknown name.
        return null;
    }

    #endregion //public method.
}

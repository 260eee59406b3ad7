/*
 * Picks a background image path from a program's type, queues downloads of that image and a shared
 * background prefab, then later instantiates the prefab and hands it the path. Types 4 and 5 read
 * the path from a per-event asset, which the coroutine downloads and waits for before loading. The
 * chosen path lives in a field shared between calls, so a download coroutine must run before
 * CreateInstancePrepBg.
 */
using Comm.Core.Api.GenericObjects.Master.MEvent;
using Comm.Core.Api.GenericObjects.Master.MProgram;
using UnityEngine;

public class AppPreGBg
{
    /// <summary>
    /// Written by either download coroutine and read by CreateInstancePrepBg; a later coroutine
    /// overwrites an earlier one's choice.
    /// </summary>
    private string preBgPath;

    public System.Collections.IEnumerator DownloadPreBg(int programId, string tagName)
    {
        MProgramObject program = SysMaster.GetProgramObject(programId);

        // Default, kept for types other than 2, 3, 4 and 5 and whenever the event lookup or asset
        // download fails.
        preBgPath = "Img/3D/Mypage/Prep_Bg.png";

        switch (program.program_type)
        {
            // レッスン
            case 3:
                preBgPath = "Img/StoryBg01/StoryBg01_004_01.png";
                break;
            // トピック
            case 4:
            case 5:
                {
                var ev = SysMaster.GetEventObject(programId);

                if (ev != null)
                {
                    // The resource number is zero-padded to three digits, so 7 gives
                    // "PreBg001_007.asset".
                    string scriptPath = string.Format("ScriptableObject/PreBg/PreBg001_{0:000}.asset", ev.event_resource_no);

                    // Yields once per frame until the request is done, so Load only runs after the
                    // asset has arrived.
                    var request = AppResourceManager.Download(scriptPath, tagName); 

                    while (!request.IsDone) yield return null;

                    if (!request.IsError)
                    {
                        PreBgDataScriptableObject preBg = AppResourceManager.Load<PreBgDataScriptableObject>(scriptPath, "Digest");

                        if (preBg != null) { preBgPath = preBg.preBgData.bgFilePath; }
                    }
                }
                }
                break;
            // イベント単発
            case 2:
                preBgPath = "Img/StoryBg01/StoryBg01_028_01.png";
                break;
            default:
                break;
        }

        // These two downloads are started but not awaited before the coroutine ends.
        AppResourceManager.Download(preBgPath, tagName);

        AppResourceManager.Download("Prefab/3D/Mypage/Prep_Bg.prefab", tagName);

        yield return true;
    }

    /// <summary>
    /// Same flow as DownloadPreBg, but the default is a different story background and only types 4
    /// and 5 change it.
    /// </summary>
    public System.Collections.IEnumerator DownloadLessonBg(int programId, string tagName)
    {
        MProgramObject program = SysMaster.GetProgramObject(programId);

        preBgPath = "Img/StoryBg01/StoryBg01_028_01.png";

        switch (program.program_type)
        {
            // トピック
            case 4:
            case 5:
                {
                var ev = SysMaster.GetEventObject(programId);

                if (ev != null)
                {
                    string scriptPath = string.Format("ScriptableObject/PreBg/PreBg001_{0:000}.asset", ev.event_resource_no);

                    var request = AppResourceManager.Download(scriptPath, tagName);

                    while (!request.IsDone) yield return null;

                    if (!request.IsError)
                    {
                        PreBgDataScriptableObject preBg = AppResourceManager.Load<PreBgDataScriptableObject>(scriptPath, "Digest");

                        preBgPath = preBg.preBgData.bgFilePath;
                    }
                }
                }
                break;
            default:
                break;
        }

        AppResourceManager.Download(preBgPath, tagName);

        AppResourceManager.Download("Prefab/3D/Mypage/Prep_Bg.prefab", tagName);

        yield return true;
    }

    public void CreateInstancePrepBg(string tagName)
    {
        GameObject flashingPrefab = AppUIManager.CreateInstancePanel("Prefab/3D/Mypage/Prep_Bg.prefab", tagName);
        PrepBg prepPrefab     = flashingPrefab.GetComponent<PrepBg>();

        prepPrefab.SetBg(preBgPath, tagName);

        // Places the instance 500 units along local z.
        flashingPrefab.gameObject.transform.localPosition = new Vector3(0, 0, 500);
    }
}

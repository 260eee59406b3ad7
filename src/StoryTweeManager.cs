/*
 * Starts tweens described by scenario commands and keeps each one in the engine's currentTweenList
 * until its completion callback removes it, so that the scenario can ask whether to wait for them.
 */
using UnityEngine;

public class StoryTweeManager : MonoBehaviour
{
    /** >Get StoryEngine */
    StoryEngine storyEngine
    {
        get { return AppScene<AppSceneStoryMain>.Instance.storyEngine; }
    }

    /**
    * IsWaitTweenCommand 
    * 
    * @param waitType_
    * @return readIng_
    */
    public sbyte IsWaitTweenCommand(string waitType_)
    {
        // Only an empty wait type waits: it returns 1 while any listed player reports
        // IsTweenPlayerStatus as true; any other wait type returns 0.
        if (waitType_ == string.Empty)
        {
            int count = storyEngine.currentTweenList.Count; //!< 退避用.

            for (int i = 0; i < count; ++i)
            {
                if (storyEngine.currentTweenList[i].IsTweenPlayerStatus())
                {
                    return 1;
                }
            }
        }

        return 0;
    }

    /**
    * play 
    * 
    * @param scenarioData_
    * @param storyTweenPlayer_
    */
    public void play(StoryScenarioData scenarioData_, StoryTweenPlayer storyTweenPlayer_)
    {
        var storyTweenData = new StoryTweenData(
            scenarioData_.mArg2,
            scenarioData_.mArg3,
            scenarioData_.mArg4,
            scenarioData_.mArg5);

        storyTweenPlayer_.init(storyEngine, storyTweenData, scenarioData_.mPageCtrl, OnComplete);
        // Because the player is added before play, the list already holds it when OnComplete
        // removes it.
        storyEngine.currentTweenList.Add(storyTweenPlayer_);
        storyTweenPlayer_.play();
    }

    /**
    * OnComplete 
    * 
    * @param storyTweenPlayer_
    */
    private void OnComplete(StoryTweenPlayer storyTweenPlayer_)
    {
        storyEngine.currentTweenList.Remove(storyTweenPlayer_);
    }

    /**
    * StoryTweenPlayerの取得
    * 
    * @param gameObject_
    * @return readIng_
    */
    public StoryTweenPlayer Get(GameObject gameObject_)
    {
        // コンポーネントを取得または追加.
        var storyTweenPlayer_ = gameObject_.GetComponent<StoryTweenPlayer>();

        // A player already on the object is reused, so repeated tweens on that object share one
        // component.
        if (storyTweenPlayer_ == null)
        {
            storyTweenPlayer_ = gameObject_.AddComponent<StoryTweenPlayer>();
        }

        return storyTweenPlayer_;
    }
}

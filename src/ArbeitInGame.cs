/*
 * Runs one session of a timed tap-collecting game for one area. The constructor builds the data,
 * timer, tap-item and tally objects and connects the tap-item hit callback. Ready is a coroutine:
 * it steps through the data's spot change, then resets the timer, tally, effects and data,
 * activates the flux manager, and invokes the caller's callback. Each frame, TimeUpdate advances
 * the timer and passes the sheet's target spot for the current time to the tap items. It then
 * plays countdown sounds and updates the items. Each hit adds to the coin or item tally exposed
 * through Get.
 */
using System;
using System.Collections;
using UnityEngine;

public class ArbeitInGame
{
    private string m_tagName;

    private int m_areaId;

    private int m_spotId;

    private ArbeitInGameTime m_time;

    private ArbeitInGameData m_data;

    private ArbeitInGameTapItem m_tapItems;

    private ArbeitInGame.InGameGet m_get;

    public ArbeitInGameTime Time
    {
        get
        {
            return this.m_time;
        }
    }

    public ArbeitInGame.InGameGet Get
    {
        get
        {
            return this.m_get;
        }
    }

    public ArbeitInGame(int areaId_, GameObject tapItemLink_, GameObject fluxLink_, GameObject fluxItemLink_, string tagName_)
    {
        this.m_areaId = areaId_;
        this.m_tagName = tagName_;
        this.create(tapItemLink_, fluxLink_, fluxItemLink_);
    }

    public IEnumerator Ready(int spotId_, Action result_)
    {
        // Drives the data change routine by hand and re-yields each value, so the caller's
        // coroutine waits on the same yields; ready() runs only after the change has finished.
        IEnumerator changeRoutine = this.change(spotId_);
        while (changeRoutine.MoveNext())
        {
            yield return changeRoutine.Current;
        }
        this.ready();
        result_();
    }

    public void End()
    {
        this.m_data.End();
    }

    public void EndTapItems()
    {
        this.m_tapItems.End();
    }

    public void Reset()
    {
        this.m_data.Flux.Reset();
    }

    private void create(GameObject itemLink_, GameObject fluxLink_, GameObject fluxItemLink_)
    {
        this.m_data = new ArbeitInGameData(this.m_areaId, fluxLink_, fluxItemLink_, this.m_tagName);
        // The timer is built from m_data, so the data object must be created before it.
        this.m_time = new ArbeitInGameTime(this.m_data);
        this.m_tapItems = new ArbeitInGameTapItem(itemLink_, this.m_tagName);
        this.m_get = new ArbeitInGame.InGameGet();
        // Every hit reported by the tap items is routed to hitCallBack, which updates the m_get
        // tally.
        this.m_tapItems.hitCallBack = new ArbeitTouchScript.VoidHitDelegate(this.hitCallBack);
    }

    private IEnumerator change(int spotId_)
    {
        this.m_spotId = spotId_;
        IEnumerator dataRoutine = this.m_data.Change(this.m_spotId);
        while (dataRoutine.MoveNext())
        {
            yield return dataRoutine.Current;
        }
    }

    private void ready()
    {
        this.m_time.Init();
        this.m_get.Reset();
        this.m_tapItems.Effect.Init();
        this.m_data.Ready();
        MonoSingleton<ArbeitFluxManager>.Instance.CurrentActive(true);
    }

    public void Destroy()
    {
    }

    /// <summary>
    /// A positive coin count wins: with coin 3 and itemCount 2, only the coin tally rises by 3 and
    /// the item count is ignored. The target is hidden in every case, including when both counts
    /// are zero.
    /// </summary>
    private void hitCallBack(GameObject target, int coin, int itemCount)
    {
        Vector3 lifeEffectLink_ = new Vector3(target.transform.localPosition.x, target.transform.localPosition.y, target.transform.localPosition.z);
        if (coin > 0)
        {
            this.m_get.coin += coin;
            ArbeitLifeTimeActiveScript arbeitLifeTimeActiveScript = this.m_tapItems.Effect.CoinEffect(lifeEffectLink_);
            // The effect runs for one second and then deactivates itself.
            arbeitLifeTimeActiveScript.SetLifeTime(1f);
            arbeitLifeTimeActiveScript.Run(null);
            MonoSingleton<ArbeitSoundManager>.Instance.SE.PlayGetCoin();
        }
        else if (itemCount > 0)
        {
            this.m_get.item += itemCount;
            ArbeitLifeTimeActiveScript arbeitLifeTimeActiveScript2 = this.m_tapItems.Effect.ItemEffect(lifeEffectLink_);
            arbeitLifeTimeActiveScript2.SetLifeTime(1f);
            arbeitLifeTimeActiveScript2.Run(null);
            MonoSingleton<ArbeitSoundManager>.Instance.SE.PlayGetItem();
        }
        target.SetActive(false);
    }

    public void TimeUpdate(float delta_)
    {
        this.m_time.Update(delta_);
        this.m_tapItems.Setting(this.m_data.SheetData.TargetSpot(this.m_time.CurrentTime), delegate
        {
            MonoSingleton<ArbeitSoundManager>.Instance.SE.PlayPopHeart();
        });
        // The countdown voice plays only at the countdown start, while the countdown sound effect
        // plays at each countdown moment unless time has ended.
        if (this.m_time.IsCountDownMoment)
        {
            if (this.m_time.IsCountDownStart)
            {
                MonoSingleton<ArbeitSoundManager>.Instance.Voice.PlayCountDown();
            }
            if (!this.m_time.IsEnd)
            {
                MonoSingleton<ArbeitSoundManager>.Instance.SE.PlayCountDown();
            }
        }
        this.m_tapItems.Update(delta_);
    }

    public class InGameGet
    {
        public int coin;

        public int item;

        public void Reset()
        {
            this.coin = 0;
            this.item = 0;
        }
    }
}

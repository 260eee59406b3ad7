/*
 * Places tappable targets from sheet data and keeps one ArbeitTouchScript per pooled target.
 * Setting runs setTapItem for each row, which takes a pooled or new object from the base class
 * pool and finds or adds its touch script, keeping the script array in step with the pool. Update
 * forwards the frame delta to every script in that array, and End deactivates all pooled objects.
 */
using System;

public class ArbeitInGameTapItem : ArbeitInGameItemBase
{
    /// <summary>
    /// touch script pool
    /// </summary>
    private ArbeitTouchScript[] m_poolScripts;

    /// <summary>
    /// prefab
    /// </summary>
    private UnityEngine.GameObject m_prefabTapItem;

    /// <summary>
    /// cache position
    /// </summary>
    private UnityEngine.GameObject m_tapCache;

    /// <summary>
    /// title of objects
    /// </summary>
    private string m_tagName;

    /// <summary>
    /// effect script
    /// </summary>
    private ArbeitInGameTapItemEffect m_effect;

    /// <summary>
    /// effect script
    /// </summary>
    public ArbeitInGameTapItemEffect Effect
    {
        get { return this.m_effect; }
    }

    /// <summary>
    /// hit event
    /// </summary>
    public ArbeitTouchScript.VoidHitDelegate hitCallBack;

    /// <summary>
    /// Constructor
    /// </summary>
    /// <returns></returns>
    public ArbeitInGameTapItem(UnityEngine.GameObject parent_, string tagName_)
    {
        m_tapCache = NGUITools.AddChild(parent_);
        m_tapCache.name = "tapCache";
        m_tagName = tagName_;
        m_tapCache = parent_;
        m_prefabTapItem = AppResourceManager.Load<UnityEngine.GameObject>("Prefab/UI/ArbeitMain/ArbeitMain_Target.prefab", m_tagName);
        m_effect = new ArbeitInGameTapItemEffect(parent_, tagName_);
    }

    /// <summary>
    /// ゲーム終了化
    /// </summary>
    public void End()
    {
        poolObjectActive(false);
    }

    /// <summary>
    /// 更新された
    /// </summary>
    /// <param name="delta_"></param>
    public void Update(float delta_)
    {
        // Null until the first setTapItem call, so Update before Setting does nothing.
        if (m_poolScripts != null)
        {
            int max = m_poolScripts.Length;
            for (int i = 0; i < max; ++i)
            {
                m_poolScripts[i].TimeUpdate(delta_);
            }
        }
    }

    /// <summary>
    /// ゲームの設定
    /// </summary>
    /// <param name="list"></param>
    public void Setting(ArbeitInGameData.SheetSpot.SheetData[] list, System.Action hitAct_)
    {
        // A null or empty list leaves the existing targets as they are.
        if (list == null)
        {
            return;
        }
        if (list.Length < 1)
        {
            return;
        }
        int max = list.Length;
        for (int i = 0; i < max; ++i)
        {
            setTapItem(list[i], hitAct_);
        }
    }

    /// <summary>
    /// set tap item
    /// </summary>
    /// <param name="line"></param>
    private void setTapItem(ArbeitInGameData.SheetSpot.SheetData line, System.Action hitAct_)
    {
        // The row's pos sets the local x and y with z at 0; an inactive target made from
        // m_prefabTapItem is reused before a new one is created.
        UnityEngine.GameObject tapObj = getGameObject(
            m_prefabTapItem,
            m_tapCache,
            new UnityEngine.Vector3(line.pos.x, line.pos.y, 0),
            UnityEngine.Quaternion.identity);
        ArbeitTouchScript script = null;
        if (m_poolScripts != null)
        {
            script = getTouchScriptForGameObject(m_poolScripts, tapObj);
        }
        else
        {
            // On the first call a one-slot array is made, so arrayAdd puts the first script in
            // slot 0 instead of growing the array.
            m_poolScripts = new ArbeitTouchScript[1];
        }
        // Only a newly created object gets AddComponent and an array slot; a reused one already
        // carries its script, which keeps one script per object.
        if (script == null)
        {
            script = tapObj.AddComponent<ArbeitTouchScript>();
            arrayAdd<ArbeitTouchScript>(ref m_poolScripts, script);
        }
        // Init and SetWorkerData also run for reused scripts, so a recycled target is reset with
        // the new row's data.
        script.Init();
        script.SetWorkerData(line, ArbeitDisplaySize.Instance.limitHeight);
        script.hitCallBack += this.hitCallBack;
    }
    
    /// <summary>
    /// get touch script for gameobject
    /// </summary>
    /// <param name="scripts_"></param>
    /// <param name="targetObj_"></param>
    /// <returns></returns>
    private ArbeitTouchScript getTouchScriptForGameObject(ArbeitTouchScript[] scripts_, UnityEngine.GameObject targetObj_)
    {
        ArbeitTouchScript result = null;
        // Matches by GameObject instance ID and returns null when no script in the array belongs
        // to targetObj_.
        int idx = targetObj_.GetInstanceID();
        int max = scripts_.Length;
        for (int i = 0; i < max; ++i)
        {
            if (idx == m_poolScripts[i].gameObject.GetInstanceID())
            {
                result = m_poolScripts[i];
                break;
            }
        }
        return result;
    }
}

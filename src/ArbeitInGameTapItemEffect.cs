/*
 * Spawns pooled coin and item effect objects and pairs each with one ArbeitLifeTimeActiveScript.
 * CoinEffect and ItemEffect both go through getScript, which takes a pooled or new object from the
 * base class. getScript then looks up that object's script in a dictionary keyed by object
 * instance ID, adding the component only the first time the object is seen. Init runs one of each
 * effect so both pools hold an entry.
 */
using System.Collections.Generic;

public class ArbeitInGameTapItemEffect : ArbeitInGameItemBase
{
    /// <summary>
    /// object pool
    /// </summary>
    private Dictionary<int, ArbeitLifeTimeActiveScript> m_effectTimePoolScripts;

    /// <summary>
    /// prefab coin
    /// </summary>
    private UnityEngine.GameObject m_prefabEffectCoin;

    /// <summary>
    /// prefab item
    /// </summary>
    private UnityEngine.GameObject m_prefabEffectItem;

    /// <summary>
    /// cache
    /// </summary>
    private UnityEngine.GameObject m_effectCache;

    /// <summary>
    /// title
    /// </summary>
    private string m_tagName;

    /// <summary>
    /// Constructor
    /// </summary>
    /// <returns></returns>
    public ArbeitInGameTapItemEffect(UnityEngine.GameObject parent_, string tagName_)
    {
        m_effectTimePoolScripts = new Dictionary<int, ArbeitLifeTimeActiveScript>();
        m_tagName = tagName_;
        // All effect objects are created under this child of parent_, apart from the tap targets.
        m_effectCache = NGUITools.AddChild(parent_);
        m_effectCache.name = "tapCacheEffect";
        m_prefabEffectCoin = AppResourceManager.Load<UnityEngine.GameObject>("Prefab/Effect/ArbeitMain/Eff_Coin01.prefab", m_tagName);
        m_prefabEffectItem = AppResourceManager.Load<UnityEngine.GameObject>("Prefab/Effect/ArbeitMain/Eff_Tbox01.prefab", m_tagName);
    }

    /// <summary>
    /// init
    /// </summary>
    public void Init()
    {
        // Each run effect gets a lifetime of 1, so both the coin and item pools and the script
        // dictionary gain their first entry here.
        ArbeitLifeTimeActiveScript coin = CoinEffect(new UnityEngine.Vector3(0, -3000, 0));
        coin.SetLifeTime(1);
        coin.Run(null);
        ArbeitLifeTimeActiveScript item = ItemEffect(new UnityEngine.Vector3(0, -3000, 0));
        item.SetLifeTime(1);
        item.Run(null);
    }

    /// <summary>
    /// play coin effect
    /// </summary>
    /// <param name="pos_"></param>
    /// <returns></returns>
    public ArbeitLifeTimeActiveScript CoinEffect(UnityEngine.Vector3 pos_)
    {
        return getScript(pos_, m_prefabEffectCoin);
    }

    /// <summary>
    /// item effect
    /// </summary>
    /// <param name="pos_"></param>
    /// <returns></returns>
    public ArbeitLifeTimeActiveScript ItemEffect(UnityEngine.Vector3 pos_)
    {
        return getScript(pos_, m_prefabEffectItem);
    }

    /// <summary>
    /// get effect script
    /// </summary>
    /// <param name="pos_"></param>
    /// <param name="prefab_"></param>
    /// <returns></returns>
    private ArbeitLifeTimeActiveScript getScript(UnityEngine.Vector3 pos_, UnityEngine.GameObject prefab_)
    {
        // An inactive object made from prefab_ is reused if one exists; pos_ is applied as its
        // local position.
        UnityEngine.GameObject obj = getGameObject(prefab_, m_effectCache, pos_, UnityEngine.Quaternion.identity);

        ArbeitLifeTimeActiveScript effectObject;
        // A reused object maps to the script added when it was first created, so each object
        // carries exactly one ArbeitLifeTimeActiveScript.
        if (!m_effectTimePoolScripts.TryGetValue(obj.GetInstanceID(), out effectObject))
        {
            effectObject = obj.AddComponent<ArbeitLifeTimeActiveScript>();
            m_effectTimePoolScripts.Add(obj.GetInstanceID(), effectObject);
        }
        return effectObject;
    }
}

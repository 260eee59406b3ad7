/*
 * Holds a favorite button and an animator for a jukebox panel. OnAwake must run before In or Out,
 * because it creates the AnimatorHelper both of them play through.
 */
using UnityEngine;

public class MenuJukeboxInfo : MonoBehaviour
{
    [SerializeField]
    Animator m_animator = null;

    [SerializeField]
    Button m_btnFavorite = null;

    AnimatorHelper m_animatorHelper;

    [System.Serializable]
    public class Button{
        [SerializeField]
        BoxCollider m_collider = null;

        public void SetDelegate(System.Action action){
            // Uses += here, so every SetDelegate call adds one more handler instead of replacing
            // the last.
            AppClickSoundEventClick.Get(m_collider.gameObject).onClick += go => {
                if(action != null){
                    action();
                }
            };
        }
    }

    public void OnAwake(System.Action onFavoriterClick){
        m_animatorHelper = AnimatorHelper.Get(m_animator);
        m_btnFavorite.SetDelegate(onFavoriterClick);
    }

    /// <summary>
    /// Activates the panel, stops any running clip and plays "In"; a null finishDel is allowed.
    /// </summary>
    public void In(GameObjectDelegate finishDel = null, GameObjectDelegate updateDel = null)
    {
        gameObject.SetActive(true);

        GameObjectDelegate finishDel_ = delegate(GameObject go)
        {
            if(finishDel != null){
                finishDel(go);
            }
        };

        m_animatorHelper.Stop();
        m_animatorHelper.Play("In", finishDel_, updateDel);
    }

    public void Out(GameObjectDelegate finDel = null, GameObjectDelegate updateDel = null)
    {
        // The panel turns inactive only when the "Out" clip finishes, then the caller's callback
        // runs.
        GameObjectDelegate finishDel = delegate(GameObject go)
        {
            gameObject.SetActive(false);
            if(finDel != null){
                finDel(go);
            }
        };

        m_animatorHelper.Stop();
        m_animatorHelper.Play("Out", finishDel, updateDel);
    }
}

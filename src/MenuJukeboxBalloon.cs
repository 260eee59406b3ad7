/*
 * Shows and hides a balloon by playing its "In" and "Out" animator states, and OnAwake must run
 * first so that the AnimatorHelper exists.
 */
using UnityEngine;

public class MenuJukeboxBalloon : MonoBehaviour {

  [SerializeField]
  private Animator m_animator;
  private AnimatorHelper m_animatorHelper;

  public void OnAwake() {
    this.m_animatorHelper = AnimatorHelper.Get(this.m_animator);
  }

  public void In(GameObjectDelegate finishDel = null, GameObjectDelegate updateDel = null) {
    this.gameObject.SetActive(true);
    GameObjectDelegate del = (GameObjectDelegate) (go => {
      if (finishDel == null)
        return;
      finishDel(go);
    });
    // Stop is called before Play so the new state is started from a stopped helper.
    this.m_animatorHelper.Stop();
    this.m_animatorHelper.Play("In", del, updateDel);
  }

  public void Out(GameObjectDelegate finDel = null, GameObjectDelegate updateDel = null) {
    GameObjectDelegate del = (GameObjectDelegate) (go => {
      // The balloon is deactivated only when the Out animation finishes, and this happens before
      // the caller's callback runs.
      this.gameObject.SetActive(false);
      if (finDel == null)
        return;
      finDel(go);
    });
    this.m_animatorHelper.Stop();
    this.m_animatorHelper.Play("Out", del, updateDel);
  }
}

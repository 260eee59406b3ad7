/*
 * Shows and hides a character image with the same "In"/"Out" animator pattern as the balloon.
 * OnAwake gets the AnimatorHelper and loads the character texture from the "Jukebox" resource
 * group, so it must run before In or Out.
 */
using UnityEngine;

public class MenuJukeboxChr : MonoBehaviour {

  [SerializeField]
  private Animator m_animator;
  [SerializeField]
  private UITexture m_uiTexture;
  private AnimatorHelper m_animatorHelper;

  public void OnAwake() {
    this.m_animatorHelper = AnimatorHelper.Get(this.m_animator);
    this.loadTexture();
  }

  public void In(GameObjectDelegate finishDel = null, GameObjectDelegate updateDel = null) {
    this.gameObject.SetActive(true);
    GameObjectDelegate del = (GameObjectDelegate) (go => {
      if (finishDel == null)
        return;
      finishDel(go);
    });
    this.m_animatorHelper.Stop();
    this.m_animatorHelper.Play("In", del, updateDel);
  }

  public void Out(GameObjectDelegate finDel = null, GameObjectDelegate updateDel = null) {
    GameObjectDelegate del = (GameObjectDelegate) (go => {
      // The object is turned off only after the Out animation finishes, and then the caller's
      // callback runs.
      this.gameObject.SetActive(false);
      if (finDel == null)
        return;
      finDel(go);
    });
    this.m_animatorHelper.Stop();
    this.m_animatorHelper.Play("Out", del, updateDel);
  }

  private void loadTexture() {
    // The texture is loaded again each time OnAwake is called.
    this.m_uiTexture.mainTexture = AppResourceManager.Load<Texture>("Img/Chr20/Chr20_041_001.png", "Jukebox");
  }
}

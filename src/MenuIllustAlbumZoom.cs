/*
 * Shows one album illustration full size and closes it on tap. MenuIllustAlbumZoomInit activates
 * the view and plays the Off state, then loads the texture and plays In. m_touchFlag is true only
 * after In finishes, so a tap during either animation is ignored.
 */
using PrideRia;

public class MenuIllustAlbumZoom : UnityEngine.MonoBehaviour
{
    public UnityEngine.GameObject ctrlIllust = null;
    public UnityEngine.GameObject imgStoryIllust = null;
    public UITexture img = null;

	private bool m_touchFlag = false;

	private void Start () {
		touchSetting ();
	}

	private void Update () {

	}

	public void MenuIllustAlbumZoomInit (int illustId) {
		gameObject.SetActive(true);
		img.mainTexture = null;
		AnimatorHelper.Get (ctrlIllust).Play ("Off", (go) => {
			var mIllustAlbumData = SysMaster.GetIllustAlbumObject(illustId);

			string assetName = string.Empty;

			if (mIllustAlbumData.file_name != null)
			{
				// A master file_name takes precedence; without one the id is padded to three
				// digits, so id 7 loads StoryIllust01_007.png.
				assetName = string.Format("Img/StoryIllust01/StoryIllust01_{0}.png", mIllustAlbumData.file_name);
			}
			else
			{
				assetName = string.Format("Img/StoryIllust01/StoryIllust01_{0:000}.png", illustId);
			}
			
			img.mainTexture = AppResourceManager.Load<UnityEngine.Texture>(assetName,"IllustAlbum");
			inAnimation ();
		});
	}

	private void inAnimation () {
		m_touchFlag = false;

		imgStoryIllust.GetComponent<UnityEngine.BoxCollider> ().enabled = true;

		AppUICollider.On();
		AnimatorHelper.Get(ctrlIllust).Play("In", (go) => {
			AppUICollider.Off(1);
			m_touchFlag = true;
		});
	}

	private void outAnimation () {
		m_touchFlag = false;
    
		AppUICollider.On();
		AnimatorHelper.Get(ctrlIllust).Play("Out", (go) => {
			AppUICollider.Off(1);
			// The collider is turned off only after Out ends, and inAnimation turns it back on for
			// the next view.
			imgStoryIllust.GetComponent<UnityEngine.BoxCollider> ().enabled = false;
		});
	}

	// サムネイル画像ボタンセッティング
	private void touchSetting () {
		AppClickSoundEventClick.Get (imgStoryIllust).onClick += (go) => {
			if (m_touchFlag) {
				App.Log ("閉じる");
				outAnimation ();
			}
		};
	}
}

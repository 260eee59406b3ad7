/// <summary>
/// Shows or hides one album tab and swaps its sprite between a pressed and an unpressed name.
/// SettingButton must run before PushButton, because PushButton only assigns the names that
/// SettingButton stored.
/// </summary>
public class MenuIllustAlbumTabButton : UnityEngine.MonoBehaviour
{
	public UISprite baseSprite = null;

	string m_pushSpriteName = null;
	string m_nonPushSpriteName = null;

	private void Start () {

	}

	private void Update () {
	}

	//-----------------------------------------------------------------------------------------------
	//ボタンセッティング
	//-----------------------------------------------------------------------------------------------
	public void SettingButton (int section, bool enbaleFlag) {
		// A disabled tab is deactivated and keeps its previous sprite names; section values other
		// than 1 to 4 also leave them unchanged.
		gameObject.SetActive (enbaleFlag);
        if ( enbaleFlag ) {
            switch( section ) {
                case 1:
                    m_pushSpriteName = "Mn_TabB01_1";
                    m_nonPushSpriteName = "Mn_TabB01_0";
                    break;
                case 2:
                    m_pushSpriteName = "Mn_TabB02_1";
                    m_nonPushSpriteName = "Mn_TabB02_0";
                    break;
                case 3:
                    m_pushSpriteName = "Mn_TabB03_1";
                    m_nonPushSpriteName = "Mn_TabB03_0";
                    break;
                case 4:
                    m_pushSpriteName = "Mn_TabB04_1";
                    m_nonPushSpriteName = "Mn_TabB04_0";
                    break;

            }
        }
        
	}

	//-----------------------------------------------------------------------------------------------
	//ボタン押されているかどうかの判定
	//-----------------------------------------------------------------------------------------------
	public void PushButton (bool pushFlag) {
		if (pushFlag) {
			// For section 2 this sets Mn_TabB02_1 when pressed and Mn_TabB02_0 otherwise.
			baseSprite.spriteName = m_pushSpriteName;
		} else {
			baseSprite.spriteName = m_nonPushSpriteName;
		}
	}
}

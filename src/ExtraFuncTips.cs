/*
 * Shows an error message and a button label on a tip panel, and quits the application when its
 * button is clicked.
 */
using UnityEngine;

public class ExtraFuncTips : MonoBehaviour {

    public UIEventListener eventListener;
    public UILabel errorText;
    public UILabel btnText;

	private void Start () {
        if(null != eventListener)
        {
            eventListener.onClick += onClickBtn;
        }
	}

    public void onClickBtn(GameObject go)
    {

        Debug.Log("<color=red>我点击了ExtraFuncTips.onClickBtn</color>");

        // Quit has no effect in the editor, so there the button only logs.
        Application.Quit();
    }

    public void SetErrorText(string strTxt)
    {
        if(null != errorText)
        {
            errorText.text = strTxt;
        }
    }

    public void SetBtnText(string strTxt)
    {
        if(null != btnText)
        {
            btnText.text = strTxt;
        }
    }


}

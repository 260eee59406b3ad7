/*
 * Shows a small dialog where the player enters a numeric player ID, searches the server for that
 * player and then opens their friend info dialog. CreateIn builds the dialog in a loading
 * coroutine, and Start wires the ID button to a one-line integer input whose result is written
 * into the label. onOk parses the label text and starts the search. A status of OK leads to
 * onResult, which takes the single search result and starts its download. Once the download is no
 * longer running, it closes the dialog through OnFinish with finish as the finish delegate.
 */
using UnityEngine;
using System.Collections;
using System;
using Comm.Api;

public class FriendDialogInput : FriendDialog 
{
    [SerializeField]
    UILabel m_labelId;
    [SerializeField]
    GameObject m_buttonId;

    /// <summary>
    /// Callback that onInput forwards the typed text to; onCode points it at onInputCode before
    /// opening the input.
    /// </summary>
    Action<string> m_inputDel;

    UIDialogUIInput m_dialogInput = null;
    FriendData m_data = null;

	private UIDialogSimple m_dialogSimpleM = null;

    #region constructor

    public FriendDialogInput()
    {
    }

	#endregion

	#region creator
	public static void CreateIn(Action<FriendDialogInput> del)
	{
		AppSceneFriend.LoadingRequest (create (del));
	}
	/// <summary>
	/// Waits on the request before touching Dialog. del runs before In, so the caller can configure
	/// the component before it is shown.
	/// </summary>
	static IEnumerator create(Action<FriendDialogInput> del)
	{
		var req = FriendDialog.CreateDialog(
			          UIDialog.Window.Small, 
			          UIDialog.Icon.Edit, 
			          UIDialog.Button.S_Ne_Po, 
			          SysString.GetFriend(FixedStringAppStringFriend.ID.Fr_Dialog_Title15),
			          "Prefab/UI/Friend/DialogContS_InputId.prefab",
			          App.UI.Fore
		);
		yield return req;

		var d = req.Dialog;
		var ui = d.ui.GetComponent<FriendDialogInput>();
		ui.SetDialogOkCancel(d, null);
		del(ui);
		d.In();
	}
	#endregion

    void Start()
    {
		AppClickSoundEventClick.Get (m_buttonId).onClick += onCode;
		m_labelId.text = string.Empty;
    }

    void onInput(string str)
    {
		m_inputDel(str);
    }

    void onCode(GameObject go)
    {
        if (m_dialogInput == null)
        {
            // The input dialog is built on the first tap only and reused after that.
            m_dialogInput = UIDialogManager.CreateInput_oneLine_Integer(12, onInput, App.UI.Overlay, "Friend");
        }

        m_inputDel = onInputCode;
        // Opens the input pre-filled with the ID already shown.
        m_dialogInput.In(m_labelId.text, null, null);
    }

    void onInputCode(string str)
    {
        m_labelId.text = str;
    }

    protected override bool onOk()
    {
        uint id;
        // The label starts empty, so confirming before typing fails here. A value above
        // uint.MaxValue, e.g. 4294967296, also fails. Both cases get the same not-found dialog as
        // a server PlayerNotFound.
        if (!uint.TryParse(m_labelId.text, out id))
        {
             createInSimpleM();
             return false; 
        }
       
            SysRequestFriend.Search(
                id,
                (statusCode) =>
                {
                    switch(statusCode)
					{
					case enStatusCode.OK:
                        onResult();
						break;
					
					case enStatusCode.PlayerNotFound:
                        createInSimpleM();
						break;

					default:
						DialogNetworkError.OpenTop(statusCode);
						break;
					}
					
				});
            // onOk always returns false, so the dialog stays open while the search runs; it is
            // closed later through OnFinish in onResult.
            return false;
    }

	void createInSimpleM()
	{
		if (m_dialogSimpleM == null)
		{
			m_dialogSimpleM = UIDialogManager.CreateSimple(UIDialog.Window.Middle, UIDialog.Icon.Caution, SysString.GetFriend(FixedStringAppStringFriend.ID.Fr_Dialog_Title16), SysString.GetFriend(FixedStringAppStringFriend.ID.Fr_Dialog_Text16), UIDialog.Button.S_Mi, null, null, SysString.Close, (go) => { m_dialogSimpleM.Out(null, null); }, null, null, App.UI.Overlay, "Friend");
		}
		m_dialogSimpleM.In(null, null);
	}

    protected override bool onCancel()
    {
        // Clears the finish delegate so cancelling never reaches finish().
        FinishDel = null;
        return true;
    }

    void onResult()
    {
        var list = FriendData.CreateSearchs();
        var count = list.Count;
        App.Assert(count == 1, "検索結果が複数人存在");
        // Anything other than exactly one result leaves the dialog open with no further action.
        if(count != 1)
            return;
        m_data = list[0];
        m_data.Download();

        Proc.Func = () =>
		{
            // Keeps returning while any download is running; on the first call after that it
            // clears itself so it acts only once.
            if(AppResourceManager.IsDownload)
                return;
			Proc.Func = null; 
            FinishDel = finish;
        	OnFinish();
			};
    }

    void finish()
    {
        AppSceneFriend.OpenDialogInfo(m_data, AppSceneFriend.ItemType.Search);
    }
}

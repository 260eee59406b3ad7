/*
 * Adds a move delegate that first closes the dialog and then passes moveDel_ to Out as its
 * completion; m_dialog is read at click time, so MoveDel can be set before In.
 */
using UnityEngine;

public abstract class MenuTitleListDialogBaseReward : MenuTitleListDialogBase
{
	protected GameObjectDelegate m_moveDel;

	public MenuTitleListDialogBaseReward MoveDel(GameObjectDelegate moveDel_)
	{
        // m_moveDelの実際の処理はダイアログクラス側を起点とする
        m_moveDel = delegate (GameObject obj)
        {
            m_dialog.Out(moveDel_);
        };

		return this;
	}
}

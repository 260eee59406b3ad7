/*
 * Defines five dialogs for the present screen. Each one overrides Create to build a UIDialog
 * through UIDialogManager, and overrides Set to fill that dialog's text label. The three Limit
 * classes use a caution icon with two buttons, and the second button invokes m_moveDel from
 * PresentDialogBaseMove. The two Reward classes use a single button and show a body string passed
 * in through the public Set(string) overload. All titles, captions and messages come from
 * FixedStringManager by category and numeric ID.
 */
using UnityEngine;
using PrideRia;

public class PresentDialogLimitCardStock : PresentDialogBaseMove
{
	protected override UIDialog	Create( GameObjectDelegate finish_ )
	{
		// The first button is captioned with common string 921 and calls finish_. The second is
		// captioned with Present string 1416 and calls the inherited m_moveDel.
		return
			UIDialogManager.Create
			(
				UIDialog.Window.Small,
				UIDialog.Icon.Caution,
				FixedStringManager.Instance.GetString( FixedStringAppCategory.ID.Present, 1414 ),
				"Prefab/UI/Dialog/DialogContS_Text",
				UIDialog.Button.S_Mi_Po,
				FixedStringManager.Instance.GetString( FixedStringAppCategory.ID.Cmn, 921 ),
				finish_,
				FixedStringManager.Instance.GetString( FixedStringAppCategory.ID.Present, 1416 ),
				m_moveDel,
				App.UI.Front,
				"Present"
			);
	}

	protected override void	Set( UIDialog dialog_ )
	{
		// Unity's GetComponent returns null when the content prefab lacks UIDialogText, so the
		// next line would then throw.
		UIDialogText	text = dialog_.ui.GetComponent<UIDialogText>();
		
		text.label.text = FixedStringManager.Instance.GetString( FixedStringAppCategory.ID.Present, 6718 );
	}
}

public class PresentDialogLimitDiamond : PresentDialogBaseMove
{
	protected override UIDialog	Create( GameObjectDelegate finish_ )
	{
		// This uses the same layout as the card stock dialog with different title and body IDs.
		// The second caption, 1420, is shared with the friend point dialog.
		return
			UIDialogManager.Create
			(
				UIDialog.Window.Small,
				UIDialog.Icon.Caution,
				FixedStringManager.Instance.GetString( FixedStringAppCategory.ID.Present, 1588 ),
				"Prefab/UI/Dialog/DialogContS_Text",
				UIDialog.Button.S_Mi_Po,
				FixedStringManager.Instance.GetString( FixedStringAppCategory.ID.Cmn, 921 ),
				finish_,
				FixedStringManager.Instance.GetString( FixedStringAppCategory.ID.Present, 1420 ),
				m_moveDel,
				App.UI.Front,
				"Present"
			);
	}

	protected override void	Set( UIDialog dialog_ )
	{
		UIDialogText	text = dialog_.ui.GetComponent<UIDialogText>();
		
		text.label.text = FixedStringManager.Instance.GetString( FixedStringAppCategory.ID.Present, 1589 );
	}
}

public class PresentDialogLimitFriendPoint : PresentDialogBaseMove
{
	protected override UIDialog	Create( GameObjectDelegate finish_ )
	{
		return
			UIDialogManager.Create
			(
				UIDialog.Window.Small,
				UIDialog.Icon.Caution,
				FixedStringManager.Instance.GetString( FixedStringAppCategory.ID.Present, 1418 ),
				"Prefab/UI/Dialog/DialogContS_Text",
				UIDialog.Button.S_Mi_Po,
				FixedStringManager.Instance.GetString( FixedStringAppCategory.ID.Cmn, 921 ),
				finish_,
				FixedStringManager.Instance.GetString( FixedStringAppCategory.ID.Present, 1420 ),
				m_moveDel,
				App.UI.Front,
				"Present"
			);
	}

	protected override void	Set( UIDialog dialog_ )
	{
		UIDialogText	text = dialog_.ui.GetComponent<UIDialogText>();
		
		text.label.text = FixedStringManager.Instance.GetString( FixedStringAppCategory.ID.Present, 1419 );
	}
}

public class PresentDialogRewardAll : PresentDialogBase
{
	/// <summary>
	/// Holds the text supplied by the public Set(string), which the protected Set appends under the
	/// fixed message.
	/// </summary>
	string	m_body;

	protected override UIDialog	Create( GameObjectDelegate finish_ )
	{
		// The S_Mi layout has one button, so finish_ is the only callback and no move action
		// exists.
		return
			UIDialogManager.Create
			(
				UIDialog.Window.Middle,
				UIDialog.Icon.Reward,
				FixedStringManager.Instance.GetString( FixedStringAppCategory.ID.Present, 1410 ),
				"Prefab/UI/Dialog/DialogContM_Text",
				UIDialog.Button.S_Mi,
				FixedStringManager.Instance.GetString( FixedStringAppCategory.ID.Cmn, 921 ),
				finish_,
				App.UI.Front,
				"Present"
			);
	}

	protected override void	Set( UIDialog dialog_ )
	{
		UIDialogText	text = dialog_.ui.GetComponent<UIDialogText>();
		string			message = FixedStringManager.Instance.GetString( FixedStringAppCategory.ID.Present, 1412 );

		// For example, if m_body is "Gold x100", the label shows message 1412 with that line
		// beneath it. If m_body is null, only the message and a trailing newline appear, because
		// string concatenation treats null as empty.
		text.label.text = message + "\n" + m_body;
	}

	public PresentDialogRewardAll	Set( string body_ )
	{
		m_body = body_;
		// Returning this lets callers chain the body into setup.
		return this;
	}
}

public class PresentDialogRewardGet : PresentDialogBase
{
	string	m_body;

	protected override UIDialog	Create( GameObjectDelegate finish_ )
	{
		return
			UIDialogManager.Create
			(
				UIDialog.Window.Small,
				UIDialog.Icon.Reward,
				FixedStringManager.Instance.GetString( FixedStringAppCategory.ID.Present, 1410 ),
				"Prefab/UI/Dialog/DialogContM_Text",
				UIDialog.Button.S_Mi,
				FixedStringManager.Instance.GetString( FixedStringAppCategory.ID.Cmn, 921 ),
				finish_,
				App.UI.Front,
				"Present"
			);
	}

	protected override void	Set( UIDialog dialog_ )
	{
		UIDialogText	text = dialog_.ui.GetComponent<UIDialogText>();

		// Unlike the reward-all dialog, this shows m_body alone with no fixed lead-in message.
		text.label.text = m_body;
	}

	public PresentDialogRewardGet	Set( string body_ )
	{
		m_body = body_;
		return this;
	}
}

using Comm.Core.Api.GenericObjects;
using UnityEngine;

/// <summary>
/// ゲーム: 所持カード数、ソートフィルターについてのダイアログ
/// </summary>
public class UIDialogSelectActorMain : UIDialogScrollView
{
	protected const string SpriteNameDown = "SortBtn_Dw";
	protected const string SpriteNameUp = "SortBtn_Up";

	public BoxCollider SortCollider;

	public UILabel SortLabel;

	public BoxCollider UpDownCollider;

	public UISprite UpDownSprite;

	public UILabel CardNumLabel;

	/// <summary>
	/// SortOrderのSprite変更
	/// </summary>
	/// <param name="isDescending">If set to <c>true</c> is descending.</param>
	public void SetOrderSprite(bool isDescending)
	{
		// Descending shows the down arrow sprite, ascending the up arrow; the names must match
		// sprites in the atlas.
		this.UpDownSprite.spriteName = true == isDescending ? SpriteNameDown : SpriteNameUp;
	}

	/// <summary>
	/// 所持数ラベル変更
	/// </summary>
	/// <param name="haveNum">Have number.</param>
	public void SetHaveLabel(int haveNum)
	{
		// Shows owned over the cap, e.g. 37 owned with a cap of 100 gives "37/100"; the count is
		// not clamped, so it can exceed the cap.
		this.CardNumLabel.text = haveNum + "/" + SysUser.CardCountMax;
	}

	/// <summary>
	/// ソートタイプ変更
	/// </summary>
	/// <param name="sortType">Sort type.</param>
	/// <param name="filterType">Filter type.</param>
	public void SetLabelSortFilter(CardSortFilterManager.SortType sortType, CardSortFilterManager.FilterType filterType)
	{
		this.SortLabel.text = CardSortFilterManager.SortFilterLabel(sortType, filterType);
	}
}

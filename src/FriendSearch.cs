/*
 * Fills the friend search tab with the search results held by AppSceneFriend.DataManager, and
 * hides the list counter. The renew button locks itself and a scene timer unlocks it. It also
 * requests friend info and, when the status is OK, reloads the search results and refreshes the
 * list. The detail search button creates the input dialog once and reopens that same instance on
 * later presses. Pressing a row's main button stores its data and opens a request confirmation
 * dialog.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

/// <summary>
/// フレンド検索.
/// </summary>
public class FriendSearch : FriendItem
{
	#region Inspector

	//!< 更新.
	[SerializeField] private Renew m_renew = null;
	//!< 詳細検索ボタン.
	[SerializeField] private GameObject m_btnSearch = null;

	#endregion

	//!< ダイアログ.
	private FriendDialogInput m_dialogInput = null;

	/// <summary>
	/// 種類を取得する.
	/// </summary>
	/// <returns>種類.</returns>
	public override AppSceneFriend.ItemType GetType()
	{
		return AppSceneFriend.ItemType.Search;
	}

	/// <summary>
	/// パスを取得する.
	/// </summary>
	/// <returns>パス文字列.</returns>
	public override string GetPath()
	{
		return "Prefab/UI/Friend/Friend_Search_Item.prefab";
	}

	/// <summary>
	/// フレンドデータを取得する.
	/// </summary>
	public override List<FriendData> GetFriendData()
	{
		return AppSceneFriend.DataManager.Searchs;
	}

	/// <summary>
	/// 覚醒時に呼ばれる.
	/// </summary>
	protected override void onAwake()
	{
		this.m_renew.ClickDel = onRenew;
		AppClickSoundEventClick.Get (this.m_btnSearch).onClick += (GameObject go) => {
			this.onSearch();
		};
	}

	/// <summary>
	/// 更新.
	/// </summary>
	protected override void refresh()
	{
	}

	/// <summary>
	/// 数を非表示.
	/// </summary>
	protected override void resetLabel(bool playOn)
	{
		// Passing false for enable hides the counter. The empty text and zeros only fill the call.
		this.Parent.SetListNumber (string.Empty, 0, 0, false, playOn);
	}

	/// <summary>
	/// Ons the main.
	/// </summary>
	/// <param name="data">Data.</param>
	/// <param name="item">Item.</param>
	protected override void onItemMain (FriendData data, FriendScrollItem item)
	{
		// Data is set before the dialog opens, so the confirmation flow can read the chosen
		// friend.
		this.Data = data;
		MonoSingleton<AppBasicCueSheet>.Instance.OkPlay();
		AppSceneFriend.OpenDialogConfirm (data, AppSceneFriend.RequestType.Request);
	}
	
	/// <summary>
	/// 更新
	/// </summary>
	private void onRenew()
	{
		// Disabling the collider stops repeated requests. The timer re-enables it whatever the
		// request returns.
		this.m_renew.Select (false);

		AppScene<AppSceneFriend>.Instance.SetTimer (() => {
			this.m_renew.Select (true);
		});

		//情報更新
		SysRequestInfo.Friend (false, (statusCode) => {
			// On any status other than OK, an error dialog is shown and the search data and list
			// are left unchanged.
			if ( statusCode != Comm.Api.enStatusCode.OK ) {
				DialogNetworkError.OpenTop ( statusCode ) ;
				return ;
			}
			AppSceneFriend.DataManager.ResponseInfoSearch ();
			this.Refresh ();
		});
	}

	/// <summary>
	/// 検索
	/// </summary>
	private void onSearch()
	{
		if (this.m_dialogInput == null) {
			// The dialog is stored only when the create callback runs. Until then, a second press
			// creates another one.
			FriendDialogInput.CreateIn ((FriendDialogInput ui) => {
				this.m_dialogInput=ui;
			});
		} else {
			this.m_dialogInput.Dialog.In (null, null);
		}
	}

	[Serializable]
	private class Renew
	{
		[SerializeField] private BoxCollider m_collider = null;
		[SerializeField] private PrideRia.WidgetColorContainer m_spriteColor = null;
		[SerializeField] private PrideRia.UILabelColorContainer m_labelColor = null;

		/// <summary>
		/// true gives color index 0 with the collider enabled, and false gives index 1 with it
		/// disabled.
		/// </summary>
		public void Select(bool ret)
		{
			if (ret) {
				m_spriteColor.ApplyColorIndex = 0;
				m_labelColor.ApplyColorIndex = 0;
				this.m_collider.enabled = true;
			} else {
				m_spriteColor.ApplyColorIndex = 1;
				m_labelColor.ApplyColorIndex = 1;
				this.m_collider.enabled = false;
			}
		}

		public Action ClickDel{
			set{
				// Uses +=, so each assignment adds one more handler. onAwake assigns it once.
				AppClickSoundEventOk.Get (this.m_collider.gameObject).onClick += (GameObject go) => {
					value();
				};
			}
		}
	}
}

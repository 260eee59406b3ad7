/*
 * Fills one row of the warehouse scroll view with a material card: its icon and its owned count.
 * MemberTabList's insideCallBack calls OnInit with one entry of the material card list, and
 * CardInfo forwards the card id to Icon and the count to HaveCard. Icon sets the texture and
 * attribute group and binds tap and long tap to the profile dialog. The scroll view callbacks
 * overridden here do nothing.
 */
using UnityEngine;

/// <summary>
/// MemberTabListItemのコントローラ
/// </summary>
public class MemberTabListItem : CommonCamScrollViewItem
{
	#region ViewController

	/// <summary>
	/// View:初期化
	/// </summary>
	/// <param name="materialCardData_">Material card data_.</param>
	public void OnInit( MemberCardDataGenerator.MaterialCardData materialCardData_ )
	{
		m_cardInfo.OnInit( materialCardData_ );
	}

	/// <summary>
	///   <para>通常カード処理</para>
	/// </summary>
	/// <param name="index"></param>
	public override void InsideCallBack(int index)
	{
	}

	/// <summary>
	///   <para>空カード処理</para>
	/// </summary>
	/// <param name="index"></param>
	public override void OutsideCallBack(int index)
	{
	}

	#endregion
	#region Class,Enum,Struct

	/// <summary>
	/// CardIcon管理クラス
	/// </summary>
	[System.Serializable]
	private class Icon
	{
		[SerializeField, Header("リンクアイコン")]
		private GameObject m_linkIcon = null;

		private GameObject m_cardIconObj;

		//カードID
		private int m_cardId;

		/// <summary>
		/// 初期化
		/// </summary>
		/// <param name="cardId_">Card identifier.</param>
		public void OnInit( int cardId_ )
		{
			// The id is stored in a field because the tap handlers read m_cardId when they fire,
			// so a row that is re-initialised opens the new card's profile.
			m_cardId = cardId_;
			//***Note.***
			//一部箇所でPrefabの変更を行っているので(不明)暗黙で取得しないようにしています。
			if( m_cardIconObj == null )
			{ m_cardIconObj = m_linkIcon.transform.GetChild(0).gameObject; }

			// The icon object is the first child of m_linkIcon, found once and then kept for later
			// calls.
			var cardIcon = m_cardIconObj.GetComponent<UICardIcon>();
			cardIcon.SetTexture( cardId_, false, "Member" );

			var cardObject = SysMaster.GetCardObject(cardId_);
			// An attribute other than these three leaves the group unchanged, but
			// EnableGroup(true) still runs.
			switch((Sys.AttrType)cardObject.attr_type)
			{
			case Sys.AttrType.Comedy:
				cardIcon.SetGroup( UICardIcon.Group.Co );
				break;
			case Sys.AttrType.Action:
				cardIcon.SetGroup( UICardIcon.Group.Ac );
				break;
			case Sys.AttrType.Serious:
				cardIcon.SetGroup( UICardIcon.Group.Sr );
				break;
			}
			cardIcon.EnableGroup(true);

			onClick();
			onLongTap();
		}

		/// <summary>
		/// ナビゲータ出力およびシングルタップ時の処理
		/// </summary>
		private void onClick()
		{
			// Assigning onClick replaces any earlier handler instead of adding one, so reused rows
			// do not stack handlers.
			UIEventListener.Get( m_cardIconObj ).onClick = ( GameObject go ) =>
				{
					playSound();
					MonoSingleton<MemberDialogManager>.Instance.ProfileDialogOpen( m_cardId );
				};
		}

		/// <summary>
		/// 長押し処理
		/// </summary>
		private void onLongTap()
		{
			// A long tap opens the same profile as a click but plays no sound.
			LongTapHelper.Get( m_cardIconObj ).OnLongTap =
				() =>
				{
					MonoSingleton<MemberDialogManager>.Instance.ProfileDialogOpen( m_cardId );
				};
		}

		/// <summary>
		/// 効果音再生
		/// </summary>
		private void playSound()
		{
			MonoSingleton<AppBasicCueSheet>.Instance.ClickPlay();
		}
	}

	/// <summary>
	/// 所持枚数管理クラス
	/// </summary>
	[System.Serializable]
	private class HaveCard
	{
		[SerializeField, Header("所持枚数")]
		private UILabel m_cardNum = null;

		/// <summary>
		/// 初期化
		/// </summary>
		/// <param name="num_">Number_.</param>
		public void OnInit( int num_ )
		{
			// For example, a count of 12 is shown as "12/999".
			m_cardNum.text = num_ + "/999";
		}
	}

	/// <summary>
	/// カードに関する管理クラス
	/// </summary>
	[System.Serializable]
	private class CardInfo
	{
		[SerializeField, Header("カードアイコン")]
		private Icon m_icon = null;

		[SerializeField, Header("所持枚数")]
		private HaveCard m_haveCard = null;

		/// <summary>
		/// 初期化処理
		/// </summary>
		/// <param name="materialCardData_">Material card data_.</param>
		public void OnInit( MemberCardDataGenerator.MaterialCardData materialCardData_ )
		{
			// Icon and HaveCard are independent, so their order here does not matter.
			m_icon.OnInit( materialCardData_.CardId );
			m_haveCard.OnInit( materialCardData_.Num );
		}
	}

	[SerializeField, Header("カード情報")]
	CardInfo m_cardInfo = null;

	#endregion
}

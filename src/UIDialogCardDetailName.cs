/*
 * Shows the card header: name, class and type icons, one of twelve rarity and bloom frames, a
 * badge, and a lock button that sends a lock or unlock request for an owned card. Init builds all
 * of this from master data. When isLock has a value, Init also wires the button, and a click flips
 * between lock and unlock based on m_currentState. The sprite and m_currentState change only after
 * the server answers OK. m_isChange, by contrast, is set as soon as the request is sent, comparing
 * the requested state to the one given to Init.
 */
using UnityEngine;
using PrideRia;
using Comm.Api;
using Comm.Core.Api;
using Comm.Core.Api.GenericObjects.User;
using Comm.Core.Api.GenericObjects.User.UCard;
using Comm.Core.Api.GenericObjects.Master.MChara;
using Comm.Core.Api.GenericObjects.Master.MCard;
using UnityEngine.Purchasing;

public class UIDialogCardDetailName : MonoBehaviour
{
	public UISprite spriteClass;

	public UISprite spriteType;

	public GameObject rarity01_A;

	public GameObject rarity01_B;

	public GameObject rarity01_C;

	public GameObject rarity02_A;

	public GameObject rarity02_B;

	public GameObject rarity02_C;

	public GameObject rarity03_A;

	public GameObject rarity03_B;

	public GameObject rarity03_C;

	public GameObject rarity04_A;

	public GameObject rarity04_B;

	public GameObject rarity04_C;

	public UILabel labelName;

	public BoxCollider colLock;

	public UISprite spriteLock;

	public GameObject boostBadge;

	public bool IsLockChange { get { return m_isChange; } }

	/// <summary>
	/// Remembered so the next setRarity call can hide the previously shown frame before choosing a
	/// new one.
	/// </summary>
	private GameObject m_currentActiveRarityObject;

	/// <summary>
	/// Decides which request the next click sends; only changeSprite updates it.
	/// </summary>
	private currentLock m_currentState;

	private bool m_isChange;

	/// <summary>
	/// Lock state given to Init, used as the baseline for m_isChange.
	/// </summary>
	private bool m_lock;
	private const string SpriteNameSeason = "Badge_Season";
	private const string SpriteNamePutiSeason = "Badge_Season2";

	private enum currentLock
	{
		Lock = 0,
		None = 1
	}

	/// <summary>
	/// Boost variant: same setup as the season overload, but it only shows or hides boostBadge
	/// without changing its sprite.
	/// </summary>
	public void Init(bool? isLock, int cardID, long? cardNum = null, bool isBoostBadge = false)
	{
		if (isLock.HasValue)
		{
			m_lock = isLock.Value;
			changeSprite(isLock.Value);
			colLock.gameObject.SetActive(true);
			// The handler is assigned, not added, so re-initialising replaces it; it reads
			// cardNum.Value, so cardNum must be given whenever isLock has a value.
			UIEventListener.Get(colLock.gameObject).onClick = delegate
			{
				MonoSingleton<AppBasicCueSheet>.Instance.ClickPlay();
				if (m_currentState == currentLock.None)
				{
					setLock(true, cardNum.Value);
				}
				else
				{
					setLock(false, cardNum.Value);
				}
			};
		}
		else
		{
			colLock.gameObject.SetActive(false);
		}
		MCardObject cardObject = SysMaster.GetCardObject(cardID);
		MCharaObject charaObject = SysMaster.GetCharaObject(cardObject.chara_id);
		setName(cardID);
		setClass(charaObject.team_type);
		setGenre(cardObject.attr_type);
		setRarity(cardObject.rarity, cardObject.bloom);
		this.enableBoost(isBoostBadge);
	}

	/// <summary>
	/// This is the overload UIDialogCardDetailMain calls; the season badge reuses the boostBadge
	/// object and switches its sprite.
	/// </summary>
	public void Init(bool? isLock, int cardID, long? cardNum = null, UICardIcon.SeasonBadge seasonBadge = UICardIcon.SeasonBadge.None)
	{
		if (isLock.HasValue)
		{
			m_lock = isLock.Value;
			changeSprite(isLock.Value);
			colLock.gameObject.SetActive(true);
			UIEventListener.Get(colLock.gameObject).onClick = delegate
			{
				MonoSingleton<AppBasicCueSheet>.Instance.ClickPlay();
				if (m_currentState == currentLock.None)
				{
					setLock(true, cardNum.Value);
				}
				else
				{
					setLock(false, cardNum.Value);
				}
			};
		}
		else
		{
			colLock.gameObject.SetActive(false);
		}
		MCardObject cardObject = SysMaster.GetCardObject(cardID);
		MCharaObject charaObject = SysMaster.GetCharaObject(cardObject.chara_id);
		setName(cardID);
		setClass(charaObject.team_type);
		setGenre(cardObject.attr_type);
		setRarity(cardObject.rarity, cardObject.bloom);
		this.setSeason(seasonBadge);
	}

	private void setClass(int classID)
	{
		// Class 5 keeps its own icon and other ids are taken modulo 5, e.g. 7 gives IconClass02
		// and 5 gives IconClass05.
		spriteClass.spriteName = string.Format("IconClass0{0}", (classID == 5 ? classID : classID % 5));
	}

	private void setGenre(int genreID)
	{
		spriteType.spriteName = string.Format("IconType0{0}", genreID);
	}

	/// <summary>
	/// Rarity 1 to 4 picks the row and bloom 0 to 2 picks the A, B or C frame, e.g. rarity 3 with
	/// bloom 1 shows rarity03_B.
	/// </summary>
	private void setRarity(int rarityID, int bloomCount)
	{
		if (m_currentActiveRarityObject != null)
		{
			m_currentActiveRarityObject.SetActive(false);
		}
		switch (rarityID)
		{
		case 1:
			switch (bloomCount)
			{
			case 0:
				m_currentActiveRarityObject = rarity01_A;
				break;
			case 1:
				m_currentActiveRarityObject = rarity01_B;
				break;
			case 2:
				m_currentActiveRarityObject = rarity01_C;
				break;
			}
			break;
		case 2:
			switch (bloomCount)
			{
			case 0:
				m_currentActiveRarityObject = rarity02_A;
				break;
			case 1:
				m_currentActiveRarityObject = rarity02_B;
				break;
			case 2:
				m_currentActiveRarityObject = rarity02_C;
				break;
			}
			break;
		case 3:
			switch (bloomCount)
			{
			case 0:
				m_currentActiveRarityObject = rarity03_A;
				break;
			case 1:
				m_currentActiveRarityObject = rarity03_B;
				break;
			case 2:
				m_currentActiveRarityObject = rarity03_C;
				break;
			}
			break;
		case 4:
			switch (bloomCount)
			{
			case 0:
				m_currentActiveRarityObject = rarity04_A;
				break;
			case 1:
				m_currentActiveRarityObject = rarity04_B;
				break;
			case 2:
				m_currentActiveRarityObject = rarity04_C;
				break;
			}
			break;
		}
		if (m_currentActiveRarityObject != null)
		{
			m_currentActiveRarityObject.SetActive(true);
		}
	}

	private void setName(int card_id)
	{
		MCardObject cardObject = SysMaster.GetCardObject(card_id);
		int card_name_id = cardObject.card_name_id;
		string charaFullName = SysString.GetCharaFullName(cardObject.chara_id);
		// The label's own fixed string is the format: the card title fills {0} and the character's
		// full name fills {1}.
		string @string = Sys.GetFixedString(labelName);
		string string2 = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.D_CardName, card_name_id);
		labelName.text = string.Format(@string, string2, charaFullName);
	}

	private void setLock(bool isLock, long cardNum)
	{
		if (isLock)
		{
			this.request(1, cardNum);
		}
		else
		{
			this.request(0, cardNum);
		}
		// Set right after sending, without waiting for the server reply.
		m_isChange = (isLock != m_lock);
	}

	private void changeSprite(bool isLock)
	{
		if (isLock)
		{
			m_currentState = currentLock.Lock;
			spriteLock.spriteName = string.Format("LockBtn_{0}", 1);
		}
		else
		{
			m_currentState = currentLock.None;
			spriteLock.spriteName = string.Format("LockBtn_{0}", 0);
		}
	}

	private void request(int isLock, long cardNum)
	{
		SysRequestCardLock.Lock(cardNum, isLock, delegate(enStatusCode statusCode)
		{
			// On any status other than OK, a network error dialog opens and the sprite and state
			// stay as they were.
			if (statusCode != enStatusCode.OK)
			{
				DialogNetworkError.OpenTop(statusCode);
				return;
			}
			changeSprite(isLock == 1 == true);
		});
	}
	private void enableBoost(bool isBoostBadge)
	{
		this.boostBadge.SetActive(isBoostBadge);
	}

	/// <summary>
	/// None hides the badge; each season value shows it with its own sprite name.
	/// </summary>
	private void setSeason( UICardIcon.SeasonBadge seasonBadge = UICardIcon.SeasonBadge.None)
	{
		switch (seasonBadge)
		{
			case UICardIcon.SeasonBadge.None:
				boostBadge.SetActive(false);
				break;
			case UICardIcon.SeasonBadge.BestSeason:
				boostBadge.SetActive(true);
				boostBadge.GetComponent<UISprite>().spriteName = SpriteNameSeason;
				break;
			case UICardIcon.SeasonBadge.PutiSeason:
				boostBadge.SetActive(true);
				boostBadge.GetComponent<UISprite>().spriteName = SpriteNamePutiSeason;
				break;
		}
	}
}

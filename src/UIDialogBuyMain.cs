/*
 * Controls the buy dialog's currency choice and keeps the product id lists it filters by. The
 * chosen currency lives in PlayerPrefs and is read fresh on every nCoinSelectedType access. It can
 * be set once, until clearBuyCache resets it to 0; while it is 0, initDialogShow shows a chooser,
 * then a confirm step, then the scroll view. Static lists shared by every instance hold ids hidden
 * by the my page and ids already bought. getSelectedObjs combines these with the per-user ignore
 * list saved in PlayerPrefs to pick and sort the master products.
 */
using UnityEngine;
using System.Collections.Generic;
using Comm.Core.Api.GenericObjects.Master;
using Comm.Core.Api.GenericObjects.User;
using Comm.Core.Api.GenericObjects.Others;

public class UIDialogBuyMain : MonoBehaviour 
{
	/// <summary>
	/// Both lists are replaced from comma-separated strings by the setters below.
	/// </summary>
	private static List<int> mypageIngoreProIDs = new List<int>();
	private static List<int> mypageAlreadyBuyProIDs = new List<int>();

	public UIScrollViewCamera uiScrollViewCamera;
	public UIGrid linkItem;
	public BoxCollider btn01Col;
	public BoxCollider btn02Col;

	public GameObject objScrollView;
	public GameObject objChooseCoin;
	public GameObject objChooseCoinConfirm;

	public UIEventListener		HDKBtnListener;
	public UIEventListener		TWDBtnListener;
	public UIEventListener		CoinChooseOKListener;
	public UIEventListener		CoinChooseCancelListener;

	public UILabel		CoinTips1;
	public UILabel		CoinTips2;
	public UILabel		CoinConfirmTips1;
	public UILabel		CoinSelTxt;

	public CoinSelectedConfirm coinConfirm;

	[HideInInspector]
	public int nTmpSelectedIndex = 0;

	/// <summary>
	/// 0 means no currency has been chosen yet; 2 and 3 are the values strCoinSelectedType maps to
	/// TWD and HKD.
	/// </summary>
	[HideInInspector]
	public static int nCoinSelectedType
	{
		get
		{
			return getSaveCoinSelectedInt();
		}
	}

	public static string strCoinSelectedType
	{
		get
		{
			switch (nCoinSelectedType) 
			{
			case 2:
				
				return "TWD";
			case 3:
				
				return "HKD";
			default:
				
				return string.Empty;
			}
		}
	}

	/// <summary>
	/// Stored on the BSCallbackListerner singleton, so the callback outlives any one dialog
	/// instance.
	/// </summary>
	public static UpdateBuyDialog updateDialogFun
	{
		get
		{
			return MonoSingleton<BSCallbackListerner>.Instance.updateBuyDialog;
		}
		set
		{
			MonoSingleton<BSCallbackListerner>.Instance.updateBuyDialog = value;
		}
	}

	/// <summary>
	/// Keeps master products missing from both the saved ignore list and the my page hidden list,
	/// in ascending sort_no order.
	/// </summary>
	public static MProduct.MProductObject[] getSelectedObjs()
	{
		int i = 0;
		int count = 0;

		List<int> allIgnoreIDs = getIgnoreProductIDs ();

		List<MProduct.MProductObject> pObjs = new List<MProduct.MProductObject>();

		count = SysMaster.Instance.m_product.Length;

		for (i = 0; i < count; ++i) 
		{
			var item = SysMaster.Instance.m_product[i];
			
			if (allIgnoreIDs.Contains ((int)item.product_id)) 
			{
				continue;
			}
			
			if(mypageIngoreProIDs.Contains(((int)item.product_id)))
			{
				continue;
			}

			pObjs.Add (item);
		}

		// Sort proObjects.
		pObjs.Sort(
			(MProduct.MProductObject x, MProduct.MProductObject y) 
			=>
			{
				return x.sort_no.Value.CompareTo(y.sort_no.Value);
			}	
		);
		
		
		return pObjs.ToArray ();
	}

	/// <summary>
	/// Returns true when a currency is already stored, so the product list can be shown at once.
	/// </summary>
	public bool initDialogShow()
	{
		switch (nCoinSelectedType) 
		{
			// With no currency stored, only the chooser is visible, and its buttons and tip texts
			// are hooked up.
			case 0:

				visibleScrollView(false);
				visibleChooseCoin(true);
				visibleChooseCoinConfirm(false);

				if(HDKBtnListener != null)
				{
					HDKBtnListener.onClick += OnClickHDKBtn;
				}

				if(TWDBtnListener != null)
				{
					TWDBtnListener.onClick += OnClickTWDBtn;
				}

				if(CoinChooseOKListener != null)
				{
					CoinChooseOKListener.onClick += OnClickChooseOK;
				}

				if(CoinChooseCancelListener != null)
				{
					CoinChooseCancelListener.onClick += OnClickChooseCancel;
				}

				if(CoinTips1 != null)
				{
					CoinTips1.text = SysString.GetCommon(100014);
				}

				if(CoinTips2 != null)
				{
					CoinTips2.text = SysString.GetCommon(100015);
				}

				if(CoinConfirmTips1 != null)
				{
					CoinConfirmTips1.text = SysString.GetCommon(100016);
				}

				break;		
		default:

				visibleScrollView(true);
				visibleChooseCoin(false);
				visibleChooseCoinConfirm(false);
				
				break;
		}

		return nCoinSelectedType != 0;
	}

	public static void clearBuyCache()
	{
		PlayerPrefs.SetInt("SaveCoinSelectedInt" , 0);
	}

	private static int getSaveCoinSelectedInt()
	{
		int retValue = 0;

		if(PlayerPrefs.HasKey("SaveCoinSelectedInt"))
		{
			retValue = PlayerPrefs.GetInt("SaveCoinSelectedInt");
		}

		return retValue;
	}

	private void setSaveCoinSelectedInt(int coinType)
	{
		// The value is written only while none is stored and only as 2 or 3; anything else just
		// logs.
		if(nCoinSelectedType == 0)
		{
			if(coinType == 2 || coinType == 3)
			{
				PlayerPrefs.SetInt("SaveCoinSelectedInt", coinType);
			}
			else
			{
				UnityEngine.Debug.Log("<color=red>怎么会设置这个值？（只有2,3是有效值）</color> " + coinType);
			}
		}
		else
		{
			UnityEngine.Debug.Log("<color=red>已经有值了哦，只可以设置一次</color> ");  
		}
	}

	/// <summary>
	/// Empty and non-numeric pieces are skipped, so "4,,x,9" gives [4, 9].
	/// </summary>
	public static void setMypageIgnoreProduceIDs(string hides)
	{
		mypageIngoreProIDs.Clear();

		int id = 0;
		string[] strs = hides.Split(',');

		for(int i = 0; i < strs.Length; ++i)
		{
			if(string.IsNullOrEmpty(strs[i])){ continue;}

			if(int.TryParse(strs[i], out id))
			{
				mypageIngoreProIDs.Add(id);
			}
		}
	}

	public static List<int> getIgnoreProductIDs()
	{
		// The key includes the user's Uuid, so each account keeps its own ignore list.
		string key = "SaveIgnoreProductIDs" + Comm.ApiCommManager.Instance.Uuid;
		string strIgnore = PlayerPrefs.GetString (key);

		List<int> allIgnore = new List<int>();

		if(string.IsNullOrEmpty(strIgnore)){ return allIgnore;}

		// Entries are stored as "id:" pairs, so the empty piece after the last colon is skipped;
		// "5:7:" gives [5, 7].
		string[] strs = strIgnore.Split(':');

		for(int i = 0; i < strs.Length; ++i)
		{
			if(string.IsNullOrEmpty(strs[i])){ continue;}

			allIgnore.Add(int.Parse(strs[i]));
		}

		return allIgnore;
	}

	public static void setAlreadyBuyProduceIDs(string alreadyBuy)
	{
		int newProductID = 0;
		int id = 0;

		string[] strs = alreadyBuy.Split(',');

		List<int> alreadySet = new List<int>();

		for(int i = 0; i < strs.Length; ++i)
		{
			if(string.IsNullOrEmpty(strs[i])){ continue;}
			
			if(int.TryParse(strs[i], out id))
			{
				// newProductID ends as the last id in the input that was not present before; with
				// [3] stored and "3,5" given, it is 5.
				alreadySet.Add(id);

				if(!mypageAlreadyBuyProIDs.Contains(id))
				{
					newProductID = id;
				}
			}
		}

		// The stored list is replaced, not merged, only after the scan, so the comparison above
		// uses the previous ids.
		mypageAlreadyBuyProIDs.Clear();

		for(int i = 0; i < alreadySet.Count; ++i)
		{
			mypageAlreadyBuyProIDs.Add(alreadySet[i]);
		}

		// The refresh callback runs only for a new id other than 28; 0 also stands for no new id
		// found.
		if(newProductID != 28 && newProductID != 0)
		{
			if(updateDialogFun != null)
			{
				updateDialogFun();
			}
		}
	}

	public static bool isShowDoubleTips(int product_id)
	{
		// Returns false for products already bought, which hides the double tip in
		// UIDialogBuyItemMain.
		if(mypageAlreadyBuyProIDs.Contains(product_id))
		{
			return false;
		}
		
		return true;
	}

	public static bool addShowDoubleTips(int product_id)
	{
		if(!isShowDoubleTips(product_id))
		{
			mypageAlreadyBuyProIDs.Add(product_id);
			return true;
		}

		return false;
	}

	public static void setIgnoreProductIDs(int proID)
	{
		string key = "SaveIgnoreProductIDs" + Comm.ApiCommManager.Instance.Uuid;
		string strIgnore = PlayerPrefs.GetString (key);

		if(string.IsNullOrEmpty(strIgnore))
		{
			// Each call appends "id:" with no duplicate check; ids 5 then 7 produce "5:7:".
			strIgnore = string.Empty + proID + ":";
		}
		else
		{
			strIgnore = strIgnore + proID + ":";
		}

		PlayerPrefs.SetString (key, strIgnore);
	}

	private void visibleScrollView(bool visible)
	{
		if(objScrollView == null || uiScrollViewCamera == null)
		{
			return;
		}

		// Hiding moves the panel 1800 units up and disables the scroll camera rather than
		// deactivating the object.
		if (visible) {
			uiScrollViewCamera.enabled = true;
			objScrollView.transform.localPosition = Vector3.zero;
		} else {
			uiScrollViewCamera.enabled = false;
			objScrollView.transform.localPosition = new Vector3 (0, 1800, 0);
		}
	}

	private void visibleChooseCoin(bool visible)
	{
		if(objChooseCoin == null)
		{
			return;
		}
		
		if (visible) {
			objChooseCoin.transform.localPosition = Vector3.zero;
		} else {
			objChooseCoin.transform.localPosition = new Vector3 (0, 1800, 0);
		}
	}

	private void visibleChooseCoinConfirm(bool visible)
	{
		if(objChooseCoinConfirm == null)
		{
			return;
		}
		
		if (visible) {
			objChooseCoinConfirm.transform.localPosition = Vector3.zero;
		} else {
			objChooseCoinConfirm.transform.localPosition = new Vector3 (0, 1800, 0);
		}
	}
	
	private void OnClickHDKBtn(GameObject obj)
	{
		// 3 and 2 match the values strCoinSelectedType maps to HKD and TWD; the choice stays only
		// in nTmpSelectedIndex until OK confirms it.
		nTmpSelectedIndex = 3;
		CoinSelTxt.text = SysString.GetCommon(100012);
		visibleScrollView(false);
		visibleChooseCoin(false);
		visibleChooseCoinConfirm(true);
	}
	
	private void OnClickTWDBtn(GameObject obj)
	{
		nTmpSelectedIndex = 2;
		CoinSelTxt.text = SysString.GetCommon(100013);
		visibleScrollView(false);
		visibleChooseCoin(false);
		visibleChooseCoinConfirm(true);
	}

	private void OnClickChooseOK(GameObject obj)
	{
		// OK does nothing until a currency button has set 2 or 3; after saving, coinConfirm runs
		// before the scroll view is shown.
		if(nTmpSelectedIndex == 2 || nTmpSelectedIndex == 3)
		{
			setSaveCoinSelectedInt(nTmpSelectedIndex);

			if(coinConfirm != null)
			{
				coinConfirm();
			}

			visibleScrollView(true);
			visibleChooseCoin(false);
			visibleChooseCoinConfirm(false);
		}
	}
	
	private void OnClickChooseCancel(GameObject obj)
	{
		// Cancel clears the pending choice and returns to the chooser without saving.
		nTmpSelectedIndex = 0;
		visibleScrollView(false);
		visibleChooseCoin(true);
		visibleChooseCoinConfirm(false);
	}
}

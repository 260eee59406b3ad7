/*
 * Keeps the player's SDK login session and answers the platform SDK calls, and after a purchase it
 * polls the game server until the payment result arrives. A shared lock guards the session fields:
 * login state, token, user id, name, auth and payment. Subclasses override the virtual config
 * properties and SDK methods; in this class the SDK methods only log, except login and logout,
 * which set the state. After SdkPay, CheckGameServerPayResule runs as a coroutine and asks the
 * server for the result every 3 seconds. On success it applies the product removal, calls the
 * callback and refreshes the page data.
 */
using Comm;
using Comm.Api;
using System;
using System.Collections;
using UnityEngine;

public class BLSdkManagerBase<T>: MonoSingleton<T> where T : UnityEngine.MonoBehaviour
{

	#region 对应java BLSdkManager.java的消息id

	public const string MsgLogin="login";
	public const string MsgLogout="logout";

	public const string MsgAuth = "auth";
	public const string MsgPayment = "payment";

	#endregion

	#region 用户登陆状态
	/// <summary>
	/// Written through the BLSdkLoginState property under mSdkMsgLock and read back by it.
	/// </summary>
	protected BLSdkState mBLSdkLoginState;
	public BLSdkState BLSdkLoginState { get { lock(mSdkMsgLock){ return mBLSdkLoginState; }
		} set {lock(mSdkMsgLock){ mBLSdkLoginState=value; }}}

	#endregion
	#region 基础属性

	// 通讯token
	protected string mAccessToken = string.Empty;
	// 用户ID
	protected string mUid = "00000000-0000-0000-0000-000000000000";
	// 用户名
	protected string mName = string.Empty;
	#endregion

	/// <summary>
	/// The single monitor every session getter below locks on, so code that writes these fields
	/// elsewhere must take the same lock for readers to see consistent values.
	/// </summary>
	protected object mSdkMsgLock = new object();


	// 服务器ID
	public virtual string ServerId { get { return "0"; } }
	// APPID AND
	public virtual string AppId { get { return "0"; } }
	// 商户id 
	public virtual string MerchantId { get { return "0"; } }
	// APPKEY AND
	public virtual string AppKey { get { return "0"; } }
	// 区服名称
	public virtual string ServerName { get { return "test"; } }
	// 渠道ID
	public virtual string Channel { get { return "Windows"; } }

	// token
	public string AccessToken
	{
		get
		{
			lock (mSdkMsgLock)
			{
				return mAccessToken;
			}
		}
	}

    // 用户ID
    public string Uid
    {
        get
        {
            lock (mSdkMsgLock)
            {
                return mUid;
            }
        }
    }

    // 玩家名称
    public string Name
	{
		get
		{
			lock (mSdkMsgLock)
			{
				return mName;
			}
		}
	}

    // 角色名
    public string Role
    {
        get
        {
            // Comes from the SysUser singleton, not from the session fields, so this getter takes
            // no lock.
            return SysUser.Instance.player_name;
        }
    }

    // 鉴权返回
    protected BLAuth mAuth;
	public BLAuth Auth
	{
		get
		{
			lock (mSdkMsgLock)
			{
				return mAuth;
			}
		}
	}
	// 支付返回
	protected BLPayment mPayment;
	public BLPayment Payment
	{
		get
		{
			lock (mSdkMsgLock)
			{
				return mPayment;
			}
		}
	}

    /// <summary>
    /// Invoked like a delegate after a purchase whose product must be removed, so the buy dialog
    /// can rebuild; when it is null that step is skipped.
    /// </summary>
    public UpdateBuyDialog updateBuyDialog;

    #region 对应BLSdkManager.java的方法
    // 初始化
    public virtual void SdkInit()
    {
		Debug.LogFormat("sdk base: SdkInit");
    }
    // 显示登陆界面。
    public virtual void SdkLogin(int? type=null)
    {
		// The base login makes no SDK call: it writes the backing field directly, so the player
		// goes online at once.
		mBLSdkLoginState = BLSdkState.OnLine;
		Debug.LogFormat("sdk base: SdkOpenLoginView" + type);
	}
    // 登出
    public virtual void SdkLogout()
	{
		// Uses the locked setter, then puts the uid back to its field initialiser value and sets
		// the API player id to "0".
		BLSdkLoginState = BLSdkState.OffLine;
		mUid = "00000000-0000-0000-0000-000000000000";
		ApiCommManager.Instance.PlayerId = "0";

		Debug.LogFormat("sdk base: SdkLogout");
	}
	// 显示实名制界面。
	public virtual void SdkRealName()
	{
		Debug.LogFormat("sdk base: 实名制");
	}
	// 创建角色
	public virtual void SdkCreateRole(string name, string roleid)
	{
		Debug.LogFormat("sdk base: 创建角色");
	}
	// 获取用户信息
	public virtual void SdkUserInfo()
	{
		Debug.LogFormat("sdk base: 获取用户信息");
	}
	// 通知游戏服务器
	public virtual void SdkNotifyGameServer(string serverId, string serverName, string roleid, string roleName)
	{
		Debug.LogFormat("sdk base: 通知游戏区服 {0}, {1}, {2}, {3}", serverId, serverName, roleid, roleName);
	}
	// 购买
	// iosSdk私有参数:iosid 备注:和productCount只能填一个 
	// androidSdk私有参数:行者编号 备注:菜单可视
	// 产品名称
	// iosSdk私有参数:数量  备注:和iosid只能填一个 
	// SDK透传字段 格式:BlRechargeOrderNo=xxxx&bsUserId=xxxx	 备注:用来和BS交互的字段 
	public virtual void SdkPay( string itemId_ios_only,  string outTradeNo, string money, string productName, string productCount_ios_only, string productDescription, string extension, string total_fee_android_only)
	{

		// The base only logs all eight arguments, so no payment happens unless a subclass
		// overrides this.
		App.Log(string.Format("SdkPay: itemId_ios_only={0}, outTradeNo={1}, money={2}, productName={3}, productCount_ios_only={4}, productDescription={5}, extension={6}, total_fee_android_only={7},",
			itemId_ios_only, outTradeNo, money, productName, productCount_ios_only, productDescription, extension, total_fee_android_only));
	}
	
	// 每3秒检查一次支付结果, 直到成功或达到最大重试次数
	public virtual IEnumerator CheckGameServerPayResule(string out_trade_no, string bs_trade_no, System.Action<int> callback = null)
	{
		// Polls at most five times: retryCount is 0 to 4 for the five requests, and after the
		// fifth 3-second wait it becomes 5, which is greater than MaxRetryCount, so the timeout
		// branch runs.
		int retryCount = 0;
		int MaxRetryCount = 4;
		bool breakLoop = false;

		int pay_result = 0;

		while (true)
		{
			App.Log("CheckGameServerPayResule: " + Time.time);
			// The lambda passes its results to the loop only through breakLoop and pay_result,
			// which are checked after the wait below; any status other than OK shows the network
			// error and stops the polling.
			yield return SysRequestPurchase.CheckGameServerPayResule(bs_trade_no, out_trade_no, statusCode =>
			{
				if(statusCode != enStatusCode.OK)
				{
					breakLoop = true;

					DialogNetworkError.OpenTop(statusCode);
					return;
				}

				var resData = ApiCommManager.Instance.DataStoreReader.ShopCheckGameServerPayResule.body;

				pay_result = resData.pay_result;
				// 0 means the order is still processing, so the loop keeps polling; any value
				// other than 0 or 1 is only logged and the polling also continues.
				if (pay_result == 0)
				{
					App.Log("订单正在处理 ... try {0}", retryCount);
				}
				else if (pay_result == 1)
				{
					// 余额

					var jsonData = LitJson.JsonMapper.ToObject(resData.result_json);
					// Each value in result_json is cast to int, so the JSON must hold these three
					// keys as numbers.
					int diamond_num = (int)jsonData["diamond_num"]; // 当前用户钻石余额
					int product_id = (int)jsonData["product_id"]; // 此次购买的商品id
					int must_delete = (int)jsonData["must_delete"]; // 是否需要删除此商品 0不需要 1需要
					// With must_delete equal to 1 the product id is added to the ignore list
					// before the dialog is told to rebuild.
					if (must_delete == 1)
					{
						UIDialogBuyMain.setIgnoreProductIDs(product_id);
						if (updateBuyDialog != null)
						{
							updateBuyDialog();
						}
					}

					// The callback fires only on this branch and always gets 1; errors and
					// timeouts never call it.
					if(callback != null)
					{
						callback(pay_result);
					}

					App.Log("订单处理成功");
					breakLoop = true;
					// 刷新钻石数量, 当用户购买消耗后钻石不会立马更新，而是获取商店信息时才更新，
					// 所以此处购买后会先调用商店信息接口
					SysRequestMypage.Mypage(statusCode2 =>
					{
						if(statusCode2 != enStatusCode.OK)
						{
							DialogNetworkError.OpenTop(statusCode2);
							return;
						}

						MonoSingleton<InAppPurchaseManager>.Instance.OnPurchaseOk();

						// 刷新主菜单BOX数量
                        if (AppScene<AppSceneMypage>.Instance != null && AppScene<AppSceneMypage>.Instance.mainPage != null)
                        {
                            AppScene<AppSceneMypage>.Instance.mainPage.GetComponent<MypageMain>().RefreshBoxCount();
                        }

						App.Log(" 购买钻石已到账 ");
					});

				}
				else
				{
					App.Log("未知支付返回状态: "+resData.pay_result);
				}
			});

			// Spaces the polls 3 seconds apart, so a timeout takes about 15 seconds.
			yield return new WaitForSeconds(3);

			retryCount++;
			// On timeout the UI collider is turned off with 1 and an error dialog opens, passing
			// false as its second argument.
			if (retryCount > MaxRetryCount)
			{
				App.Log(" 已达最大重试次数仍未获得结果 ");
				breakLoop = true;
                AppUICollider.Off(1);
                string message = "[323232FF]";
                MonoSingleton<InAppPurchaseManager>.Instance.userErrorDialog(message + "查詢訂單超時, 請稍後再試.", false);
                break;
            }
			else if (breakLoop)
			{
				break;
			}
		}

		yield return null;
	}
	#endregion
}

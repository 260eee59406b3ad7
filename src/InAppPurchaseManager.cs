/*
 * Runs an in-game currency purchase from the button press to server-side receipt verification,
 * using a product table built from master data. DiaPurchase checks for a remembered failure, for
 * connectivity and for a pending product. It then sets m_product_id and runs a server item check,
 * an order request and the SDK payment call in buyProductID. Receipt data arrives later in
 * firstArgument and secondArgument; when the server accepts it, finishPurchase runs and then the
 * finish dialog or the result screen opens. The dialogs are cached in fields and share _tagName
 * and _action, and AppUICollider is turned On at the start of a path and Off at most of its ends.
 */
using System;
using Comm.Api;
using Comm.Core.Api.GenericObjects.Master;
using PrideRia;
using UnityEngine;
using UnityEngine.Purchasing;


/// <summary>
/// アプリ内課金
/// </summary>
public class InAppPurchaseManager : MonoSingleton<InAppPurchaseManager>
{
    /// <summary>
    /// 製品情報
    /// </summary>
    public class Product
    {
        /// <summary>
        /// 製品情報
        /// </summary>
        public MProduct.MProductObject m_product { get; set; }

        /// <summary>
        /// Signals that the product is available for purchase.
        /// </summary>
        public bool availableToPurchase { get; set; }

        /// <summary>
        /// 購入の検証用に、レシートがあります
        /// </summary>
        public bool hasReceipt { get; set; }

        /// <summary>
        /// 購入の検証用、レシート、フィールド
        /// </summary>
        public string receipt { get; set; }
    }

    /// <summary>
    /// Product table keyed by the master product_id as a string; for example, product_id 101 is
    /// stored and looked up under "101".
    /// </summary>
    public class A3ProductCollection
    {
        /// <summary>
        /// The indexer assignment in Add overwrites an existing key, so when master data holds
        /// duplicate ids the last entry wins.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, Product> set =
            new System.Collections.Generic.Dictionary<string, Product>();

        public Product WithID(string id)
        {
            // The dictionary indexer throws KeyNotFoundException for an unknown id instead of
            // returning null, so a caller's null check only catches a stored null.
            return set[id];
        }

        public A3ProductCollection Add(string id, Product product)
        {
            set[id] = product;
            // Returns the collection itself so that Add calls can be chained.
            return this;
        }

        public Product WithStoreSpecificID(string id)
        {
            // Uses the same key as WithID; no separate store-specific id is kept.
            return set[id];
        }
    }

    /// <summary>
    /// Holds the product table; IsInitialized reports whether an instance exists.
    /// </summary>
    public class A3StoreController
    {
        public A3ProductCollection products = new A3ProductCollection();

        public void ConfirmPendingPurchase(Product product)
        {
        }
    }

    /// <summary>
    /// When non-null, DiaPurchase treats a purchase as pending and opens the recheck dialog instead
    /// of buying; finishPurchase sets it back to null.
    /// </summary>
    public Product product;
    /// <summary>
    /// Static, so once InitializePurchasing has created it, the table is shared by every instance
    /// of this class.
    /// </summary>
    static A3StoreController m_StoreController = null;

    /// <summary>
    /// タグ名
    /// </summary>
    String _tagName;

    /// <summary>
    /// プロダクトID
    /// </summary>
    int m_product_id;

    /// <summary>
    /// Receipt data for the pending purchase; VerifyCheckDialog and VerifyReceiptCheck need both
    /// fields non-empty, and finishPurchase resets them to empty.
    /// </summary>
    public String firstArgument;
    public String secondArgument;
    /// <summary>
    /// Set by OnPurchaseFailed when no tag name is known, so the next DiaPurchase shows
    /// ExceptionDialog instead of buying; no method in this class sets it back to false.
    /// </summary>
    public bool exceptionFlag = false;  // アプリ内課金デリゲートの呼び出し遅延

    // 購入処理中 フラグ
    bool isPurchaseInprocess = false;

    // エラー時のパターン
    String failurePattern;

    /**
    * ゲーム内ダイヤ購入ダイアログ
    */
    UIDialogSimple m_uiDialogSimple;

    /// <summary>
    /// 購入処理中で落ちた時の為の 再確認ダイアログ
    /// </summary>
    UIDialogSimple m_exceptionDialog;

    /// <summary>
    /// 未処理の件があるかの再確認ダイアログ
    /// </summary>
    UIDialogSimple m_uiDialogVerifyCheck;

    /// <summary>
    /// Set by VerifyCheckDialog and run at most once, when the finish or error dialog closes, after
    /// which it is cleared.
    /// </summary>
    System.Action _action;

    /// <summary>
    /// 購入処理が完了したダイアログ
    /// </summary>
    UIDialogSimple m_uiDialogVerifyFinish;

    /// <summary>
    /// レシートの検証のエラー
    /// </summary>
    UIDialogSimple m_uiDialogVError;

    /// <summary>
    /// IAP Unity Purchasing 初期化
    /// </summary>
    public void InitializePurchasing()
    {
        App.Log("InitializePurchasing 開始");

        // 初期化されているか判定
        if (IsInitialized())
        {
            App.Log("初期化 済み");
            return;
        }

        App.Log("初期化 開始");

        // Created before the master data is checked, so even with no master products IsInitialized
        // returns true afterwards and a later call will not fill the table.
        m_StoreController = new A3StoreController();

        if (SysMaster.Instance.m_product != null)
        {
            int length = SysMaster.Instance.m_product.Length;
            App.Log("SysMaster.Instance.m_product length : " + length);

            for (int i = 0; i < length; i++)
            {
                MProduct.MProductObject a_product = SysMaster.Instance.m_product[i];
                Product product = new Product();
                product.m_product = a_product;
                // Every master entry is marked purchasable; buyProductID refuses entries without
                // this flag.
                product.availableToPurchase = true;

                // 課金項目の追加
                m_StoreController.products.Add(a_product.product_id.ToString(), product);
            }
        }
        else
        {
            App.Log("SysMaster.Instance.m_product NULL ");
        }
    }

    bool IsInitialized()
    {
        App.Log("IsInitialized 初期化終了 チェック");
        // Tests only that the controller exists, not that it holds any products.
        return (m_StoreController != null);
    }

    /// <summary>
    /// DIA 購入ボタン押下
    /// </summary>
    public void DiaPurchase(int productID_, String tagName_)
    {
        if (isPurchaseInprocess)
        {
            // 購入中
        }

        App.Log("購入ボタン押下");

        // Turned On here; the branches below turn it Off directly or through a dialog callback,
        // except userErrorDialog when _tagName is null.
        AppUICollider.On();

        // Stored before branching because userErrorDialog shows a dialog only while _tagName is
        // non-null, and the network error branch depends on that.
        _tagName = tagName_;

        // 未処理の件があるかの再確認ダイアログ
        if (exceptionFlag)
        {
            // Turned Off before the dialog opens because ExceptionDialog's own callbacks never
            // turn it Off.
            AppUICollider.Off();
            // Exceptionがあるとき
            ExceptionDialog(tagName_);
        }
        else
        {
            // Internet接続を確認
            if (Application.internetReachability == NetworkReachability.NotReachable)
            {
                // インターネット接続をチェック
                // 接続不可
                this.userErrorDialog(FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Dialog, 2655));
            }
            else if (product != null)
            {
                // VerifyCheckDialog's confirm button turns it On again when the user continues.
                AppUICollider.Off();
                // 処理中の課金処理があるとき
                VerifyCheckDialog(tagName_, () => { });
            }
            else
            {
                // Must be set before purchaseCheck because androidPurchaseCheck sends this field,
                // not its string argument.
                m_product_id = productID_;
                purchaseCheck(productID_.ToString());
                isPurchaseInprocess = true;
            }
        }
    }

    void purchaseCheck(String productID_)
    {
        // Always takes the Android item check; iosPurchaseCheck is not called from here.
        androidPurchaseCheck(productID_);
    }


    // Zalrivan
    public void Zalrivancreateorder(String productID_)
    {
        // 1-0. Zalrivan課金準備
        SysRequestPurchase.Zalrivancreateorder(
            productID_,
            (Comm.Api.enStatusCode statusCode) =>
            {
                // OK continues to payment. PurchaseLimit shows userErrorDialog with titleBack
                // false, so closing it refreshes the buy dialog. Any other code opens the network
                // error dialog, and the chain stops there.
                switch (statusCode)
                {
                    case enStatusCode.OK:
                        {
                            // Both values are read back from the ShopZalrivancreateorder body in
                            // the API data store after OK; out_trade_no is handed to buyProductID
                            // as the order key for payment.
                            var outTradeNo = Comm.ApiCommManager.Instance.DataStoreReader.ShopZalrivancreateorder.body.out_trade_no;
                            var extensionInfo = Comm.ApiCommManager.Instance.DataStoreReader.ShopZalrivancreateorder.body.extension_info;
                            App.Log("Zalrivancreateorder:out_trade_no={0}, extension_info={1}", outTradeNo, extensionInfo);

                            buyProductID(productID_, outTradeNo);
                        }
                        break;
                    // 購入回数制限(またはループ超過)
                    case enStatusCode.PurchaseLimit:
                        this.userErrorDialog(FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Dialog, 5889));
                        break;
                    default:
                        // ネットワークエラーの表示を行う
                        DialogNetworkError.OpenTop(statusCode);
                        break;
                }
            },
            "platform", "editor_bili_cb1");
    }


    void androidPurchaseCheck(String productID_)
    {
        // The item check is sent for m_product_id while the later order uses the string argument,
        // so both have to name the same product.
        App.Log("m_product_id : " + m_product_id);

        // Android 0.アイテムチェック
        SysRequestPurchase.Androidcheck(
            m_product_id,
            (Comm.Api.enStatusCode statusCode) =>
            {
                // Only OK moves on to order creation; the other outcomes match those in
                // Zalrivancreateorder.
                switch (statusCode)
                {
                    case Comm.Api.enStatusCode.OK:
                        App.Log("通信終了");
                        Zalrivancreateorder(productID_);
                        break;
                    // 購入回数制限(またはループ超過)
                    case enStatusCode.PurchaseLimit:
                        this.userErrorDialog(FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Dialog, 5889));
                        break;
                    default:
                        // ネットワークエラーの表示を行う
                        DialogNetworkError.OpenTop(statusCode);
                        break;
                }
            });
    }

    /// <summary>
    /// Item check through the iOS endpoint with the same outcomes as androidPurchaseCheck; on OK
    /// the order request is issued before the log line.
    /// </summary>
    void iosPurchaseCheck(String productID_)
    {
        // iOS 0.アイテムチェック
        SysRequestPurchase.Ioscheck(
            m_product_id,
            (Comm.Api.enStatusCode statusCode) =>
            {
                switch (statusCode)
                {
                    case Comm.Api.enStatusCode.OK:
                        Zalrivancreateorder(productID_);
                        App.Log("通信終了");
                        break;
                    // 購入回数制限(またはループ超過)
                    case enStatusCode.PurchaseLimit:
                        this.userErrorDialog(FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Dialog, 5889));
                        break;
                    default:
                        // ネットワークエラーの表示を行う
                        DialogNetworkError.OpenTop(statusCode);
                        break;
                }
            });
    }

    void buyProductID(String productId, String out_trade_no = "")
    {
        // プロダクト製品情報のオブジェクトのルックアップ 
        if (IsInitialized())
        {
            App.Log("製品の参照");
            // A product that is missing from the table makes WithID throw; a present one continues
            // only when availableToPurchase is true.
            Product p = m_StoreController.products.WithID(productId);

            if (p != null && p.availableToPurchase)
            {
                App.Log("out_trade_no : " + out_trade_no);

                // A null or empty out_trade_no (empty is the default) is refused. userErrorDialog
                // is called with titleBack true, so closing it jumps to the top screen instead of
                // paying.
                bool enabled = false;

                // out_trade_noがない場合
                if (out_trade_no == null)
                {
                    enabled = true;
                }
                else if (out_trade_no.Equals(string.Empty))
                {
                    enabled = true;
                }

                // 決済用データ格納
                if (!enabled)
                {
                    // The SDK arguments come from master data looked up by m_product_id, not by
                    // productId, and extension_info is read again from the same order response;
                    // price is passed as both the third and the last argument.
                    MProduct.MProductObject product = SysMaster.GetProductObject(m_product_id);
                    var extensionInfo = Comm.ApiCommManager.Instance.DataStoreReader.ShopZalrivancreateorder.body.extension_info;
                    var productName = SysString.GetCommon(product.product_name_id);
                    const string consumption = "消耗型項目";
                    MonoSingleton<BSCallbackListerner>.Instance.SdkPay(product.platform_product_id, out_trade_no,
                        product.price.ToString(), productName, product.num.ToString(), consumption, extensionInfo,
                        product.price.ToString());
                }
                else
                {
                    userErrorDialog(FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Dialog, 3808), enabled);
                }
            }
            else
            {
                // Lookup failure ends the flow with only the collider turned Off and no dialog.
                App.Log("製品の参照　失敗");
                AppUICollider.Off();
            }
        }
        else
        {
            App.Log("初期化がされていない ");
            AppUICollider.Off();
        }
    }

    public void OnPurchaseFailed(Product product, PurchaseFailureReason failureReason)
    {
        App.Log("OnPurchaseFailed　購入失敗");

        // With no tag name no dialog can be shown, so the failure is kept in exceptionFlag and
        // reported by the next DiaPurchase.
        if (_tagName == null)
        {
            exceptionFlag = true;
            return;
        }

        // Each listed reason shows its own message and records failurePattern, which
        // userErrorDialog logs if the tag is missing later. Unknown shows nothing and only turns
        // the collider Off, and a reason not listed here does nothing.
        switch (failureReason)
        {
            case PurchaseFailureReason.PurchasingUnavailable:
                userErrorDialog(FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Dialog, 2657));
                failurePattern = "PurchasingUnavailable";
                break;
            case PurchaseFailureReason.ExistingPurchasePending:
                userErrorDialog(FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Dialog, 2658));
                failurePattern = "ExistingPurchasePending";
                break;
            case PurchaseFailureReason.ProductUnavailable:
                userErrorDialog(FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Dialog, 2659));
                failurePattern = "ProductUnavailable";
                break;
            case PurchaseFailureReason.SignatureInvalid:
                userErrorDialog(FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Dialog, 2660));
                failurePattern = "SignatureInvalid";
                break;
            case PurchaseFailureReason.UserCancelled:
                userErrorDialog(FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Dialog, 2661));
                failurePattern = "UserCancelled";
                break;
            case PurchaseFailureReason.PaymentDeclined:
                userErrorDialog(FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Dialog, 2662));
                failurePattern = "PaymentDeclined";
                break;
            case PurchaseFailureReason.Unknown:
                App.Log("エラー ： Unknown");
                failurePattern = "Unknown";
                AppUICollider.Off();
                break;
        }
    }

    public void VerifyReceiptCheck(string firstArgument_, String secondArgument_ = "")
    {
        App.Log("レシートチェック開始");

        // Both stored fields must be non-empty. If, for example, secondArgument is empty,
        // VerifyErrorDialog opens and no request is sent.
        bool enabled = false;

        // 引数チェック
        if ((firstArgument == null || firstArgument == string.Empty) || (secondArgument == null || secondArgument == string.Empty))
        {
            enabled = true;
        }

        if (enabled) { VerifyErrorDialog(); }
        else { androidVerify(firstArgument_, secondArgument_); }
    }

    /// <summary>
    /// Completes the purchase without a server call: finishPurchase runs, then either the recheck
    /// dialog closes into the finish dialog or the result is shown.
    /// </summary>
    public void OnPurchaseOk()
    {
        // 完了を保存する
        finishPurchase();

        // 未処理購入確認ダイアログ
        if (m_uiDialogVerifyCheck != null)
        {
            m_uiDialogVerifyCheck.Out(delegate { this.VerifyFinishDialog(); }, null);
        }
        else
        {
            // m_product_id is read after finishPurchase, which sets it to 0 whenever product was
            // non-null; in that case jewelResult skips the result screen.
            jewelResult(m_product_id);
        }
    }

    void androidVerify(string purchaseData_, string signature_)
    {
        // Captured before the request because finishPurchase, run in the callback, resets
        // m_product_id to 0; for example, id 101 still reaches jewelResult(101).
        int finishProductId = m_product_id;

        // Android 1.購入
        SysRequestPurchase.Androidverify(
            purchaseData_,
            signature_,
            (Comm.Api.enStatusCode statusCode) =>
            {
                switch (statusCode)
                {
                    case enStatusCode.OK:
                        {
                            // 完了を保存する
                            finishPurchase();

                            // If the recheck dialog object exists, it is closed and the finish
                            // dialog opens; otherwise the result for the captured id is shown.
                            if (m_uiDialogVerifyCheck != null)
                            {
                                m_uiDialogVerifyCheck.Out(delegate { this.VerifyFinishDialog(); }, null);
                            }
                            else
                            {
                                jewelResult(finishProductId);
                            }
                            App.Log("通信終了");
                        }
                        break;
                    // 購入回数制限(またはループ超過)
                    case enStatusCode.PurchaseLimit:
                        this.userErrorDialog(FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Dialog, 5889));
                        break;
                    default:
                        // ネットワークエラーの表示を行う
                        DialogNetworkError.OpenTop(statusCode);
                        break;
                }
            }
        );

    }

    void iosVerify(string receiptData_)
    {
        // Captured for the same reason as in androidVerify: finishPurchase zeroes m_product_id
        // before the result is shown.
        int finishProductId = m_product_id;

        // 1.レシートチェック
        SysRequestPurchase.Iosverify(
            receiptData_,
            (Comm.Api.enStatusCode statusCode) =>
            {
                switch (statusCode)
                {
                    case enStatusCode.OK:
                        {
                            // 完了を保存する
                            finishPurchase();
                            if (m_uiDialogVerifyCheck != null)
                            {
                                m_uiDialogVerifyCheck.Out(
                                    delegate
                                    {
                                        this.VerifyFinishDialog();
                                        // After Destroy the cached field compares equal to null
                                        // under Unity object rules, so the next VerifyCheckDialog
                                        // builds a new dialog.
                                        Destroy(m_uiDialogVerifyCheck);
                                    }, 
                                    null);
                            }
                            else
                            {
                                jewelResult(finishProductId);
                            }
                            App.Log("通信終了");
                        }
                        break;
                    // 購入回数制限(またはループ超過)
                    case enStatusCode.PurchaseLimit:
                        this.userErrorDialog(FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Dialog, 5889));
                        break;
                    default:
                        // ネットワークエラーの表示を行う
                        DialogNetworkError.OpenTop(statusCode);
                        break;
                }
            });

    }

    /// <summary>
    /// 完了を保存する
    /// </summary>
    void finishPurchase()
    {
        App.Log("フィニッシュ トランザクション");

        // ConfirmPendingPurchaseを呼び出す
        if (product != null)
        {
            m_StoreController.ConfirmPendingPurchase(product);
            product = null;
            m_product_id = 0;
            firstArgument = string.Empty;
            secondArgument = string.Empty;
        }
    }

    /// <summary>
    /// 完了を保存するデバック用
    /// </summary>
    public void DEBUG_FinishPurchase()
    {

        // Same steps as finishPurchase, callable from outside the class.
        App.Log("デバッグ用 フィニッシュ トランザクション");

        // ConfirmPendingPurchaseを呼び出す
        if (product != null)
        {
            m_StoreController.ConfirmPendingPurchase(product);
            product = null;
            m_product_id = 0;
            firstArgument = string.Empty;
            secondArgument = string.Empty;
        }
    }

    /*
    * ゲーム内ダイヤ購入　異常時用ダイアログ
    */
    public void userErrorDialog(string text_, bool titleBack = false)
    {
        // Without a tag name no dialog is shown and the collider is left as it is; the fatal log
        // carries the last failurePattern.
        if (_tagName != null)
        {
            // Built once and reused. Its close handler keeps the titleBack of the call that
            // created it, so later calls change only the text: true jumps to the top screen and
            // false refreshes the buy dialog.
            if (m_uiDialogSimple == null)
            {
                m_uiDialogSimple = UIDialogManager.CreateSimple_Mi(
                UIDialog.Icon.Caution,
                FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Dialog, 2647),
                text_,
                FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn, 921),
                (GameObject obj) =>
                {
                    m_uiDialogSimple.Out(
                       (GameObject obj2) =>
                       {
                             if(titleBack)
                             {
                                 AppSceneManager.JumpTop();
                             }
                             else
                             {
                                 MonoSingleton<UIDialogBuyManager>.Instance.RefreshBuyDialog();
                             }
                       },
                       null);
                },
                App.UI.Overlay,
                _tagName);
            }

            // Set on every call because the cached dialog may still hold an earlier message.
            m_uiDialogSimple.Text = text_;
            m_uiDialogSimple.In(
               (GameObject obj) =>
               {
                   App.Log("アニメ終了時のデリゲートが呼ばれました");
                   AppUICollider.Off();
               },
               null);
        }
        else
        {
            App.LogFatal("InAppPurchaseManager TagName NULL : Android : " + failurePattern);
        }
    }

    /*
     * ゲーム内ダイヤ購入時　タイトル画面に戻った時の
     * 始めてダイヤを購入するユーザーが購入した時に呼ばれる処理
     */
    public void ExceptionDialog(String tagName_, System.Action action_ = null)
    {
        // Built once. action_ is taken from the creating call only and runs at most once, when the
        // dialog closes; its opening callback is empty, so the caller must handle the collider.
        if (m_exceptionDialog == null)
        {
            m_exceptionDialog = UIDialogManager.CreateSimple_Mi(
                    UIDialog.Icon.Caution,
                    FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Dialog, 4402),
                    FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Dialog, 4973),
                    FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn, 921),
                    (GameObject obj) =>
                    {
                        m_exceptionDialog.Out(
                           (GameObject obj2) =>
                           {
                               if (action_ != null)
                               {
                                   action_();
                                   action_ = null;
                               }
                           },
                           null);
                    },
                    App.UI.Overlay,
                    tagName_);
        }

        m_exceptionDialog.In(
           (GameObject obj) =>
           {
           },
           null);
    }

    /* 加工処理途中で落ちている場合の確認ダイアログ */
    public void VerifyCheckDialog(String tagName_, System.Action action_)
    {
        // Kept in fields because VerifyFinishDialog and VerifyErrorDialog, opened later, read
        // _tagName and run _action.
        _tagName = tagName_;
        _action = action_;

        if (m_uiDialogVerifyCheck == null)
        {
  
            m_uiDialogVerifyCheck = UIDialogManager.CreateSimple_Mi(
                UIDialog.Icon.Caution,
                FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Dialog, 3471),
                FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Dialog, 3469),
                FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn, 921),
                (GameObject obj) =>
                {
  
                    // Turned On while verification runs; the finish, error or result step turns it
                    // Off again.
                    AppUICollider.On();
  
                    // Same emptiness test that VerifyReceiptCheck repeats on the fields before
                    // sending.
                    bool enabled = false;
  
                    // 引数が無い時の処理
                    if ((firstArgument == null || firstArgument == string.Empty) || (secondArgument == null || secondArgument == string.Empty))
                    {
                        enabled = true;
                    }
  
                    if (enabled) { VerifyErrorDialog(); }
                    else { VerifyReceiptCheck(firstArgument, secondArgument); }
                },
                App.UI.Fore,
                _tagName);
  
        }
        
        // The cached dialog is reopened on every call, unless it has been destroyed, in which case
        // it was rebuilt above.
        m_uiDialogVerifyCheck.In(
            (GameObject obj) =>
            {
                App.Log("アニメ終了時のデリゲートが呼ばれました");
            },
            null);
    }

    public void VerifyFinishDialog()
    {
        // When confirmed, StaticMenu refreshes; after the close animation _action runs once and
        // the dialog is destroyed, so the next call rebuilds it with the current _tagName.
        if (m_uiDialogVerifyFinish == null)
        {
            m_uiDialogVerifyFinish = UIDialogManager.CreateSimple_Mi(
                    UIDialog.Icon.Caution,
                    FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Dialog, 3472),
                    FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Dialog, 3470),
                    FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn, 921),
                    (GameObject obj) =>
                    {
                        MonoSingleton<StaticMenu>.Instance.Refresh();
                        m_uiDialogVerifyFinish.Out(
                           (GameObject obj2) =>
                           {
                               if (_action != null)
                               {
                                   _action();
                                   _action = null;
                               }
                               Destroy(m_uiDialogVerifyFinish);
                           },
                           null);
                    },
                    App.UI.Fore,
                    _tagName);
        }
     
        m_uiDialogVerifyFinish.In(
            (GameObject obj) =>
            {
                // Turned Off once the dialog has finished opening, ending the verification path.
                AppUICollider.Off();
            },
            null);       
    }


    public void VerifyErrorDialog()
    {
        // Same one-shot _action and self-destroy on close as the finish dialog.
        if (m_uiDialogVError == null)
        {
            m_uiDialogVError = UIDialogManager.CreateSimple_Mi(
                UIDialog.Icon.Caution,
                FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Dialog, 3472),
                FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Dialog, 3538),
                FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn, 921),
                delegate (GameObject obj)
                {
                    m_uiDialogVError.Out(
                        delegate (GameObject obj3)
                        {
                            // サブダイアログから離脱
                            if (_action != null)
                            {
                                _action();
                                _action = null;
                            }
                            Destroy(m_uiDialogVError);
                        },
                        null);
                },
                App.UI.Fore,
                _tagName);
        }

        // The recheck dialog is closed first, and the error dialog opens only in that close
        // callback; the recheck dialog is then destroyed so that it is rebuilt later.
        if (m_uiDialogVerifyCheck != null)
        {
            m_uiDialogVerifyCheck.Out(delegate (GameObject obj)
                {
                m_uiDialogVError.In(delegate (GameObject obj2) { AppUICollider.Off(); }, null);
                Destroy(m_uiDialogVerifyCheck);
                },
            null);
        }
        else
        {
            m_uiDialogVError.In(delegate (GameObject obj) { AppUICollider.Off(); }, null);
        }
    }

    // ジェム購入に成功した場合
    void jewelResult(int productid_)
    {
        // Zero is the value finishPurchase resets the id to, so no refresh or result screen
        // follows; the collider is turned Off in either case.
        if (productid_ != 0)
        {
            MonoSingleton<StaticMenu>.Instance.Refresh();
            MonoSingleton<UIDialogBuyManager>.Instance.InBuyResult(productid_);
        }
        AppUICollider.Off();
    }
}

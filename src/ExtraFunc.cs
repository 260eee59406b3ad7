using UnityEngine;

#region
/// <summary>
/// JNI接收信息格式：
/// errorValue  rejectedResult  btnTips
/// 0           "設備符合條件"   "確定"
/// 8001        "Error：8001"   "關閉"
/// 8002        "Error：8002"   "關閉"
/// 8003        "Error：8003"   "確定"
/// </summary>
#endregion
public class ExtraFunc
{
    static readonly string objFrontPath = "App/UIRoot/UIPanel_Front";
    static readonly string objExtraFuncTipsPath = "Asset/prefab/ui/ExtraFunc/ExtraFuncTips";

    #if UNITY_ANDROID && !UNITY_EDITOR
    private static AndroidJavaClass _ExtraFuncClass;
    private static AndroidJavaClass ExtraFuncClass
    {
        get
        {
            if (_ExtraFuncClass == null)
            {
                _ExtraFuncClass = new AndroidJavaClass("com.a3.ExtraFunc.ExtraFunClass");
            }
            return _ExtraFuncClass;         
        }
    }
    #endif

    /// <summary>
    /// 設備檢查是否通過，不通過會跳出提示後強行關閉遊戲客戶端
    /// </summary>
    public static bool DeviceCheckSuccess()
    {
        string strResult = string.Empty;
        string strBtnTips = string.Empty;
        int check = isDeviceRejected(out strResult, out strBtnTips);
        if(0 == check)
        {
            return true;
        }

        GameObject uiRoot = GameObject.Find(objFrontPath);
        Object prefab = Resources.Load(objExtraFuncTipsPath);
        if (null != uiRoot && null != prefab)
        {
            var objTips = Object.Instantiate(prefab) as GameObject;
            if(null != objTips)
            {
                objTips.transform.parent = uiRoot.transform;
                objTips.transform.localScale = new Vector3(1.0f,1.0f,1.0f);
                var tipsScp = objTips.GetComponent<ExtraFuncTips>();
                if(null != tipsScp)
                {
                    tipsScp.SetErrorText(strResult);
                    tipsScp.SetBtnText(strBtnTips);
                }
            }
        }

        return false;
    }

    /// <summary>
    /// 檢查是否符合設備條件
    /// </summary>
    public static int isDeviceRejected(out string strRejectedResult,out string strBtnTips)
    {     
        if (isAndroidRooted())
        {
            strRejectedResult = "[000000]Error：8001";
            strBtnTips = "關閉";
            return 8001;
        }
        else if (isAndroidSimulator())
        {
            strRejectedResult = "[000000]Error：8002";
            strBtnTips = "關閉";
            return 8002;
        }
        else if (isIOSJailBreak())
        {
            strRejectedResult = "[000000]Error：8003\n請關閉客戶端";
            strBtnTips = "確定";
            return 8003;
        }
        else
        {
            strRejectedResult = "[000000]設備符合條件";
            strBtnTips = "確定";
            return 0;
        }
    }


    static bool isIOSJailBreak()
    {
        return false;
    }

    static bool isAndroidRooted()
    {
        #if UNITY_ANDROID && !UNITY_EDITOR
        if (ExtraFuncClass != null)
        {
            return ExtraFuncClass.CallStatic<bool>("isDeviceRooted");
        }
        #endif

        return false;
    }

    static bool isAndroidSimulator()
    {
        #if UNITY_ANDROID && !UNITY_EDITOR
        if (ExtraFuncClass != null)
        {
            return ExtraFuncClass.CallStatic<bool>("isAndroidSimulator");
        }
        #endif

        return false;
    }


}

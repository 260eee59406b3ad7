/*
 * Each OnStart call slides a control panel in or out, and calls made while an animation is playing
 * are ignored. The back button moves to the Member_Unit_Fan screen.
 */
using UnityEngine;

/// <summary>
/// つなげカードのUI.
/// </summary>
public class MemberConnectCardUI : MonoBehaviour
{
    public GameObject ctrlUi;
    public GameObject btnBack;

    /// <summary>
    /// オンオフのフラグ.
    /// </summary>
    private bool m_activeFlag;

    /// <summary>
    /// ボタンタッチ許可のフラグ.
    /// </summary>
    private bool m_buttonTouchFlag = true;

    private void Start()
    {
        // The back button's handler is registered once, when the component starts.
        buttonSetting();
    }

    private void Update()
    {
        
    }

    /// <summary>
    /// 始動メソッド
    /// </summary>
    public void OnStart()
    {
        //ボタンを押せるとき.
        if(m_buttonTouchFlag)
        {
            //押されたら押せない状態に.
            m_buttonTouchFlag = false;

            //押されたとき.
            m_activeFlag = !m_activeFlag;

            // The flag starts false, so the first call flips it to true and plays In.
            if(m_activeFlag)
            {
                inAnimation();
            }else
            {
                outAnimation();
            }
        }
    }

    /// <summary>
    /// アニメーション.
    /// </summary>
    private void inAnimation()
    {
        AnimatorHelper.Get(ctrlUi).Play("In", (GameObject go) => {
            // Colliders are switched off after the In animation; the back button turns them back
            // on before it leaves the scene.
            AppUICollider.Off();
            
            //終わったら許可.
            m_buttonTouchFlag = true;
        });
    }

    private void outAnimation()
    {
        AnimatorHelper.Get(ctrlUi).Play("Out", (GameObject go) => {
            //終わったら許可.
            m_buttonTouchFlag = true;
        });
    }

    /// <summary>
    /// ボタンセット.
    /// </summary>
    private void buttonSetting()
    {
        AppClickSoundEventClick.Get(btnBack).onClick += (GameObject go) => {
            // Clicks on the back button are ignored while a panel animation is still running.
            if(m_buttonTouchFlag)
            {
                AppUICollider.On();
                AppSceneManager.Next(AppScreen.ScreenType.Member_Unit_Fan);
            }
        };
    }
}

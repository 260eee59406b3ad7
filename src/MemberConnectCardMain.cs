/*
 * Lays out the favorite deck's five cards in a row under a draggable UI camera and lets the user
 * zoom with two fingers. OnStart first hooks a double-tap on the collider to toggle the footer UI,
 * then sets the zoom range from the screen size, then creates the five card items. Update does
 * nothing until cardInit sets m_initFinish. After that, a pinch changes m_cameraSize within the
 * range [min, max], and that value is turned into the camera's orthographic size and the draggable
 * camera's scale.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// つなげカードのメイン.
/// </summary>
public class MemberConnectCardMain : MonoBehaviour 
{
    /// <summary>
    /// Parent object for the five card items that cardSet creates.
    /// </summary>
    public GameObject linkItem; 
    public UIDraggableCamera uIDraggableCamera;
    /// <summary>
    /// Its GameObject receives the double-tap that toggles the footer UI.
    /// </summary>
    public BoxCollider col;

    /// <summary>
    /// ずらしカード生成数.
    /// </summary>
    const int zoomItemMax = 5;

    /// <summary>
    /// ユーザーデータ取得.
    /// </summary>
    public Comm.Core.Api.GenericObjects.User.UserObject UserData
    {
        get { return SysUser.Instance; }
    }

    /// <summary>
    /// マスターデータ取得.
    /// </summary>
    public Comm.Core.Api.GenericObjects.Master.MasterObject MasterData
    {
        get { return SysMaster.Instance; }
    }
    
    /// <summary>
    /// 初期化が終了したか.
    /// </summary>
    private bool m_initFinish;

    /// <summary>
    /// 1つ前の指の距離.
    /// </summary>
    private double m_backDist;
    
    /// <summary>
    /// カメラのサイズ.
    /// </summary>
    private double m_cameraSize;

    /// <summary>
    /// カメラの最小サイズ.
    /// </summary>
    private double m_cameraSizeMin;

    /// <summary>
    /// カメラの最大サイズ.
    /// </summary>
    private double m_cameraSizeMax;

    /// <summary>
    /// 微調整用の値.
    /// </summary>
    private float m_val;

    /// <summary>
    /// カメラの位置調整用.
    /// </summary>
    private Vector2 m_cameraDistance;

    /// <summary>
    /// カメラ移動.
    /// </summary>
    private void Update()
    {
        //初期化が終了した場合のみ行う.
        if (m_initFinish && Input.touchCount >= 2)
        {
            //タップした座標を記録.
            var q0 = Input.GetTouch(0);
            var q1 = Input.GetTouch(1);

            //最初のタップ座標を記録.
            if (q1.phase == TouchPhase.Began)
            {
                // When the second finger goes down, its distance from the first becomes the
                // baseline that later moves are measured against.
                m_backDist = Vector2.Distance(q0.position, q1.position);
            }
            else if (q0.phase == TouchPhase.Moved && q1.phase == TouchPhase.Moved)
            {
                //それぞれのタップ座標の距離を算出.
                var dist = Vector2.Distance(q0.position, q1.position);

                //カメラのサイズを調整.
                m_cameraSize += ((dist - m_backDist) /1000);
                
                //最大値を超したら戻す.
                if (m_cameraSize > m_cameraSizeMax)
                {
                    //カメラのサイズを調整.
					m_cameraSize = m_cameraSizeMax;
                    //位置調整.
                    m_cameraDistance = new Vector2((float)(m_cameraSizeMax + m_cameraSizeMin - m_cameraSize), (float)(m_cameraSizeMax + m_cameraSizeMin - m_cameraSize));
                }
                else if (m_cameraSize < m_cameraSizeMin)
                {
                    //カメラのサイズを調整.
					m_cameraSize = m_cameraSizeMin;
                    //位置調整.
                    m_cameraDistance = new Vector2(0, 0);
                }
                else
                {
                    //位置調整.
                    m_cameraDistance = new Vector2((float)(m_cameraSizeMax + m_cameraSizeMin - m_cameraSize), (float)(m_cameraSizeMax + m_cameraSizeMin - m_cameraSize));
                }
                
                //拡縮を実施.
                if (m_cameraSize != 0)
                {
                    // Size and orthographic size run in opposite directions: c = max + min - size.
                    // With min 0.8 and max 1.6, size 0.8 gives c 1.6 (widest view) and size 1.0
                    // gives c 1.4. A 100-pixel spread adds 0.1 to the size.
                    var c = m_cameraSizeMax + m_cameraSizeMin - m_cameraSize;
                    // The scale becomes (c, c) inside the range, (min, min) at the maximum and (0,
                    // 0) at the minimum. The baseline then moves to the current distance, so each
                    // frame applies only its own change.
                    uIDraggableCamera.GetComponent<Camera>().orthographicSize = (float)c;

                    //位置調整.
                    uIDraggableCamera.GetComponent<UIDraggableCamera>().scale = m_cameraDistance;

                    //今の座標を次の開始時の情報にする.
                    m_backDist = dist;
                }
            }
        }
    }


    /// <summary>
    /// スタート.
    /// </summary>
    public void OnStart()
    {
        //タップ設定.
        tapSetting();
        //初期化.
        cardInit();
        //カード配置.
        cardSet();
    }

    /// <summary>
    /// カメラ情報初期化.
    /// </summary>
    private void cardInit()
    {
        //横.
        var x = 1136.0;
        //縦.
        var y = 512.0;

        //最大サイズ.
        m_cameraSizeMax = 1.6f;

        //幅を設定.
        var sizeX = x / (float)Screen.width;
        // Example: on a 1136×640 screen, sizeX is 1.0, sizeY is 640 and the minimum is 512/640 =
        // 0.8. On 1136×768 the minimum is about 0.667. The maximum stays at 1.6.
        var sizeY = sizeX * (float)Screen.height;
        m_cameraSizeMin = y / sizeY;
        // Starting at the minimum with zero scale makes the view open fully zoomed out, at
        // orthographic size c = max.
        m_cameraSize = m_cameraSizeMin;
        
        m_cameraDistance = new Vector2(0, 0);

        var c = m_cameraSizeMax + m_cameraSizeMin - m_cameraSize;
        uIDraggableCamera.GetComponent<Camera>().orthographicSize = (float)c;

        uIDraggableCamera.GetComponent<UIDraggableCamera>().ConnectCardScene = true;
        //位置調整.
        uIDraggableCamera.GetComponent<UIDraggableCamera>().scale = m_cameraDistance;

        // The flag is set last, so Update's pinch handling only runs once min, max and the current
        // size all have values.
        m_initFinish = true;
    }

    /// <summary>
    /// カード配置.
    /// </summary>
    private void cardSet()
    {
        App.Log("カードセット");

		var cardNum = new List<long>();

		// Slots are listed in the order 4, 2, 1, 3, 5 so that slot 1 lands in the middle position.
		// Each empty slot is entered as -1.
		if(this.UserData.u_deck_favorite[0].card_no_4 != null) {
			cardNum.Add((long)this.UserData.u_deck_favorite[0].card_no_4);
		}else {
			cardNum.Add(-1);
		}

		if(this.UserData.u_deck_favorite[0].card_no_2 != null) {
			cardNum.Add((long)this.UserData.u_deck_favorite[0].card_no_2);
		}else {
			cardNum.Add(-1);
		}
		
		// Slot 1 is added as stored; it has no null case, and -1 already marks it as empty.
		cardNum.Add(this.UserData.u_deck_favorite[0].card_no_1);

		if(this.UserData.u_deck_favorite[0].card_no_3 != null) {
			cardNum.Add((long)this.UserData.u_deck_favorite[0].card_no_3);
		}else {
			cardNum.Add(-1);
		}

		if(this.UserData.u_deck_favorite[0].card_no_5 != null) {
			cardNum.Add((long)this.UserData.u_deck_favorite[0].card_no_5);
		}else {
			cardNum.Add(-1);
		}

		//カード配置.
		for(int i = 0; i < zoomItemMax; i++)
        {
            linkItem.SetLayerChildren(LayerMask.NameToLayer("MainScrollView"), false);
            // Each item is created under the scene tag, so UnloadResource releases it with the
            // rest of the scene.
            var item = AppUIManager.CreateInstance("Prefab/UI/Member/Member_Zoom_Item", linkItem, AppSceneMemberConnectCard.TagName);

            setTexture(cardNum[i], item);

            var itemComp = item.GetComponent<MemberConnectCardItem>();
            // Items are spaced one texture width apart, starting two widths to the left. With
            // width 200 they sit at -400, -200, 0, 200 and 400, which puts slot 1 at 0.
            var posX = itemComp.texture.width * 2 * -1 + i * itemComp.texture.width;
            item.GetComponent<Transform>().localPosition = new Vector3(posX, 0f, 0f);
        }
    }

    /// <summary>
    /// カードの絵設定.
    /// </summary>
    /// <param name="cardNum"></param>
    /// <param name="go"></param>
    private void setTexture(long cardNum, GameObject go)
    {
        string path = string.Empty;
        // A real card number loads that card's image. A -1 loads the next placeholder from the
        // fixed list; the first empty slot gives "Img/Card04/Card04_012_001.png" and the second
        // gives 013.
        if(cardNum != -1)
        {
            var u_card = SysUser.GetCardObject(cardNum);
            path = SysPath.GetCard04(u_card.card_id);
        }
        else 
        {
            var temp = new int[]{12, 13, 14, 15, 21};
            path = string.Format("Img/Card04/Card04_{0:000}_001.png", temp[count]);
            count++;
        }

        go.GetComponent<MemberConnectCardItem>().texture.mainTexture = AppResourceManager.Load<Texture>(path, AppSceneMemberConnectCard.TagName);
    }

    /// <summary>
    /// The placeholder index is shared by every setTexture call on this component and moves forward
    /// once per empty slot.
    /// </summary>
    private int count = 0;

    /// <summary>
    /// カメラ移動時にタップを取らないように.
    /// </summary>
    private void tapSetting()
    {
        // A double-tap toggles the footer panel through the scene's MemberZoomUI. This is the same
        // toggle that UpdateStart fires once.
        AppClickSoundEventClick.Get(col.gameObject).onDoubleClick += (GameObject go) =>
        {
            AppScene<AppSceneMemberConnectCard>.Instance.MemberZoomUI.GetComponent<MemberConnectCardUI>().OnStart();
        };
    }
}

/*
 * Moves, scales and rotates this game object between the pose captured at initialisation and an
 * end pose, in proportion to moveRange from 0 to 1. OnInit is called from Reset when the component
 * is added, or by other code. It captures the start pose, computes the offsets, and registers
 * valueChecker and a click handler. Work is queued on m_proc, which Update advances each frame,
 * and valueChecker calls move only when moveRange differs from the last value it saw.
 */
using UnityEngine;
using System;
using XLua;

public class UITransformTransition : MonoBehaviour {
    // 移動ゲージ
    [Header("移動ゲージ"), SerializeField, Range(0, 1)] public float moveRange;

    // 初期値、誤差確認用の変数
    Vector3 m_currentPosition;
	Vector3 m_currentScale;
	Vector3 m_currentRotation;
	Vector3 m_targetPosition;
	Vector3 m_targetScale;
	Vector3 m_targetRoration;
	Vector3 m_distance;
	/// <summary>
	/// Amount added to the x and y scale at moveRange 1, computed in transformSetting.
	/// </summary>
	float m_magnification;
	/// <summary>
	/// moveRange as of the last check; comparing against it catches changes written straight to the
	/// field, which skip the MoveRange setter.
	/// </summary>
	float m_rearMoveRange;

    // 更新時に回る要素たち
    Procedure m_proc = new Procedure();
	GameObject m_cardObj;

	/// <summary>
	/// 移動ゲージの取得,設定
	/// </summary>
	public float MoveRange{
		get{ return moveRange; }
		set{
			if(moveRange != value){
				moveRange = value;
				valueChecker ();
			}
		}
	}

	/// <summary>
	/// コンポーネントを追加したときに呼ばれる
	/// </summary>
	void Reset(){
		OnInit ();
	}

	void Start(){
	}

	/// <summary>
	/// 常時更新
	/// </summary>
	void Update () {
        m_proc.Update ();
	}

	/// <summary>
	/// 誤差の確認
	/// </summary>
	void valueChecker(){
		if(m_rearMoveRange != moveRange){
			move ();
		}
		m_rearMoveRange = moveRange;
	}

	/// <summary>
	/// ボタンを押したときにmoveRangeを増やしてmoveに移る。
	/// </summary>
	void buttonSet(){
		// Each click registers one more action on m_proc that raises moveRange by 0.1 and caps it
		// at 1, so after three clicks three such actions are registered.
		UIEventListener.Get (m_cardObj).onClick += delegate(GameObject go){
			Action action = () =>{
				moveRange += 0.1f;
				if(moveRange >= 1){
					moveRange = 1;
				}
			};
            m_proc.Func += action;
		};
	}

	/// <summary>
	/// ゲームオブジェクトを動的に変化させる
	/// </summary>
	void move(){
		Transform cardTransform = m_cardObj.transform;
		// Position is interpolated from the start toward the world origin: with a start x of 200
		// and moveRange 0.5, the distance is -200 and x becomes 100. The rotation adds up to 90
		// degrees about z.
		cardTransform.position = new Vector3 (m_currentPosition.x + (m_distance.x * moveRange),
			                         m_currentPosition.y + (m_distance.y * moveRange),
			                         m_currentPosition.z + (m_distance.z * moveRange));
		// Z scale is set to 1 rather than interpolated.
		cardTransform.localScale = new Vector3 (m_currentScale.x + (m_magnification * moveRange), m_currentScale.y + (m_magnification * moveRange), 1);
		cardTransform.localRotation = Quaternion.Euler (new Vector3 (m_currentRotation.x + (m_targetRoration.x * moveRange), m_currentRotation.y + (m_targetRoration.y * moveRange), m_currentRotation.z + (m_targetRoration.z * moveRange)));

	}

	/// <summary>
	/// 初期化
	/// </summary>
	public void OnInit()
	{
        m_cardObj = gameObject;
        buttonSet();
		transformSetting ();
		m_rearMoveRange = moveRange;
		Action action = valueChecker;
		m_proc.Func += action;
    }

	/// <summary>
	/// 各種値の設定
	/// </summary>
	void transformSetting(){
		m_targetPosition = Vector3.zero;
		m_targetScale = Vector3.one;
		m_targetRoration = new Vector3 (0, 0, 90);
		m_currentPosition = m_cardObj.transform.position;
		m_currentScale = m_cardObj.transform.localScale;
		m_currentRotation = m_cardObj.transform.localRotation.eulerAngles;
		m_distance = m_targetPosition - m_currentPosition;

        // 基準の長さとアスペクト比からもう一辺の長さを求める
        float currentScreenHeight = 1136;
        // Finds the other side from the 1136 reference and the screen proportions: on a screen
        // 1136 wide and 640 high, this gives 640.
        float currentScreenWidth = currentScreenHeight / Screen.width * Screen.height;
        // Needs the object to have at least two children, the second carrying a UITexture.
        UITexture cardTexture = m_cardObj.transform.GetChild(1).GetComponent<UITexture>();
        Transform cardTextureTransform = cardTexture.gameObject.transform;
        // マテリアル幅高さの等倍を求める
        float magnificationHeight = currentScreenHeight / (cardTexture.height * cardTextureTransform.localScale.x);
        float magnificationWidth = currentScreenWidth / (cardTexture.width * cardTextureTransform.localScale.y);
        // Takes the smaller ratio, minus 1 because move adds it to the starting scale. A 400 by
        // 600 texture at scale 1 gives 1136/600 ≈ 1.89 and 640/400 = 1.6, so m_magnification is
        // 0.6.
        if (magnificationHeight >= magnificationWidth) {
            m_magnification = magnificationWidth - 1;
        }
        else {
            m_magnification = magnificationHeight - 1;
        }
    }

}

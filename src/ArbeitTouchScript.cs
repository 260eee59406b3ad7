/*
 * Drives one moving target in the arbeit minigame. SetWorkerData sizes it, sets its limit height
 * and picks a movement pattern; TimeUpdate then advances a shared clock and moves it along y until
 * it reaches the limit. A tap or a matching flick scores it once, rolling coin versus item by the
 * sheet's rates and reporting through hitCallBack. After a score or the limit, m_activeFlg is
 * false and every touch and update entry point returns at once, so Init must run before the object
 * is reused.
 */
using System.Collections.Generic;
using UnityEngine;
using System.Collections;
using System;

public class ArbeitTouchScript : TouchScript
{
	/// <summary>
	/// Cleared on scoring or on reaching the limit; isDestory reads it, so each target scores at
	/// most once per Init.
	/// </summary>
	bool m_activeFlg = false;
	public delegate void VoidHitDelegate(GameObject go,int coin,int itemId);
	public delegate Vector3 VectorFloatDelegate(float delta);
	ArbeitInGameData.SheetSpot.SheetData m_arbeitSheetData = null;
	public VoidHitDelegate hitCallBack = null;//タッチしたときのハンドラ
	public VectorFloatDelegate currentPattern = null;
	ArbeitTargetMain m_targetScript;
	/// <summary>
	/// Set only by OnPress, so an onPress call that another target forwards skips the pass-through
	/// raycast unless this target was pressed directly before.
	/// </summary>
	bool m_firstPress = false;//押し始め
	/// <summary>
	/// Seconds accumulated by TimeUpdate; all three movement patterns read it.
	/// </summary>
	float m_time = 0f;
	private float m_limitHeight;//今でいうギリギリのNGU上の座標
	private float m_currentPosY;//今現在のNGUの上の座標
	float m_addPosY = 0;

	void Start () {
		
	}

	public void Init()
	{
		m_arbeitSheetData = null;
		m_activeFlg = true;

		hitCallBack = null;
		m_firstPress = false;
		m_time = 0f;
		m_currentPosY = 0;
		m_addPosY = 0;
		m_limitHeight = 0;
	}

	public void SetWorkerData(ArbeitInGameData.SheetSpot.SheetData data_,float limitHeight_)
	{
		m_arbeitSheetData = data_;
		// サイズ変更
		gameObject.transform.localScale = new Vector3(m_arbeitSheetData.detailData.scale, m_arbeitSheetData.detailData.scale, gameObject.transform.localScale.z);

		BoxCollider boxCollider = gameObject.GetComponent<BoxCollider>();
		// The full collider height times scale is added to the limit. For example, size.y 40,
		// scale 1.5 and limitHeight_ 500 give 560.
		m_limitHeight = limitHeight_ + boxCollider.size.y * m_arbeitSheetData.detailData.scale * 1.0f;//障害物の当たり判定の高さが中心から半分の高さなので、半分高くして調整
		if (m_targetScript == null)
		{
			m_targetScript = gameObject.GetComponent<ArbeitTargetMain>();
		}
		m_targetScript.SetSpriteName(m_arbeitSheetData.detailData.colorId);
		// Pattern ids other than 1, 2 or 3 leave currentPattern unchanged, and Init does not reset
		// it.
		switch(m_arbeitSheetData.detailData.patternId)
		{
			case 1:
				currentPattern = this.getSimplePosition;
				break;
			case 2:
				currentPattern = this.getSineCurvePosition;
				break;
			case 3:
				currentPattern = this.getSimpleHarmonicPosition;
				break;
		}
	}

	//移動場所の決定
	private Vector3 getSimplePosition(float delta_)
	{
		// Linear rise. For example, start y 0, speed 100 and m_time 1.5 give y 150.
		m_currentPosY = m_arbeitSheetData.pos.y + m_time * m_arbeitSheetData.speed;
		Vector3 pos = new Vector3(m_arbeitSheetData.pos.x, m_currentPosY, 0);
		return pos;
	}

	//移動場所の決定　正弦波
	private Vector3 getSineCurvePosition(float delta_)
	{
		m_currentPosY = m_arbeitSheetData.pos.y + m_time * m_arbeitSheetData.speed;
		Vector3 pos = new Vector3(m_arbeitSheetData.pos.x + this.getSineData(m_time), m_currentPosY, 0);
		return pos;
	}

	//移動場所の決定　単振動
	private Vector3 getSimpleHarmonicPosition(float delta_)
	{
		// Each call adds |radius·cos(2π·laps·t)| without scaling by delta, so y never decreases
		// and the step pulses between 0 and radius per update.
		m_addPosY += this.getSimpleHarmonicSpeed(m_time);
		m_currentPosY = m_arbeitSheetData.pos.y + m_addPosY;
		Vector3 pos = new Vector3(m_arbeitSheetData.pos.x, m_currentPosY, 0);
		return pos;
	}

	private float getSineData(float time_)
	{
		// The argument reduces to π·laps·t, so one full sideways swing takes 2/laps seconds. For
		// example, laps 1, radius 20 and t 0.5 give an offset of 20.
		return Mathf.Sin(Mathf.PI * m_arbeitSheetData.detailData.laps * 2f / 2.0f * time_) * m_arbeitSheetData.detailData.radius;
	}

	private float getSimpleHarmonicSpeed(float time_)
	{
		float ans = Mathf.Abs(m_arbeitSheetData.detailData.radius * Mathf.Cos(m_arbeitSheetData.detailData.laps * 2.0f * (float)Math.PI * time_));//絶対値関数き内に入れた値を返す
		return ans;
	}

	public void TimeUpdate(float delta_)
	{
		if (isDestory())
		{
			return;
		}
		// The check uses the position from the previous update, so the final move can pass the
		// limit before the target is hidden.
		if (m_limitHeight > m_currentPosY)
		{
			m_time += delta_;
			gameObject.transform.localPosition = currentPattern(delta_);
		}
		else
		{
			// Hiding at the limit does not call hitCallBack, so the target gives no reward.
			LimitDelete();
		}
	}

	public void LimitDelete()
	{
		m_activeFlg = false;
		gameObject.SetActive(false);
	}

	bool isDestory()
	{
		bool ret = false;

		if (!m_activeFlg)
		{
			ret = true;
		}
		return ret;
	}

	void addScore()
	{
		if (isDestory())
		{
			return;
		}
		// Cleared before rolling, so any later press or flick on this target finds isDestory true.
		m_activeFlg = false;
		int coin = 0;
		int itemCount = 0;
		float coinMax = m_arbeitSheetData.detailData.coinRate;
		float itemMax = m_arbeitSheetData.detailData.itemRate;
		float randMax = coinMax + itemMax;
		// When both rates are zero, the callback still fires, with coin 0 and item 0.
		if (randMax > 0)
		{
			if (isRandHit(coinMax, randMax))
			{
				coin = m_arbeitSheetData.detailData.coinNum;
			}
			else
			{
				itemCount = m_arbeitSheetData.detailData.itemCount;
			}
		}

		if (hitCallBack != null)
		{
			hitCallBack(gameObject, coin, itemCount);
		}
	}

	//ヒットするかの判定
	private bool isRandHit(float hitRate_, float maxRate_)
	{
		bool ret = false;
		// Rates are scaled by 100 and truncated, and Range excludes max. For example, coinRate 0.3
		// and itemRate 0.7 give hit 30 and num in 0–99, so coin wins 30% of the time.
		int hit = (int)(hitRate_ * 100);
		int max = (int)(maxRate_ * 100);
		int num = UnityEngine.Random.Range(0, max);
		if (num < hit)
		{
			ret = true;
		}
		return ret;
	}

	IEnumerator Wait(System.Action act_)
	{
		yield return 0;

		act_();
	}

	public void OnPress(bool isDown)
	{
		if (isDestory())
		{
			return;
		}
		m_firstPress = true;
		this.onPress(isDown);
	}

	public override void onPress(bool isDown)
	{
		if(isDown && type == TouchScriptTapType.Tap)
		{
			addScore();
			if (m_firstPress)
			{
				// Forwards the tap to every visible TouchScript under the touch point, so
				// overlapping targets can all score from a single tap.
				Ray ray = m_camera.ScreenPointToRay(m_currentTouchPos);
				int mask = m_camera.cullingMask & m_uiCamera.eventReceiverMask;
				float dist = (m_uiCamera.rangeDistance > 0f) ? m_uiCamera.rangeDistance : m_camera.farClipPlane - m_camera.nearClipPlane;

				// Raycast into the screen

				RaycastHit[] hits = Physics.RaycastAll(ray, dist, mask);
				for (int i = 0; i < hits.Length; ++i)
				{
					GameObject go = hits[i].collider.gameObject;

					// If we hit the same object, ignore it as we want to see what's underneath
					if (ReferenceEquals(gameObject, go))
						continue;

					// Is it a widget?
					UIWidget w = go.GetComponent<UIWidget>();

					if (w != null)
					{
						// Ignore invisible widgets
						if (!w.isVisible) continue;

						// If this widget has a hit check defined, let it have the final say
						if (w.hitCheck != null && !w.hitCheck(hits[0].point))
							continue;
					}
					else
					{
						// Make sure the object is visible (panels control this)
						UIRect rect = NGUITools.FindInParents<UIRect>(go);
						if (rect != null && rect.finalAlpha < 0.001f) continue;
					}
					TouchScript touchScript = go.GetComponent<TouchScript>();
					if(touchScript != null)
					{
						touchScript.onPress(isDown);
					}
				}
			}
		}
	}

	public void OnDrag(Vector2 delta)
	{
		if (isDestory())
		{
			return;
		}
		// Flick targets accumulate drag distance in m_touchPoint, while tap targets ignore
		// dragging.
		if(type != TouchScriptTapType.Tap)
		{
			m_touchPoint += delta;
		}
	}

	public void OnDragEnd()
	{
		if (isDestory())
		{
			return;
		}
		if(type != TouchScriptTapType.Tap)
		{
			float x = Mathf.Abs(m_touchPoint.x);
			float y = Mathf.Abs(m_touchPoint.y);

			//縦と横どちらで移動したかのチェック
			if (x-y > 0)
			{
				//横方向への移動
				if (m_touchPoint.x >= 0 && type == TouchScriptTapType.FlickRight)
				{
					addScore();
				}
				else if (m_touchPoint.x < 0 && type == TouchScriptTapType.FlickLeft)
				{
					addScore();
				}
			}
			else
			{
				//縦方向への移動
				if(m_touchPoint.y >= 0 && type == TouchScriptTapType.FlickUp)
				{
					addScore();
				}
				else if(m_touchPoint.y < 0 && type == TouchScriptTapType.FlickDown)
				{
					addScore();
				}
			}
		}
	}
}

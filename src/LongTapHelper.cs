/*
 * Raises OnLongTap when the object is held for more than one second without dragging, timing the
 * hold with a Procedure ticked in Update. init hooks the press and drag events; Get and Start both
 * call it, and m_isInit keeps the listeners from being added twice.
 */
using System;
using UnityEngine;

public class LongTapHelper : MonoBehaviour {
	private const float DefaultTime = 1f;	// 長押し有効時間

	private const float RangeLength = 1f * 0.001f;	// 指をずらせると長押し無効になるｚのレンジ
	
	// 長押し成立
	public Action	OnLongTap;
	
	private float							m_pressingTime = 0;	// 押している時間の計測
	
	private bool							m_isInit;

	private void
	Start() {
		if ( this.m_isInit == false ) {
			this.init();
		}
	}

	
	public LongTapHelper() {
		this.m_proc		= new Procedure();
	}

	
	private Procedure						m_proc;

	// 初期化処理
	private void
	init() {
		UIEventListener											listener	= UIEventListener.Get( this.gameObject );

		App.Assert( listener != null, "BoxColliderが必要です" );

		listener.onPress	+= ( GameObject go, bool press ) => {
			if ( press ) {
				// 重複防止
				if ( this.m_proc.Func != null ) {
					return;
				}

				this.m_proc.Func	= this.pressProc;

				this.m_pressingTime	= 0.0f;
			} else {
				this.m_proc.Func	= null;
			}
		};
		
		listener.onDrag	+= delegate ( GameObject go, Vector2 press ) {
			// Any drag step over 0.001 on either axis cancels the pending long tap.
			if ( 0.001f < press.x || 0.001f < press.y || -0.001f > press.x || -0.001f > press.y ) {
				this.m_proc.Func	= null;
			}
		};
		
		this.m_isInit	= true;
	}
	
	
	// Update is called once per frame
	private void
	Update () {
		this.m_proc.Update();
	}
	
	
	private void pressProc() {
		this.m_pressingTime		+= Time.deltaTime;
		
		// At 60 frames per second the sum passes 1.0 on about the 61st frame of the hold.
		if ( this.m_pressingTime > 1.0f ) {
			if ( this.OnLongTap != null ) {
				MonoSingleton<AppBasicCueSheet>.Instance.ClickPlay();
				
				this.OnLongTap();
			}
	
			this.m_proc.Func = null;
	
			// Once the long tap fires, dragging on an attached UIDragCamera is switched off.
			UIDragCamera											drag = this.GetComponent<UIDragCamera>();
	
			if ( drag != null ) {
				drag.DragDisable = true;
			}
		}
	}
	

	// 外部からのインスタンス生成
	public static LongTapHelper
	Get( GameObject go ) {
		LongTapHelper		key	= go.GetComponent< LongTapHelper >();
		
		if ( key == null ) {
			key	= go.AddComponent< LongTapHelper >();
			
			key.init();
		}
		
		return	key;
	}
}

/*
 * Keeps a looping Animator in phase with the shared clock that a LoopAnimationManager holds for
 * its clip length. On enable it registers the length and resyncs every frame. If there is no
 * manager yet, the Manager setter finishes that step through onManagerSet.
 */
using System;
using UnityEngine;

public class LoopAnimation : MonoBehaviour {
	private Animator					m_anime;

	private Procedure					m_proc;

	
	public LoopAnimation() {
		this.m_proc		= new Procedure();
	}
	
	
	private LoopAnimationManager		m_manager;

	public LoopAnimationManager
	Manager {
		get {
			return	this.m_manager;
		}

		set {
			this.m_manager	= value;

			if ( this.onManagerSet != null ) {
				this.onManagerSet();
			}
		}
	}


	private void
	Awake() {
		this.m_anime			= this.GetComponent< Animator >();
	}

	public void
	Init( LoopAnimationManager manager ) {
		this.Manager			= manager;
	}
	
	
	private Action			onManagerSet;

	private void
	OnEnable() {
		AnimatorStateInfo		info	= this.m_anime.GetCurrentAnimatorStateInfo( 0 );
		if ( !info.loop ) {
			// Only a looping state on layer 0 can be synced, so otherwise the component removes
			// itself.
			GameObject.Destroy( this );
		}
		
		// 親の参照取得待ち
		if ( this.m_manager != null ) {
			this.synchronism();

			this.registration();

			this.m_proc.Func	= this.synchronism;
		} else {
			this.onManagerSet	+= () => {
				this.registration();
			
				this.m_proc.Func		= this.synchronism;
			};
		}
	}

	
	private void
	OnDisable() {
		this.m_proc.Func		= null;
	}


	private void
	Update() {
		this.m_proc.Update();
	}

	
	// 同期登録を登録
	private void
	registration() {
		this.Manager.SetLoopPattern( this.m_anime );
	}


	private void
	synchronism() {
		float					currentTime		= this.Manager.GetCurrentTime( this.m_anime );

		AnimatorStateInfo		info			= this.m_anime.GetCurrentAnimatorStateInfo( 0 );

		// For example, a shared time of 0.5 on a 2-second clip gives 0.25, and Play jumps to that
		// point.
		float					normalizedTime	= currentTime / info.length;
		this.m_anime.Play( info.shortNameHash, -1, normalizedTime );
	}
}

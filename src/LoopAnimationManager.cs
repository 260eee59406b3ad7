/*
 * Holds one running clock per distinct loop length, so every looping Animator of that length can
 * read the same time and play in step. SetLoopPattern adds a clock the first time a length is seen
 * and chains its Calc into m_proc, which Update ticks each frame. GetCurrentTime looks the clock
 * up again by length.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class LoopAnimationManager : MonoBehaviour {
	public class Loop {
		public float						length;

		public float						currentTime;

		public
		Loop() {
			
		}

		public void
		Calc() {
			// Wraps by one length: with length 2, a time of 1.99 plus 0.02 becomes 0.01.
			this.currentTime		+= Time.deltaTime;

			if ( this.currentTime < this.length ) {
				return;
			}

			this.currentTime		-= this.length;
		}
	}
	
	public
	LoopAnimationManager() {
		this.m_proc			= new Procedure();
		this.m_loopList		= new List<Loop>();
	}

	private const float		ErrorRange	= 0.01f;



	private Procedure							m_proc;

	private List< Loop >						m_loopList;


	private void
	Update() {
		this.m_proc.Update();
	}

	public void
	SetLoopPattern( Animator anime ) {
		AnimatorStateInfo						baseInfo = anime.GetCurrentAnimatorStateInfo(0);

		if ( !baseInfo.loop ) {
			return;
		}

		float									baseLength	= baseInfo.length;

		int										count		= this.m_loopList.Count;

		bool									isMatch		= false;
		
		for ( int i = 0 ; i < count ; ++i ) {
			Loop										checkLoop	= this.m_loopList[ i ];

			float										checkLength	= checkLoop.length;

			// Lengths within ErrorRange share a clock: 1.00 and 1.005 match, but 1.00 and 1.02 do
			// not.
			if ( checkLength-ErrorRange <= baseLength && baseLength <= checkLength+ErrorRange ) {
				isMatch	= true;

				break;
			}
		}
		
		if ( !isMatch ) {
			Loop										loop	= new Loop();
			loop.length		= baseLength;

			this.m_loopList.Add( loop );

			this.m_proc.Func	+= () => {
				loop.Calc();
			};
		}
	}

	public float
	GetCurrentTime( Animator anime ) {
		AnimatorStateInfo							info	= anime.GetCurrentAnimatorStateInfo( 0 );
		
		if ( !info.loop ) {
			return	0;
		}

		float										currentLength	= info.length;

		int											count			= this.m_loopList.Count;

		for ( int i = 0 ; i < count ; ++i ) {
			Loop										loop			= this.m_loopList[ i ];

			float										compareLength	= loop.length;

			if ( compareLength-ErrorRange <= currentLength && currentLength <= compareLength+ErrorRange ) {
				return	loop.currentTime;
			}
		}

		// A non-looping state, or a length with no matching clock, gives time 0.
		return	0;
	}
}

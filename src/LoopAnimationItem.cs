/*
 * Adds a LoopAnimation to each Animator found under this object, reusing an existing one, and
 * hands every one the same manager.
 */
using UnityEngine;

public class LoopAnimationItem : MonoBehaviour {
	public LoopAnimationManager						m_manager;


	public void
	Init( LoopAnimationManager manager = null ) {
		// A null argument keeps the manager already assigned in the field.
		if ( manager != null ) {
			this.m_manager		= manager;
		}
		
		this.gameObject.SetComponentsInChildren< Animator >(
			true,
			( anime ) => {
				LoopAnimation								script	= anime.gameObject.GetComponent< LoopAnimation >();

				if ( script == null ) {
					script		= anime.gameObject.AddComponent< LoopAnimation >();
				}

				script.Init( this.m_manager );

				return	true;
			}
		);
	}
}

/*
 * Counts On and Off requests and keeps the GameObject active while the count is above zero.
 */
using UnityEngine;

public class SmartPointerObject : MonoBehaviour {
	[SerializeField]
	private int				m_count = 0;


	public bool
	IsOn {
		get {
			return	( 0 < this.m_count );
		}
	}


	public int
	Count {
		get {
			return	this.m_count;
		}
	}


	public virtual void
	On() {
		++this.m_count;

		if ( !this.gameObject.activeSelf ) {
			this.gameObject.SetActive( true );
		}
	}


	public virtual void
	Off( int count = 1 ) {
		// The count never goes below zero: with a count of 2, Off(3) sets 0 and hides the object.
		if ( this.m_count >= count ) {
			this.m_count		-= count;
		} else {
			this.m_count		= 0;
		}

		if ( this.m_count == 0 && this.gameObject.activeSelf ) {
			this.gameObject.SetActive( false );
		}
	}


	public virtual void
	ForceOff() {
		this.m_count		= 0;

		if ( this.gameObject.activeSelf ) {
			this.gameObject.SetActive( false );
		}
	}
}

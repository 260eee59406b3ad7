/*
 * Gives subclasses helpers that fill an out field with a component found under a transform through
 * SetComponentsInChildren. The transform defaults to this object's own, and value is null when
 * nothing is accepted.
 */
using System;
using UnityEngine;

public abstract class MonoAutoHierarchy : MonoBehaviour {
	[SerializeField][UnityEngine.Serialization.FormerlySerializedAs("m_autoAttachHierarchy")]
	private bool										m_autoAttachHierarchy = true;


	private void
	OnDestroy() {

	}


	/// <summary>
	/// Empty hook that subclasses override; ContextMenu lets it be run from the inspector.
	/// </summary>
	[ContextMenu("AutoAttachInHierarchy")]
	public virtual void
	AutoAttachInHierarchy() {

	}

	protected void
	setHierarchy< T >( out T value ) where T : Component {
		this.setHierarchy( this.transform, out value );
	}

	protected void
	setHierarchy< T >( out T value, string name, bool isMatch = true ) where T : Component {
		this.setHierarchy( this.transform, out value, name, isMatch );
	}

	protected void
	setHierarchy< T >( Transform trans, out T value ) where T : Component {
		T												findComponent = null;

		trans.gameObject.SetComponentsInChildren< T >(
			true,
			( _T ) => {
				// The callback keeps the component it is given and returns false, the same answer
				// the named overload gives once it has a match.
				findComponent	= _T;

				return	false;
			}
		);

		value						= findComponent;
	}

	protected void
	setHierarchy< T >( Transform trans, out T value, string name, bool isMatch = true ) where T : Component {
		T												findComponent = null;

		trans.gameObject.SetComponentsInChildren< T >(
			true,
			( _T ) => {
				bool									match;
				// isMatch true needs the exact GameObject name; false accepts any name containing
				// the text.
				if ( isMatch ) {
					match	= _T.gameObject.name == name;
				} else {
					match	= _T.name.Contains( name );
				}

				if ( match ) {
					findComponent	= _T;

					return	false;
				}

				return	true;
			}
		);

		value						= findComponent;
	}
}

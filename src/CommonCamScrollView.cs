/*
 * Drives a camera-based scroll view from a list of ids. The camera asks for cells by position, and
 * the callbacks map each position through the id list to the item component on that cell.
 */
using System.Collections.Generic;
using UnityEngine;

public class CommonCamScrollView : MonoAutoHierarchy
{
	// =========== シリアライズ対象 ==========
	[UnityEngine.Serialization.FormerlySerializedAs( "m_camera" )]
	[SerializeField] private UIScrollViewCamera m_camera;
	// =====================================

	private List< int > m_idList;
	/// <summary>
	/// OnFilter and OnRefresh do nothing until OnStart has run.
	/// </summary>
	private bool m_started;

	[ContextMenu( "AutoAttachInHierarchy" )]
	public override void AutoAttachInHierarchy()
	{
		base.AutoAttachInHierarchy();

		setHierarchy( out m_camera );
	}

	public List< int > IDList
	{
		get { return m_idList; }
	}

	public virtual void OnStart( string path, List< int > list, string tagName )
	{
		// Keeps the caller's list itself, so later edits to it change what the callbacks and
		// OnFilter see.
		m_idList = list;

		m_camera.OnStart( path,
						list.Count,
						tagName,
						insideCallBack,
						outsideCallBack
					);

		m_started = true;
	}

	public virtual void OnFilter( int? createNum = null, bool refreshPos = true )
	{
		if( !m_started )
		{
			return;
		}

		// With no count given, the current list length is used; for example, if a 10-id list is
		// cut to 4 in place, OnFilter() rebuilds with 4.
		if( createNum == null )
		{
			m_camera.OnFilter( m_idList.Count, refreshPos );
		}
		else
		{
			m_camera.OnFilter( createNum.Value, refreshPos );
		}
	}

	public void OnRefresh()
	{
		if( !m_started )
		{
			return;
		}

		m_camera.OnRefresh();
	}

	protected virtual void insideCallBack( int index, GameObject prefab )
	{
		var cell = prefab.GetComponent< CommonCamScrollViewItem >();

		// The item receives the id at this position, not the position itself; the cell must carry
		// a CommonCamScrollViewItem.
		cell.InsideCallBack( m_idList[ index ] );
	}

	protected virtual void outsideCallBack( int index, GameObject prefab )
	{
		var cell = prefab.GetComponent< CommonCamScrollViewItem >();

		cell.OutsideCallBack( m_idList[ index ] );
	}
}

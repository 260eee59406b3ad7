/*
 * Runs one LoadingRequest per frame through m_procLoad until its Update returns false, then drops
 * it. m_proc is a second per-frame slot for subclasses and is ticked after the load.
 */
using System;
using System.Collections;
using UnityEngine;

public class LoadingRequestObject : MonoBehaviour {
	private LoadingRequest							m_request;
	private Procedure								m_procLoad	= new Procedure();
	
	
	public LoadingRequestObject() {
		this.m_proc		= new Procedure();
	}

	
	private Procedure						m_proc;

	protected Procedure
	Proc {
		get {
			return	this.m_proc;
		}
	}


	public void
	Update() {
		this.m_procLoad.Update();

		this.m_proc.Update();
	}


	public void
	LoadRequest( LoadingRequest request ) {
		this.m_request		= request;

		// A new call replaces any request still running.
		this.m_procLoad.Func = this.requestProc;
	}

	public void
	LoadRequest( IEnumerator enumerator ) {
		this.LoadRequest(
			new LoadingRequest(
				enumerator
			)
		);
	}

	private void
	requestProc() {
		if (
			this.m_request != null &&
			!this.m_request.Update()
		) {
			this.m_request			= null;

			this.m_procLoad.Func	= null;
		}
	}
}

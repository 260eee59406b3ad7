/*
 * Requests event page data for the given event and, on an OK status, shows and initializes either
 * the etude controller or the main performance and camp controller, chosen by the event type. Any
 * other status opens a network error dialog and neither panel is switched.
 */
using Comm.Api;
using UnityEngine;

public class EventPageMain : MonoBehaviour {
	/* **公演・合宿系** */
	[SerializeField][Header("公演・合宿")]
	private GameObject m_ctrlMain = null;

	/* **エチュード系** */
	[Header("エチュード")]
	[SerializeField]
	private GameObject m_ctrlEtude = null;

	/// <summary>
	/// Init this instance.
	/// </summary>
	public void Init(int eventId_) {
		SysRequestEventPage.Event (eventId_, (statusCode) => {
			if(statusCode != enStatusCode.OK) {
				DialogNetworkError.OpenTop(statusCode);
				return;
            }

            // Panel selection runs only after an OK status, since it reads the scene's event
            // object.
            selectEvent();
        });
	}

	/// <summary>
	/// Selects the event.
	/// </summary>
	private void selectEvent() {
		var eventType_ = (Sys.EventType)AppScene<AppSceneEventPage>.Instance.MEventObj.event_type;
		if(eventType_ == Sys.EventType.Etude) {	
			App.Log("エチュードイベント");
			// Each branch turns the other panel off, so only one controller is active and
			// initialized.
			m_ctrlMain.SetActive(false);
			m_ctrlEtude.SetActive(true);
			var etudeCtrl = m_ctrlEtude.GetComponent<EventPageCtrlEtude>();
			etudeCtrl.Init();
		} else {
			App.Log("公演・合宿イベント");
			m_ctrlMain.SetActive(true);
			m_ctrlEtude.SetActive(false);
			var mainCtrl = m_ctrlMain.GetComponent<EventPageCtrlMain>();
			mainCtrl.Init();
		}
	}
}

/*
 * Builds the ranking list for an event by handing a scroll view camera the row prefab, the number
 * of search results in EventRankingDataManager, and a callback that fills each row from the result
 * at its index. List state is kept per event id in a dictionary.
 */
using System.Collections.Generic;
using UnityEngine;
using PrideRia;

public class EventRankingItemManager
		: MonoSingleton<EventRankingItemManager>
{
		#region Serialize
		public class EventList
		{
				public UIScrollViewCamera camera;
		}
		#endregion Serialize

		#region Member
		Dictionary<int, EventList> m_eventList;
		int m_eventId;

		private EventList ListData
		{
				get {
						EventList val = null;
						// Creates the entry on first access for the current event id, so this
						// getter does not return null.
						if ( this.m_eventList.TryGetValue( this.m_eventId, out val ) == false ) {
								this.m_eventList.Add( this.m_eventId, new EventList() );
								val = this.m_eventList[this.m_eventId];
						}
						return val;
				}///get
		}

		public int CurrentEventId
		{
				get { return this.m_eventId; }
		}
		#endregion Member

		#region Method
		protected override void onAwake()
		{
				this.m_eventList = new Dictionary<int, EventList>();
		}///onAwake();

		public void SetEvent( int eventId_ )
		{
				this.m_eventId = eventId_;
				return;
		}
		public int GetListCount()
		{
				if ( EventRankingDataManager.Instance.Searchs == null ) {
						return 0;
				}
				return EventRankingDataManager.Instance.Searchs.Count;
		}///GetListCount()

		public void CreateItemList( int eventId_, string path_, UIScrollViewCamera camera_,
				string tagName_ )
		{
				SetEvent( eventId_ );
				EventRankingItemMain.SetEventName( eventId_ );
				// SetEventName runs before this check, so the shared row names match the event
				// even when there are no results to show.
				if ( GetListCount() < 1 ) {
						return;
				}
				ListData.camera = camera_;
				ListData.camera.OnStart(
								"Prefab/UI/Event/Event_Ranking_Item.prefab",
								GetListCount(),
								tagName_,
								delegate( int idx_, GameObject obj_ ) {
										// The camera calls this for each row it needs filled, and
										// idx_ indexes Searchs directly.
										setItem( idx_, obj_, tagName_ );
								},
								null
						);
		}///CreateItemList()

		private void setItem( int idx_, GameObject obj_, string tagName_ )
		{
				EventRankingData data;
				data = EventRankingDataManager.Instance.Searchs[idx_];

				EventRankingItemMain item = obj_.GetComponent<EventRankingItemMain>();

				item.Set( data, tagName_ );

				return;
		}///setItem()
		#endregion Method
}

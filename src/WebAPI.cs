/// <summary>
/// Values that the web API's responses carry, by response.
/// </summary>
public static class WebAPI
{
	public static class Response
	{
		/// <summary>
		/// Page of the story list an episode is on, in the order of AppSceneStory.StoryPageType.
		/// </summary>
		public enum StoryEpisodeGetStoryPageType
		{
			MAIN = 6,
			EVENT = 8,
		}

		public static class EventInformation
		{
			/// <summary>
			/// event_type (Sys.EventType).
			/// </summary>
			public enum EVENT_TYPE
			{
				EVENT_CAMPAIGN = 2,
			}

			/// <summary>
			/// event_ed_flag: 1 once the event has ended.
			/// </summary>
			public enum SEND_FLAG
			{
				END = 1,
			}
		}
	}
}

/// <summary>
/// Starts the sub-tutorial for the event page's top screen, choosing the screen type from the
/// current event's type. The owner is expected to call DownLoad, then Init, and then In or
/// FirstTimeIn.
/// </summary>
public class EventPageSubTutorial
{
  private TutorialSubManager m_subTutorial;
  /// <summary>
  /// Holds whether the sub-tutorial should be shown for the chosen screen. It is passed through to
  /// the manager's In.
  /// </summary>
  private bool m_isSub;

  public EventPageSubTutorial( int eventId_ )
  {
    int eventType = AppScene<AppSceneEventPage>.Instance.MEventObj.event_type;
    switch ( eventType )
    {
      case ( int )Sys.EventType.Normal:
        m_subTutorial = new TutorialSubManager( TutorialSubDef.ScreenType.Event_Top, "EventPage" );
        m_isSub = SysRequestTutorial.IsSub( TutorialSubDef.ScreenType.Event_Top );
        break;
      case ( int )Sys.EventType.Camp:
        m_subTutorial = new TutorialSubManager( TutorialSubDef.ScreenType.EventCamp_Top, "EventPage" );
        m_isSub = SysRequestTutorial.IsSub( TutorialSubDef.ScreenType.EventCamp_Top );
        break;
      case ( int )Sys.EventType.Etude:
        m_subTutorial = new TutorialSubManager( TutorialSubDef.ScreenType.EventEtude_Top, "EventPage" );
        m_isSub = SysRequestTutorial.IsSub( TutorialSubDef.ScreenType.EventEtude_Top );
        break;
      default:
        // For any other event type, m_subTutorial stays null and m_isSub stays false.
        App.Assert( "eventTypeが正しいものではありません。 event_type:" + eventType );
        break;
    }
  }

  public void DownLoad()
  {
    this.m_subTutorial.DownloadResource();
  }

  public void Init()
  {
    this.m_subTutorial.Init();
  }

  public void In()
  {
    // Always forwards to the manager, letting it decide by the flag. The completion callback does
    // nothing.
    this.m_subTutorial.In( () => { /* do none */ }, this.m_isSub );
  }

  public void FirstTimeIn()
  {
    // Unlike In, this skips the manager entirely when the flag is false.
    if ( this.m_isSub ) {
      this.m_subTutorial.In( () => { /* do none */ }, this.m_isSub );
    }
  }
}

/// <summary>
/// Runs the arbeit tutorial step when the user's main tutorial id equals TutorialId. It registers a
/// start-button handler, then plays the screen intro and opens the tutorial navigation, which
/// points the cursor at the start button when it finishes.
/// </summary>
public class ArbeitUnitSelTutorialMain {
	private ArbeitUnitSelMain m_main;

	private const int TutorialId = 16;
	private const int TutorialIdNext = 17;

	public ArbeitUnitSelTutorialMain(ArbeitUnitSelMain main_){
		m_main = main_;
	}
	public static bool IsTutorial(){
		return ( SysUser.Instance.main_tutorial_id == TutorialId );
	}
	public void onStart(){
		m_main.AddBtnStartEvent ( () => {
			AppUICollider.On();
			var deck = SysUser.Instance.u_deck_workspot[0];
			// Starts work with the first workspot deck's two cards. On success it advances the
			// tutorial id without waiting for the reply and moves to the game screen with the area
			// and card list. On error it only clears the input block.
			MonoSingleton<ArbeitUnitSelManager>.Instance.ConnectArbeitStart(new long[]{deck.card_no_1 , deck.card_no_2 } ,()=>{
				var param = new System.Collections.Generic.KeyValuePair<string,object>[]{
					new System.Collections.Generic.KeyValuePair<string,object>("areaId",m_main.AreaId),
					new System.Collections.Generic.KeyValuePair<string,object>("cardUnitNoList",new long[]{deck.card_no_1,deck.card_no_2})
				};
				MonoSingleton<TutorialMainManager>.Instance.OffFilter();
				SysRequestTutorial.SetMainTutorialID (TutorialIdNext,( statusCode_ ) =>{
					// 何もしない
				});
				AppSceneManager.Next (AppScreen.ScreenType.Arbeit_Game,param);
			},(errorCode_)=>{
				AppUICollider.Off(AppUICollider.OffType.ForceClear);
			});
		} );
		m_main.UIIn(() =>{
			AppUICollider.Off(AppUICollider.OffType.ForceClear);
			MonoSingleton<TutorialMainManager>.Instance.InNavi(TutorialId,()=>{
				App.Log("NAVI FINISH.");
				MonoSingleton<TutorialMainManager>.Instance.InCursor(TutorialMainDef.CursorType.ArbeitStart);
			});
		});
	}
}

/*
 * Builds the rookie challenge screen and reveals its rewards. Nine task panels are instantiated
 * under fixed anchors, and each reads its own user progress and master data. After the request
 * succeeds, Play runs the intro animations, an optional tutorial and the navigator voice. It then
 * collects the panels whose task is cleared but not yet received, turns them over in parallel and
 * passes their rewards to the dialog manager. When these pending rewards complete every task, an
 * all-achievement reward is appended and a separate turn animation plays first. A tap on the
 * shared touch screen skips whichever phase m_proc.Func marks, and every exit goes through
 * endScreen so the voice stops and the out-animations finish before navigation.
 */
using UnityEngine;
using System.Collections.Generic;
using Comm.Api;
using Comm.Core.Api.GenericObjects.Master.MTaskRookie;
using Comm.Core.Api.GenericObjects.User.UTaskRookie;
using Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfo;

#pragma warning disable 1591

public class ChallengeRookieMain : MonoBehaviour {

	#region -------- Path --------
		
	private const string PathPanel = "Prefab/UI/Challenge/Challenge_Rookie_SubPanel.prefab";
	private const string PathCharMain = "Img/Chr20/Chr20_041_001.png";
	private const string PathPanelMain = "Img/ChallengeImg/ChallengeImg_001.png";

	#endregion

	#region -------- Const --------

	//防弾用 ☆ここから☆
	private const int ChallengeNum = 9;
	/// <summary>
	/// Index into the all-achievement item_event_info array; only the entry at this position is
	/// granted by setAllCrearReward, and any further entries are ignored.
	/// </summary>
	private const int FirstRewardIndex = 0; 
	//防弾用 ☆ここまで☆

	#endregion
	#region -------- Serialize --------
	
	[SerializeField] private GameObject[] m_linkItem;
	[SerializeField] private Animator m_animePanelTurn;
	[SerializeField] private Animator m_animePanelMain;
	[SerializeField] private Animator m_animeCharaMain;
	[SerializeField] private Animator m_animeCharaMessageMain;
	[SerializeField] private UITexture m_chr;
	[SerializeField] private UITexture m_panel;
	
	#endregion
	#region -------- Private --------
	
	/// <summary>
	/// Must be assigned through the TouchScreen property before Init, which reads its TouchScreen
	/// component at once.
	/// </summary>
	private GameObject m_touchScreen;

	private AnimatorHelper m_animeTurn;
	private AnimatorHelper m_animeMain;
	private AnimatorHelper m_animeChara;
	private AnimatorHelper m_animeCharaMessage;
    
	/// <summary>
	/// One entry per panel, filled by createItemInit; playAnime and playAnimeChack index it from 0
	/// up to ChallengeNum - 1.
	/// </summary>
	private ChallengeRookiePanelMain[] m_panelMain = new ChallengeRookiePanelMain[9];
	/// <summary>
	/// Rewards shown on this visit: one per panel that is cleared but not received, plus possibly
	/// the all-achievement reward, so the count can reach ChallengeNum + 1.
	/// </summary>
	private List<Sys.RewardItem> m_rewardList = new List<Sys.RewardItem>();
	/// <summary>
	/// Func holds playItem or clearAnime as a marker of which animation phase a tap should skip;
	/// onScreen compares against these method groups and resets Func to null.
	/// </summary>
	private Procedure m_proc = new Procedure();

	/// <summary>
	/// Number of panels already cleared and received at load, counted once in createItemInit; it is
	/// added to the pending reward count to detect that every task is done.
	/// </summary>
	private int m_offCount;

	/// <summary>
	/// Opens the reward dialog; it is kept in a field so a tap during the all-clear turn can still
	/// run it after the Off animation.
	/// </summary>
	private System.Action m_turnFinish;

	//防弾用 ☆ここから☆
	
    private AppCueSheet m_cueSheet;

    //防弾用 ☆ここまで☆

	#endregion
	#region -------- property --------
	
	public GameObject TouchScreen{ set{ m_touchScreen = value; } }

	#endregion
	#region -------- Public --------

	/// <summary>
	/// 初期化
	/// </summary>
	public void Init(){

		setTitle();

		m_animeTurn			= AnimatorHelper.Get(m_animePanelTurn);
		m_animeMain			= AnimatorHelper.Get(m_animePanelMain);
		m_animeChara		= AnimatorHelper.Get(m_animeCharaMain);
		m_animeCharaMessage	= AnimatorHelper.Get(m_animeCharaMessageMain);

		// The begin and page-top menu actions both play the out-animations through endScreen
		// before leaving.
		MonoSingleton<StaticMenu>.Instance.SetBeginDelegate(()=>{ endScreen(()=>{ MonoSingleton<StaticMenu>.Instance.Finish();}); });
		MonoSingleton<StaticMenu>.Instance.SetPageTop(()=>{ endScreen(()=>{ pageTop();}); });
			
		createItemInit();

		MonoSingleton<ChallengeRookieDialogManager>.Instance.OnJump = ()=>{ jump(); };


		// The collider stays enabled so taps reach onScreen; free later deactivates the whole
		// object.
		TouchScreen scr = m_touchScreen.GetComponent<TouchScreen>();
		scr.Anime.gameObject.SetActive(false);
		scr.Collider.enabled = true;
		AppClickSoundEventClick.Get(scr.Collider.gameObject).onClick += onScreen;
		//防弾用 ☆ここから☆

		m_chr.mainTexture = AppResourceManager.Load<Texture>( PathCharMain, "ChallengeRookie" );
		m_panel.mainTexture = AppResourceManager.Load<Texture>( PathPanelMain, "ChallengeRookie" );

		SysSound.CueSheetInfo challengeRookieSe = SysSound.GetChallengeRookieSe();
		MonoSingleton<AppCueSheetManager>.Instance.addCueSheetList(challengeRookieSe.cueSheetName, false, challengeRookieSe.cueSheetPath);

        //防弾用 ☆ここから☆


        
		MonoSingleton<ChallengeRookieDialogManager>.Instance.OnClose = () =>
		{
			// Closing the reward dialog hides the touch screen, so later taps no longer reach
			// onScreen.
			free();
		};

		//防弾用 ☆ここまで☆

	}


	/// <summary>
	/// リクエスト
	/// </summary>
	public void Request(){

		// Play runs only after an OK status; any other status opens the network error dialog and
		// Play is not called.
		SysRequestChallengeRookie.InitRequest((Comm.Api.enStatusCode statusCode) => {

			if (statusCode != Comm.Api.enStatusCode.OK) {

				DialogNetworkError.OpenTop (statusCode);

				return;

			}
            
			Play();

		});

	}
	#endregion
	#region -------- private --------

	private void onScreen( GameObject go ){

		// A tap while panels are turning switches them to Off through playAnime(false); the first
		// pending panel still runs the reward callback when its Off animation ends.
		if(m_proc.Func == playItem){
			playAnime(false);
			m_proc.Func = null;
		}else if(m_proc.Func == clearAnime){
			// A tap during the all-clear turn plays Off instead and still invokes m_turnFinish, so
			// the reward dialog opens either way.
			turnAnime(m_turnFinish, false);
			m_proc.Func = null;
		}
	}

	private void playItem(){
        
	}

	private void clearAnime(){
        
	}

	/// <summary>
	/// 項目作成とイニシャライズ
	/// </summary>
	private void createItemInit(){

		for(int i = 0; i < 9; i++){
            
			// Each panel prefab is created under its own m_linkItem anchor, so m_linkItem needs at
			// least nine entries.
			GameObject go = AppUIManager.CreateInstance( PathPanel,	m_linkItem[i], "ChallengeRookie" );

			ChallengeRookiePanelMain challengeRookiePanelMain	= go.GetComponent<ChallengeRookiePanelMain>();

			m_panelMain[i] = new ChallengeRookiePanelMain();
			m_panelMain[i] = challengeRookiePanelMain;

			// Slots 1 to 8 use task IDs 1 to 8; the ninth slot (i = 8, so i + 1 == 9) gets
			// FirstLogin (11) instead of PassingCode (9).
			challengeRookiePanelMain.Init( i + 1 == ChallengeNum ? 11 : i + 1 );
            
			// Tapping a panel first runs endScreen, and the panel's own jump runs once the
			// out-animation ends.
			challengeRookiePanelMain.BeforeJump = ( ( System.Action finishDel ) => { endScreen( () => { finishDel(); } );} );
            
			// PlayOff also starts the panel's On or Off animation, so counting and the initial
			// state happen in one call.
			if( challengeRookiePanelMain.PlayOff() ){

				m_offCount++;
			}
		}


		// When all nine tasks were already received at load, the turn animator goes straight to
		// Off.
		if( m_offCount == ChallengeNum ){
			
			m_animeTurn.Play("Off");
		}

	}

	/// <summary>
	/// 再生
	/// </summary>
	public void Play(){

		// Runs when the main In animation ends. AppUICollider.Off is called first, and if the
		// rookie sub-tutorial is pending, the voice and reward reveal run from the tutorial's In
		// callback instead of at once.
		GameObjectDelegate tutorialScreenIn = (go) => {
                
			AppUICollider.Off (1);

			if (SysRequestTutorial.IsSub (TutorialSubDef.ScreenType.Rookie)) { //防弾用

				AppScene<AppSceneChallengeRookie>.Instance.subTutorial.In (() => { playVoice (); playAnimeChack (); }, true); 
			
			}else{

				playVoice();
				playAnimeChack();
			}
		};

        
		// The character and message In animations start alongside, but only the main panel's
		// completion drives the next step.
		m_animeMain.Play("In", delegate { tutorialScreenIn(gameObject); } );
		m_animeChara.Play("In");
		m_animeCharaMessage.Play("In");

	}

	/// <summary>
	/// SE再生
	/// </summary>
	private void playVoice(){
        
		// The voice plays only with the system voice option on; otherwise m_cueSheet stays null,
		// which stopVoice checks.
		if( SysOption.IsOptionSystemVoice ){
            
			SysSound.CueSheetInfo naviVoice = SysSound.GetNaviVoice();
            
			m_cueSheet = MonoSingleton<AppCueSheetManager>.Instance.addCueSheetList( naviVoice.cueSheetName, false, naviVoice.cueSheetPath);

            
			m_cueSheet.playVoice("0");
		}
	}

	/// <summary>
	/// SE停止
	/// </summary>
	private void stopVoice(){
        
		if( SysOption.IsOptionSystemVoice && m_cueSheet != null ){

			m_cueSheet.stop();
		}
	}

	/// <summary>
	/// アニメ再生の確認
	/// </summary>
	private void playAnimeChack(){
        
		// GetRewardItem must be called here before playAnime, because it sets m_isTurn on each
		// pending panel and PlayTurn requires that flag.
		for( int i = 0 ; i < ChallengeNum ; i++ ){

			ChallengeRookiePanelMain challengeRookiePanelMain = m_panelMain[i];

			Sys.RewardItem rewardItem = challengeRookiePanelMain.GetRewardItem();

			if(rewardItem == null){ continue; }

			App.Log("リストに追加");
			m_rewardList.Add( rewardItem );

		}

		// Called after collecting so the pending count can be compared with m_offCount.
		setAllCrearReward();

		// When nothing is pending, the touch screen is hidden immediately and no panel animates.
		if( m_rewardList.Count != 0 ){
			App.Log("playAnime");
			playAnime(true);
		}else{
			App.Log("Free");
			free();
		}
	}
	private void setAllCrearReward(){
		
		// Example: 6 panels received earlier plus 3 pending gives 9, so the bonus is appended and
		// the list holds 4. With 6 received and 2 pending (one task still open), nothing is added.
		int allNum = m_rewardList.Count + m_offCount;

		// Requiring at least one pending reward means the bonus is added only on the visit that
		// collects the last task's reward, not once everything was received earlier.
		if(allNum != ChallengeNum || m_rewardList.Count == 0){
			return;
		}

		// Each level of the stored response is checked, and any missing or empty part skips the
		// bonus without error.
		var rookie = Comm.ApiCommManager.Instance.DataStoreReader.TaskRookie.body;

		if(rookie == null){
			return;
		}
		if(rookie.task_rookie_all_achievement == null){
			return;
		}
		if(rookie.task_rookie_all_achievement.item_event_info == null){
			return;
		}
		if(rookie.task_rookie_all_achievement.item_event_info.Length == 0){
			return;
		}

		ItemEventInfoObject itemEventInfoObj = rookie.task_rookie_all_achievement.item_event_info[FirstRewardIndex];

		Sys.RewardItem reward = new Sys.RewardItem( itemEventInfoObj.type, itemEventInfoObj.num, itemEventInfoObj.option_id );

		m_rewardList.Add( reward );
	}

	/// <summary>
	/// アニメ再生
	/// </summary>
	private void playAnime(bool isPlay){

		// The closure picks the dialog: InReward for exactly one reward, InRewardMany with the
		// whole list otherwise. It then routes through clearAnime so the all-clear turn may play
		// first.
		System.Action turntableDel = null;

		if(m_rewardList.Count == 1){

			turntableDel = ()=>{ m_turnFinish = ()=>{ MonoSingleton<ChallengeRookieDialogManager>.Instance.InReward( m_rewardList[0] ); }; clearAnime(m_turnFinish); };

		}else{

			turntableDel = ()=>{ m_turnFinish = ()=>{ MonoSingleton<ChallengeRookieDialogManager>.Instance.InRewardMany( m_rewardList.ToArray() ); }; clearAnime(m_turnFinish); };

		}
		// Only the initial reveal marks the phase; the skip call comes from onScreen, which clears
		// Func itself.
		if(isPlay){

			m_proc.Func = playItem;
		}

		bool isOne = false;

		// Only the first panel with a pending reward gets turntableDel, so the dialog opens once,
		// after that panel's animation. PlayTurn does nothing on panels without m_isTurn, while
		// Off still animates every later cleared panel.
		for(int i = 0; i < ChallengeNum ; i++){

			ChallengeRookiePanelMain challengeRookiePanelMain = m_panelMain[i];

			if( !isOne ){
                
				if( challengeRookiePanelMain.GetRewardItem() == null ){ continue; }

				isOne = true;

				if( isPlay ){

					challengeRookiePanelMain.PlayTurn( turntableDel );

				}else{

					challengeRookiePanelMain.Off( turntableDel );

				}
			}else{

				if( isPlay ){

					challengeRookiePanelMain.PlayTurn();

				}else{

					challengeRookiePanelMain.Off();
				}
			}
		}
	}
	private void clearAnime(System.Action finishDel){

		App.Log("2");

		int allNum = m_rewardList.Count + m_offCount;

		// ChallengeNum + 1 means every task is done and the bonus was appended, for example 7
		// received + 2 pending + 1 bonus = 10. In that case the turn animation plays before the
		// dialog; otherwise the dialog opens directly.
		if(allNum == ChallengeNum + 1){

			turnAnime(finishDel);

		}else{
            
			App.Log("3");
			if(finishDel != null){ finishDel(); }
		}
	}
	private void turnAnime(System.Action finishDel, bool isPlay = true){

		if(isPlay){

			// Marks the turn phase so a tap can skip it through onScreen.
			m_proc.Func = clearAnime;
		}

		string animeName = ( isPlay ) ? "Turn" : "Off";

		// Stop comes before Play so a skip replaces a running Turn with Off.
		m_animeTurn.Stop();

		m_animeTurn.Play(animeName, (go) => { if(finishDel != null){ finishDel(); } } );

	}

	/// <summary>
	/// タイトルセット
	/// </summary>
	private void setTitle(){

		string adventureTitleText = SysString.GetRookie(2462);
		string adventureSmallText = SysString.GetRookie(2463);
		string questAdvancedText = SysString.GetRookie(2464);
		string questSmallText = SysString.GetRookie(2465);
        
		MonoSingleton<StaticMenu>.Instance.SetTitleBarText (adventureTitleText, 
			adventureSmallText, 
			questAdvancedText,
			questSmallText);
	}
    
	/// <summary>
	/// 終了演出
	/// </summary>
	private void endScreen(System.Action endDel){

		// Stops the voice and calls AppUICollider.On, undoing the Off call made when the intro
		// ended.
		stopVoice();

		AppUICollider.On();

		// endDel runs only when the main Out animation ends; the other two Out animations play
		// alongside.
		m_animeMain.Play("Out", (go)		=>{ endDel();	});
		m_animeChara.Play("Out");
		m_animeCharaMessage.Play("Out");

	}

	/// <summary>
	/// ページトップに戻る
	/// </summary>
	private void pageTop(){
		AppSceneManager.Next(AppScreen.ScreenType.Mypage_Top);
	}

	/// <summary>
	/// 移動（現状は受け取り画面）
	/// </summary>
	private void jump(){

		endScreen(()=>{

			AppSceneManager.Next( AppScreen.ScreenType.Mypage_Pressent_List );

		});
	}

	/// <summary>
	/// 解放
	/// </summary>
	private void free(){

		// Only the touch screen object is hidden; the panels and their colliders stay active.
		m_touchScreen.gameObject.SetActive(false);
	}

	#endregion

}
/// <summary>
/// One task panel. Init reads the user progress and master row for a task ID and fills the gauge,
/// labels, colours and reward icon. The owner then drives its On, Turn or Off animation from
/// clear_flag and receipt_flag.
/// </summary>
public class ChallengeRookiePanelMain : MonoBehaviour {

	#region -------- Const --------

	/// <summary>
	/// These values equal the task IDs passed to Init and select the text format, jump label and
	/// colour.
	/// </summary>
	private const int Performance		= 1;	//公演ライブをクリアする
	private const int FriendRequest		= 2;	//フレンド申請をする
	private const int FriendScout		= 3;	//フレンドをスカウトする
	private const int Practice			= 4;	//育成（課題カード・片想いカード）をクリアする
	private const int Rank				= 5;	//ランクLvを上げる
	private const int MainStory			= 6;	//メインストーリーをクリアする
	private const int CardLevel			= 7;	//任意で1枚以上のカードのLvを上げる
	private const int Theater			= 8;	//シアター3種のいずれかを視聴する
	private const int PassingCode		= 9;	//引き継ぎコードを発行する
	/// <summary>
	/// FirstLogin is 11, not 10; setColor maps it onto the ninth slot.
	/// </summary>
	private const int FirstLogin		= 11;	//ログイン

	#endregion

	#region -------- Serialize --------
	
	[SerializeField] private Animator m_animeMain;
	[SerializeField] private UILabel m_labelDetail;
	[SerializeField] private UILabel m_labelNum;
	[SerializeField] private UISprite m_spriteGauge;
	[SerializeField] private UISprite m_spriteGaugeBase;
	[SerializeField] private UITexture m_item;
	[SerializeField] private UILabel m_labelItem;
	[SerializeField] private UILabel m_labelJump;
	[SerializeField] private PrideRia.WidgetColorContainer m_colorBack;
	[SerializeField] private PrideRia.UILabelColorContainerMaster m_colorFrontLabel;
	[SerializeField] private UISprite m_spriteFront;
	[SerializeField] private BoxCollider m_col;

	#endregion
	#region -------- Private --------
	
	private AnimatorHelper m_anime;

	private bool m_isTurn;

	private int m_rookieID;

	private int m_count_clear;
	private int m_receipt_flag;
	private int m_clear_flag;
	private int m_rookieExplanationID;
	private int m_task_rookie_type;
	private int? m_max_clear_count;
	private long m_transition_link;
	private Sys.RewardItem m_rewardItem = new Sys.RewardItem();
	
	#endregion

	public System.Action<System.Action> BeforeJump;

	#region -------- Public --------

	/// <summary>
	/// 初期化
	/// </summary>
    public void Init( int task_rookie_id )
    {
		m_anime = AnimatorHelper.Get(m_animeMain);

        // Missing user progress is treated as uncleared with a zero count; the master row and its
        // first reward entry are read without checks.
        var taskRookieObj = SysUser.GetTaskRookieObject(task_rookie_id);
        var taskRookieMasterObj = SysMaster.GetTaskRookieObject_01(task_rookie_id);
        m_rookieID = task_rookie_id;

		if(taskRookieObj == null){
			App.Log(task_rookie_id + " :ID  GetTaskRookieObject == null");
		}else{
			App.Log(task_rookie_id + " :ID  GetTaskRookieObject != null");
			App.Log("Count : " + taskRookieObj.clear_count);
			App.Log("Receipt : " + taskRookieObj.receipt_flag);
			App.Log("Clear : " + taskRookieObj.clear_flag);
		}

		m_count_clear					= (taskRookieObj != null) ? taskRookieObj.clear_count : 0;
		m_receipt_flag					= (taskRookieObj != null) ? taskRookieObj.receipt_flag : 0;
		m_clear_flag					= (taskRookieObj != null) ? taskRookieObj.clear_flag : 0;
		m_rookieExplanationID			= taskRookieMasterObj.task_rookie_explanation_id;
		m_task_rookie_type				= taskRookieMasterObj.task_rookie_type;
        m_max_clear_count				= taskRookieMasterObj.max_clear_count;
		// Requires a non-null transition_link, since reading Value on an empty nullable throws.
		m_transition_link				= taskRookieMasterObj.transition_link.Value;
        var itemEventInfoObj			= taskRookieMasterObj.reward.item_event_info[0];
		m_rewardItem.type				= itemEventInfoObj.type;
		m_rewardItem.num				= itemEventInfoObj.num;
		m_rewardItem.option_id			= itemEventInfoObj.option_id;




		// These steps rely on the fields set above; setLabel and setTexture read m_rewardItem.
		setGauge();		//ゲージを設定

		setLabel();		//ラベルを設定

		setColor();		//色を変更する

		setTexture();	//画像を貼付ける

		setPress();		//押下時の挙動を繋ぐ

	}

	/// <summary>
	/// ゲージを設定
	/// </summary>
	private void setGauge(){

		// A missing maximum, or one of 1 or less, hides the gauge and count. Example: max 5 with 3
		// clears shows "3/5" with a fill of 0.6, and the float cast keeps the division from
		// truncating to 0.
		if( m_max_clear_count == null || m_max_clear_count <= 1 ){

			m_spriteGauge.gameObject.SetActive(false);
			m_spriteGaugeBase.gameObject.SetActive(false);

			m_labelNum.text = string.Empty;

		}else{

			m_spriteGauge.gameObject.SetActive(true);
			m_spriteGaugeBase.gameObject.SetActive(true);
			m_labelNum.text = m_count_clear + "/" + m_max_clear_count;
			m_spriteGauge.fillAmount	= (float)m_count_clear / (int)m_max_clear_count;

		}
	}

	/// <summary>
	/// ラベル設定
	/// </summary>
	private void setLabel(){

		string explanation_text				= SysString.GetD_RookieText(m_rookieExplanationID);
        
		switch( m_rookieID ){
		case Performance:
		case FriendScout:
		case Practice:
		case Rank:
		case MainStory:
		case CardLevel:
		case Theater:
			// Count-based tasks pass the maximum clear count into the explanation string as its
			// {0} argument; IDs in neither group leave the label unchanged.
			m_labelDetail.text = string.Format(explanation_text, m_max_clear_count);
			break;
		case FriendRequest:
		case PassingCode:
		case FirstLogin:
			m_labelDetail.text = explanation_text;
			break;
		default:
			break;
		}

		string item_text		            = SysString.GetRewardItem( m_rewardItem.type, m_rewardItem.option_id );
		string rewardNum     	            = SysString.GetRewardNum( m_rewardItem.type, m_rewardItem.num, m_rewardItem.option_id );
		string rewardUnit		            = SysString.GetRewardUnit( m_rewardItem.type, m_rewardItem.option_id ); 

		m_labelItem.text = item_text + rewardNum + rewardUnit;

		string jump_text = null;
		// FirstLogin has no case here, so its jump label text is set to null.
		switch( m_rookieID ){
		
		case Performance:
		case Practice:
		case Rank:
		case Theater:
			jump_text = SysString.GetCommon(FixedStringAppStringCmn.ID.ToActing);
			break;
		case FriendRequest:
			jump_text = SysString.GetCommon(FixedStringAppStringCmn.ID.ToFriend);
			break;
		case FriendScout:
			jump_text = SysString.GetCommon(FixedStringAppStringCmn.ID.ToScout);
			break;
		case MainStory:
			jump_text = SysString.GetCommon(FixedStringAppStringCmn.ID.ToStory);
			break;
		case CardLevel:
			jump_text = SysString.GetCommon(FixedStringAppStringCmn.ID.ToTraining);
			break;
		case PassingCode:
			jump_text = SysString.GetCommon(FixedStringAppStringCmn.ID.ToMenu);
			break;
		}

		m_labelJump.text = jump_text;
	}

	/// <summary>
	/// 色変更
	/// </summary>
	private void setColor(){

		//Challenge_Rookie_Panel_01~09.prefab & Content.prefab内のWidgetColorContainerのIndex順に色をしている
		//ログインボーナスは配列順が違うためIndexを直接ぶち込んでいる

		m_colorBack.ApplyColorIndex			= ( m_rookieID == FirstLogin ) ? m_rookieID - 3 : m_rookieID - 1;
		// Example: ID 4 uses colour index 3 and sprite Ch_RookPanel_04. FirstLogin (11) uses index
		// 8 and Ch_RookPanel_09, matching the ninth slot it takes in place of PassingCode.
		m_colorFrontLabel.ApplyColorIndex	= ( m_rookieID == FirstLogin ) ? m_rookieID - 3 : m_rookieID - 1;
		m_spriteFront.spriteName			= string.Format("Ch_RookPanel_0{0}",( m_rookieID == FirstLogin ) ? 9 : m_rookieID );

	}

	/// <summary>
	/// 画像貼付
	/// </summary>
	private void setTexture(){

		string icon_path = SysPath.GetIcon( m_rewardItem.type, m_rewardItem.option_id );

		m_item.mainTexture = AppResourceManager.Load<Texture>( icon_path, "ChallengeRookie" );

	}

	/// <summary>
	/// 押下時の挙動
	/// </summary>
	private void setPress(){

		// The handler is added each time this runs, so Init should run once per panel.
		AppClickSoundEventClick.Get(m_col.gameObject).onClick += (go) => {

			// Without BeforeJump a tap does nothing; the owner sets it right after Init.
			if(BeforeJump != null){
                
				BeforeJump(jump);
			}
		};
	}

	/// <summary>
	/// 画面遷移
	/// </summary>
	private void jump(){

		// The master transition_link is cast to ulong and resolved to the destination screen.
		AppSceneManager.Next( AppScreen.GetScreen((ulong)(m_transition_link)));
	}

	/// <summary>
	/// 背景を変えて列端用のソートだけをするやつ
	/// </summary>
	/// <returns><c>true</c>クリアされていたら <c>false</c> クリアされていなかったら</returns>
	public bool PlayOff(){

		// Only panels that are both cleared and received count as off; every other state plays On
		// with the collider enabled for jumping.
		if ( m_clear_flag == 1 && m_receipt_flag == 1 ){

			Off();
			return true;

		}else{
			
			playOn();
			return false;

		}
	}

	/// <summary>
	/// 背景を変えて列端用のソート用にし、転換を登録するやつ
	/// </summary>
	/// <param name="finishDel">登録完了後に行う命令</param>
	public void PlayTurn( System.Action finishDel = null ){
		
		// m_isTurn is set only by GetRewardItem, so until that call returns a reward, PlayTurn
		// does nothing and finishDel is never run.
		if(m_isTurn){
			playTurn(finishDel);
		}

	}

	/// <summary>
	/// 反転する項目のデータを返却する
	/// </summary>
	/// <returns><c>Sys.RewardItem</c> 報酬品のデータ <c>null</c> 受け取り済み</returns>
	public  Sys.RewardItem GetRewardItem(){

		// clear_flag 0 with receipt_flag 1 falls through to the last branch and also returns null.
		if ( m_clear_flag == 1 && m_receipt_flag == 0 ){
			
			App.Log("クリアかつ 受け取っていない");

			m_isTurn = true;

			return m_rewardItem;

		}else if ( m_clear_flag == 0 && m_receipt_flag == 0 ){
			
			App.Log("クリアしていない");
			return null;

		}else{
			
			App.Log("クリアして受け取り済み");
			return null;

		}
	}
		
	#endregion
	#region -------- private --------

	/// <summary>
	/// 転換アニメ
	/// </summary>
	private void playTurn( System.Action finishDel = null ){

		// Disabling the collider keeps a turned panel from jumping.
		m_col.enabled = false;
		playAnime("Turn", finishDel);

	}

	/// <summary>
	/// アニメ再生（inアニメみたいなもんです）
	/// </summary>
	private void playOn( System.Action finishDel = null ){
		
		m_col.enabled = true;
		playAnime("On", finishDel);
	}

	/// <summary>
	/// アニメ再生（transitionみたいなもんです）
	/// </summary>
	public void Off( System.Action finishDel = null ){
		
		// Uncleared panels ignore Off and never invoke finishDel.
		if(m_clear_flag == 0){
			return;
		}
		m_col.enabled = false;
		playAnime("Off", finishDel);
	}

	/// <summary>
	/// アニメ再生（入ったステートを進めたいだけです。）
	/// </summary>
	private void playAnime( string state, System.Action finishDel = null ){

		// finishDel is optional and a null callback is skipped here. Stop before Play lets a new
		// state replace a running one.
		GameObjectDelegate animeFinish = (go) => { if(finishDel != null){ finishDel(); }};
		m_anime.Stop();
		m_anime.Play(state, animeFinish );
	}

	#endregion

}

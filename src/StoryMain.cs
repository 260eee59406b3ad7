/*
 * Holds inspector-set references for a story screen and has no methods of its own. Other code
 * reads these fields to drive the screen. They cover the menu bar, its buttons and color
 * containers, the auto-stop indicator, the message window with name and voice parts, the title and
 * subtitle with three number sprites, several text objects, and the choice base, button and
 * animator.
 */
using PrideRia;
using UnityEngine;

public class StoryMain : MonoBehaviour
{
	public Animator menuBarAnimator;
	public StoryAnimePlayer menuBarStoryAnimePlayer;
	public Animator menuAnimator;
	public GameObject menuBtnBack;
	public GameObject menuBtnSkip;
	public GameObject menuBtnAuto;
	public GameObject menuBtnLog;
	public GameObject menuBtnDisp;
	public GameObject menuBtnMenu;
	public GameObject menuBtnMenu2;
	public WidgetColorContainer menuBtnLogBase;
	public UILabelColorContainer menuBtnLogLabelSLog;
	public WidgetColorContainer menuBtnBackBase;
	public UILabelColorContainer menuBtnBackLabelSLog;
	public GameObject menuBtnAutoStop;
	public Animator menuAutoStopAnimator;
	public Animator windowAnimator;
	public UILabel windowUILabel;
	public GameObject windowName;
	public UISprite windowNameUISprite;
	public UILabel windowNameUILabel;
	public GameObject windowVoice;
	public GameObject windowChgtxt;
	public GameObject title;
	public Animator titleAnimator;
	public UILabel titleUILabel;
	public GameObject subTitle;
	public UITable subTitleUITable;
	public Animator subTitleAnimator;
	public UISprite subTitleNum01UISprite;
	public UISprite subTitleNum02UISprite;
	public UISprite subTitleNum03UISprite;
	public UILabel subTitleUILabel;
	public GameObject txtDai01;
	public GameObject txtMaku;
	public GameObject txtDai02;
	public GameObject txtWa;
	public GameObject choiceBase;
	public GameObject choiceBtn;
	public Animator choiceAnimator;
}

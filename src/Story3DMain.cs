/*
 * Holds the scene references for story staging: parent containers for characters, backgrounds,
 * objects and effects, lists of the staged character, background, object and illustration
 * components, and base objects for each kind plus four effect objects. It has no behaviour of its
 * own, and other code fills and reads these fields.
 */
using UnityEngine;
using System.Collections.Generic;

public class Story3DMain : MonoBehaviour {

	//ストーリー演出のキャラクターを保持する。
	public GameObject storyContainerChr;
	public GameObject storyContainerBg;
	public GameObject storyContainerObj;
	public GameObject storyContainerEffect;

	//Listなので、何人でも認識できる
	public List< StoryChrMain > storyChrMainList = new List< StoryChrMain >();
	public List< StoryBgMain >  storyBgMainList = new List< StoryBgMain >();
	public List< StoryObjMain > storyObjMainList = new List< StoryObjMain >();
	public List< StoryIllustMain > storyIllustMainList = new List< StoryIllustMain >();

	public GameObject storyBaseChr;
	public GameObject storyBaseBg;
	public GameObject storyBaseBg02;
	public GameObject storyBaseObj;
	public GameObject storyBaseObj02;
	public GameObject storyBaseIllust;
	public GameObject storyEffectSpeedLine;
	public GameObject storyEffectReflection;
	public GameObject storyEffectBlossom;
    public GameObject storyEffectCornerFilter;
}

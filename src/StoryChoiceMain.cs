/*
 * Holds the object and label of one story choice.
 */
using UnityEngine;

//選択を表すクラス。選択肢が何個あるかは持っていない
public class StoryChoiceMain : MonoBehaviour {

	public GameObject choies;
	public UILabel choiesUILabel;

}

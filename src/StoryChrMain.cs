/*
 * Shows one story character sprite and brightens or darkens it as dialogue and movement go on.
 * Display loads the body texture and face atlas, starts the sprite fully transparent and places
 * it. The bright and dark helpers pass the color change to the engine's colorManager. lightFlag
 * keeps the last talk or move state so that ForceChange can apply it again. moveFlag makes
 * TalkDark do nothing until MoveEnd clears it.
 */
using UnityEngine;
using System.Collections.Generic;
using XLua;

[Hotfix]
[LuaCallCSharp]
public class StoryChrMain : MonoBehaviour {
	public GameObject chr;			// キャラクター本体
	public GameObject emo;			// 感情
	public SpriteDecal spriteDecal;	// spriteDecal
	public SpriteRenderer spriteRenderer;	// spriteRenderer
	public Animator animator;		// animator
	public List<StoryEmoMain> emoMainiList = new List<StoryEmoMain>();
										// 表情のリスト

	private bool _moveFlag = false;
	public bool moveFlag {										// 移動中或いは待機中であるかのフラグ

		get{ return _moveFlag; }
		set{ _moveFlag = value; }
	}

	private bool _lightFlag = false;
	public bool lightFlag {										// 明るさのフラグ

		get{ return _lightFlag; }
		set{ _lightFlag = value; }
	}

	private float _z = 0;
	public float z {
		get{ return _z; }
		set{ _z = value; }
	}

	private string _chrPath = "";
	private string chrPath {			// キャラリソースのパス
		get{ return _chrPath; }
		set{ _chrPath = value; }
	}

	// キャラクターの表示
	public void Display (StoryEngine storyEngine_, string textureName_, string textureFaceName_, Vector3 vector3_){
		chrPath = textureName_;
		// SetTexture reads chrPath, so the path must be set first; an empty path clears the
		// texture.
		SetTexture();

		// 素材が存在する場合は再生、存在しない場合は削除
		if (textureFaceName_ != string.Empty){
			// 表情パターン取得
			spriteDecal.Atlas = AppResourceManager.Load<GameObject>(textureFaceName_, "StoryMain").GetComponent<UIAtlas>();

			// 表情の代入 -- 変更する場合はこの関数を周期的に実行する
			FaceSet(1);
		} else {
			spriteDecal.Atlas = null;
		}

		// 初期は暗く
		spriteRenderer.color = new Color(1.0f,1.0f,1.0f,0);

		// 位置指定
		transform.localPosition = vector3_;
		// Keeps the starting depth: TalkBright moves to z/100 and TalkDark goes back to z.
		z = vector3_.z;

	}

	// キャラクターに表示するテクスチャを指定する
	public void FaceSet(int faceNo_){
		// -- 読み取り関係 -- //
		string path = spriteDecal.Atlas.spriteList[1].name.Substring(0, spriteDecal.Atlas.spriteList[1].name.Length - 2);

		// The second atlas sprite's name minus its last two characters gives the prefix, so the
		// atlas needs at least two sprites; for example, a sprite named face_02 with faceNo_ 3
		// gives face_03.
		string intString = string.Format(path + "{0:00}", faceNo_);

		// 読み込み追加
		spriteDecal.SpriteName = intString;
	}

	// キャラクターの台詞中明度変更
	public void HeroineBright(StoryEngine storyEngine_){
		bright(storyEngine_);
		lightTrue();
	}


	// キャラクターの台詞中明度変更
	public void TalkBright(StoryEngine storyEngine_){
		bright(storyEngine_);
		lightTrue();
		// Pulls depth toward zero while talking; for example, z 50 becomes 0.5, and TalkDark sets
		// it back to 50.
		transform.localPosition = new Vector3(transform.localPosition.x,transform.localPosition.y,z/100);
	}

	// キャラクターの台詞中明度変更
	public void TalkDark(StoryEngine storyEngine_){
		// A moving character keeps its brightness and depth until MoveEnd clears moveFlag.
		if (moveFlag){ return; }

		dark (storyEngine_);
		lightFalse();
		transform.localPosition = new Vector3(transform.localPosition.x,transform.localPosition.y,z);
	}

	// キャラクターの移動中明度変更
	public void MoveBright(StoryEngine storyEngine_){
		bright(storyEngine_);
		lightTrue();
		moveTrue();
	}

	// キャラクターの移動中明度変更
	public void MoveEnd(StoryEngine storyEngine_){
		moveFalse();
	}

	public void ForceBright(StoryEngine storyEngine_){
		bright(storyEngine_);
	}

	public void ForceChange(StoryEngine storyEngine_){
		// Applies the stored state again without changing it; bright leaves the flag alone, so the
		// second check can't flip.
		if (lightFlag){
			bright(storyEngine_);
		}
		if (!lightFlag){
			dark(storyEngine_);
		}
	}

	private void bright(StoryEngine storyEngine_){
		storyEngine_.colorManager.colorChange (spriteRenderer, Color.white);
	}
	
	private void dark(StoryEngine storyEngine_){
		// In full screen the gray tint is skipped, so the character keeps its current color.
		if (!storyEngine_.storyUIManager.isFullScreen){
			storyEngine_.colorManager.colorChange (spriteRenderer, Color.gray);
		}
	}

	private void lightTrue(){
		lightFlag =  true;
	}

	private void lightFalse(){
		lightFlag =  false;
	}

	private void moveTrue(){
		moveFlag = true;
	}

	private void moveFalse(){
		moveFlag = false;
	}

	// テクスチャ取得
	public void SetTexture(){
		if (chrPath.Length > 0) {
			// A texture that is already assigned is kept, so later calls don't load again even if
			// chrPath has changed.
			if (spriteDecal.Texture == null) {
				// リソースがLoadされているかチェック
				App.Log (gameObject.name + " is Load");
				spriteDecal.Texture = AppResourceManager.Load<Texture> (chrPath, "StoryMain");
			} else {
				App.Log (gameObject.name + " is Loaded");
			}
		} else {
			spriteDecal.Texture = null;
		}
	}

	public void Release(){

		// Releases the texture through the same StoryMain group it was loaded from; the Texture
		// reference is left assigned.
		if (spriteDecal.Texture != null){
			App.Log(gameObject.name + " is Release");
			AppResourceManager.Release(spriteDecal.Texture, "StoryMain");
		}
	}
}

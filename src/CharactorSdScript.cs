/*
 * Replaces the texture behind every sprite on a character's pelvis object and its children,
 * keeping each sprite's rect and name, and exposes animators and attachment objects set in the
 * inspector. Awake gathers the renderers, inactive ones included, so SetTexture must not run
 * before Awake. GetTexture returns null until SetTexture has stored a texture in the property
 * block.
 */
using UnityEngine;

public class CharactorSdScript : MonoBehaviour {
	public GameObject ctrlAngleObj;
	public GameObject ctrlTopObj;
	public GameObject ctrlActObj;
	public GameObject linkEmoObj;
	public GameObject linkEff01Obj;
	public GameObject linkEff02Obj;
	public GameObject ctrlPelvis;

	public Animator ChrSdAnimator;
	public Animator ctrlAngleAnimator;
	public Animator ctrlTopAnimator;
	public Animator ctrlActAnimator;
	public Animator ctrlFaceAnimator;


	SpriteRenderer[] m_spriteRenderers;
	MaterialPropertyBlock m_textureBlock;
	void Awake () {
		m_spriteRenderers = ctrlPelvis.GetComponentsInChildren<SpriteRenderer>(true);
	}
	void OnEnable() {
		setTextureBlock();
	}

	public Texture GetTexture() {
		Texture texture = null;
		if(m_textureBlock != null) {
			texture = m_textureBlock.GetTexture("_MainTex");
		}
		return texture;
	}

	public void SetTexture(Texture texture) {
		if(m_textureBlock == null) {
			m_textureBlock = new MaterialPropertyBlock();
		}
		m_textureBlock.SetTexture("_MainTex", texture);
		setTextureBlock();
		setTexture(texture);
	}

	void setTextureBlock() {
	}

	void setTexture(Texture texture) {
		int count = m_spriteRenderers.Length;
		for(int i = 0; i < count; ++i) {
			SpriteRenderer target = m_spriteRenderers[i];
			// Each new sprite reuses the old sprite's rect with a centred pivot at one pixel per
			// unit; the cast gives null for a texture that is not a Texture2D.
			Sprite sprite = Sprite.Create(
				texture as Texture2D, 
				target.sprite.rect,
				new Vector2(0.5f,0.5f),
				1.0f);
			sprite.name = target.sprite.name;
			target.sprite = sprite;
		}
	}
}

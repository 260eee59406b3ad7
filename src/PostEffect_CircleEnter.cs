/*
 * Animates a circle that grows over Frame updates, from the screen position of a world point out
 * to the screen corner farthest from it. It writes _Radius, _CenterPosX and _CenterPosY into this
 * renderer's shared material. Start disables the component, so Update only runs after PlayBack.
 * PlayBack enables it and calls Init, which works out the centre and the per-frame step. Update
 * then adds one step per frame and switches itself off once Frame steps have run.
 */
using UnityEngine;

public class PostEffect_CircleEnter : MonoBehaviour {
	
	private const float SCREEN_CENTER_POS = 0.5f;

	public int Frame;
	public Transform CircleCenter;
	public Camera TargetCamera;
	
	private Material m_material = null;
	
	private float m_deltaPerFrame = 0.0f;
	private float m_radius = 0.0f;
	private int m_frameCnt = 0;
	
	private Vector2 m_circleCenter = new Vector2(SCREEN_CENTER_POS, SCREEN_CENTER_POS);
	
	void Start()
	{
		m_material = gameObject.GetComponent<Renderer>().sharedMaterial;
		this.enabled = false;
	}
	
	void Update()
	{
		// m_radius climbs from 0 to Init's squared corner distance in Frame steps, and the shader
		// receives the square of that value.
		m_radius += m_deltaPerFrame;
		m_material.SetFloat("_Radius", m_radius * m_radius);
		m_material.SetFloat("_CenterPosX", m_circleCenter.x);
		m_material.SetFloat("_CenterPosY", m_circleCenter.y);
		
		m_frameCnt++;
		
		if(m_frameCnt == Frame)
		{
			this.enabled = false;
		}
	}
	
	private void Init()
	{
		m_frameCnt = 0;
		
		
		
		Vector3 v = TargetCamera.WorldToScreenPoint(CircleCenter.position);
		
		float aspectRatio = 0.0f;
		Vector2 translatedScreenPos = Vector2.zero;
		Vector2 farthestPointOnRect = Vector2.zero;
		
		// Coordinates are measured from the screen centre, with the shorter side spanning 1 and
		// the longer side spanning the aspect ratio. Example: at 1920x1080 with the point in the
		// centre, aspect is 1.778, the offset is (0,0), the farthest corner is (0.889,0.5) and
		// m_radius is 0.790+0.25=1.040. With Frame 10 the step is 0.104.
		if(Screen.height > Screen.width)
		{
			aspectRatio = (float)Screen.height / (float)Screen.width;
			translatedScreenPos.x = v.x / Screen.width - SCREEN_CENTER_POS;
			translatedScreenPos.y = (v.y / Screen.height - SCREEN_CENTER_POS) * aspectRatio;
			
			farthestPointOnRect.x = Mathf.Abs(translatedScreenPos.x) + SCREEN_CENTER_POS;
			farthestPointOnRect.y = Mathf.Abs(translatedScreenPos.y) + SCREEN_CENTER_POS * aspectRatio;
		}
		else
		{
			aspectRatio = (float)Screen.width / (float)Screen.height;
			translatedScreenPos.x = (v.x / Screen.width - SCREEN_CENTER_POS) * aspectRatio;
			translatedScreenPos.y = v.y / Screen.height - SCREEN_CENTER_POS;
			
			farthestPointOnRect.x = Mathf.Abs(translatedScreenPos.x) + SCREEN_CENTER_POS * aspectRatio;
			farthestPointOnRect.y = Mathf.Abs(translatedScreenPos.y) + SCREEN_CENTER_POS;
		}
		
		m_radius = Mathf.Pow(farthestPointOnRect.x, 2);
		m_radius += Mathf.Pow(farthestPointOnRect.y, 2);
		
		
		
		
		if(Frame > 0)
		{
			m_deltaPerFrame = m_radius / (float)Frame;
			m_radius = 0.0f;
		}
		else
		{
			m_deltaPerFrame = m_radius;
			// Frame is forced to 1 so that Update's equality test stops the effect after a single
			// step.
			Frame = 1;
		}
		
		
		m_circleCenter.x = translatedScreenPos.x + SCREEN_CENTER_POS;
		m_circleCenter.y = translatedScreenPos.y + SCREEN_CENTER_POS;
		
		
	}
	
	public void PlayBack()
	{
		this.enabled = true;
		Init();
	}
}

/*
 * Shrinks a circle centred on a world point's screen position, from the farthest screen corner
 * down to zero over Frame updates. It writes the squared value to _Radius and the centre to
 * _CenterPosX/_CenterPosY in the renderer's shared material. Start keeps the component disabled
 * until PlayBack enables it and runs Init. Update switches it off after Frame steps.
 */
using UnityEngine;

public class PostEffect_CircleExit : MonoBehaviour {
	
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
		// Init leaves m_radius at the full squared corner distance, so it reaches zero after Frame
		// subtractions.
		m_radius -= m_deltaPerFrame;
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
		
		// Portrait example: at 1080x1920 with the point at (540,1440), aspect is 1.778, the offset
		// is (0,0.444), the farthest corner is (0.5,1.333) and m_radius is 0.25+1.778=2.028. The
		// centre becomes (0.5,0.944).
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
		}
		else
		{
			// Without a positive Frame, the whole distance is removed in one Update.
			m_deltaPerFrame = m_radius;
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

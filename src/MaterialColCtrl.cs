using UnityEngine;

/// <summary>
/// Runs in the editor too, so changing ApplyColor in the inspector recolours the shared material
/// asset, and every renderer using it changes with it.
/// </summary>
[ExecuteInEditMode]
public class MaterialColCtrl : MonoBehaviour {
    public Material CommonMaterial;
    public Color ApplyColor;
    private Color m_prevApplyColor;

    // Use this for initialization
	void Start ()
    {
        m_prevApplyColor = ApplyColor;
	}
	
	// Update is called once per frame
	void Update ()
    {
        // Writes only on change, so the material is not assigned every frame.
        if (ApplyColor != m_prevApplyColor)
        {
            CommonMaterial.color = ApplyColor;
            m_prevApplyColor = ApplyColor;
        }
	}
}

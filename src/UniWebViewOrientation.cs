using UnityEngine;


/// <summary>
/// Enumeration for web view orientations.
/// </summary>
public enum UniWebViewOrientation
{
	/// <summary>
	/// Represents a web view orientation for portrait.
	/// </summary>
	Portrait,
	/// <summary>
	/// Represents a web view orientation for landscape.
	/// </summary>
	LandScape,
}

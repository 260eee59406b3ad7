/// <summary>
/// Loads UI prefabs by path and instantiates them under a chosen parent, and maps Unity layers to
/// and from the App.UI enum. Public CreateInstance overloads pick a parent in one of three ways: an
/// explicit object, the panel for an App.UI value, or the panel matching the prefab's own layer.
/// They can insert an anchor child between parent and instance. Loading is immediate, async or
/// request-based, and the latter two deliver the instance through a callback once the prefab
/// arrives. The singleton holds only the font loaded in onAwake, which the static Font property
/// reads through the instance.
/// </summary>
public class AppUIManager : MonoSingleton<AppUIManager>
{
	/// <summary>
	/// load and loader append this only when the path contains it nowhere, so "UI/Dialog" becomes
	/// "UI/Dialog.prefab" while "UI/Dialog.prefab" is left unchanged.
	/// </summary>
	public const string PrefabExtension = ".prefab";

	/// <summary>
	/// Set once in onAwake and read only by the static Font property.
	/// </summary>
	private UIFont m_font;

	// ========= 虚成员 ========= 
	protected override void onAwake()
	{
		// Loaded under the tag "TagStatic" instead of the default tag, and the UIFont component is
		// taken from the loaded prefab object.
		m_font = AppResourceManager.Load<UnityEngine.GameObject>("UI/font/Font01.prefab", "TagStatic").GetComponent<UIFont>();
	}


	// ========= 实类成员 ========= 
	public UnityEngine.GameObject Freemium { get; set; }


	public UnityEngine.GameObject Fatal { get; set; }


	public static UnityEngine.Font Font
	{

		get
		{
			// Static access goes through the singleton instance, so this depends on onAwake having
			// already stored m_font.
			return MonoSingleton<AppUIManager>.Instance.m_font.dynamicFont;
		}
	}


	/// <summary>
	/// Converts the layer index to its project name, then the name to the enum; for example, a
	/// layer named "3D" yields App.UI.D3D.
	/// </summary>
	public static App.UI GetUI(int layerID)
	{
		switch (UnityEngine.LayerMask.LayerToName(layerID))
		{
			case "Back":
				return App.UI.Back;
			case "Main":
				return App.UI.Main;
			case "3D":
				return App.UI.D3D;
			case "Footer":
				return App.UI.Footer;
			case "Front":
				return App.UI.Front;
			case "Fore":
				return App.UI.Fore;
			case "Overlay":
				return App.UI.Overlay;
			case "System":
				return App.UI.System;
			case "WebView":
				return App.UI.WebView;
			case "RenderTex":
				return App.UI.RenderTex;
			case "RenderTexFore":
				return App.UI.RenderTexFore;
			case "BackScrollView":
				return App.UI.BackScrollView;
			case "MainScrollView":
				return App.UI.MainScrollView;
			case "FrontScrollView":
				return App.UI.FrontScrollView;
			case "ForeScrollView":
				return App.UI.ForeScrollView;
			case "OverlayScrollView":
				return App.UI.OverlayScrollView;
		}
		// Any layer whose name is not listed above reaches here; after the assertion, Back is
		// returned so callers still receive a value.
		App.AssertFatal("AppUIManager GetUI:" + layerID);
		return App.UI.Back;
	}


	/// <summary>
	/// Uses the object's own layer, so the result changes if the object is moved to another layer.
	/// </summary>
	public static App.UI GetUI(UnityEngine.GameObject go)
	{
		return GetUI(go.layer);
	}


	/// <summary>
	/// Inverse of GetUI(int): each enum value maps back through the same layer name used there.
	/// </summary>
	public static int GetLayer(App.UI type)
	{
		switch (type)
		{
			case App.UI.Back:
				return UnityEngine.LayerMask.NameToLayer("Back");
			case App.UI.Main:
				return UnityEngine.LayerMask.NameToLayer("Main");
			case App.UI.D3D:
				return UnityEngine.LayerMask.NameToLayer("3D");
			case App.UI.Footer:
				return UnityEngine.LayerMask.NameToLayer("Footer");
			case App.UI.Front:
				return UnityEngine.LayerMask.NameToLayer("Front");
			case App.UI.Fore:
				return UnityEngine.LayerMask.NameToLayer("Fore");
			case App.UI.Overlay:
				return UnityEngine.LayerMask.NameToLayer("Overlay");
			case App.UI.System:
				return UnityEngine.LayerMask.NameToLayer("System");
			case App.UI.WebView:
				return UnityEngine.LayerMask.NameToLayer("WebView");
			case App.UI.RenderTex:
				return UnityEngine.LayerMask.NameToLayer("RenderTex");
			case App.UI.RenderTexFore:
				return UnityEngine.LayerMask.NameToLayer("RenderTexFore");
			case App.UI.BackScrollView:
				return UnityEngine.LayerMask.NameToLayer("BackScrollView");
			case App.UI.MainScrollView:
				return UnityEngine.LayerMask.NameToLayer("MainScrollView");
			case App.UI.FrontScrollView:
				return UnityEngine.LayerMask.NameToLayer("FrontScrollView");
			case App.UI.ForeScrollView:
				return UnityEngine.LayerMask.NameToLayer("ForeScrollView");
			case App.UI.OverlayScrollView:
				return UnityEngine.LayerMask.NameToLayer("OverlayScrollView");
			default:
				// Unlisted enum values assert and then fall back to layer index 0.
				App.AssertFatal("AppUIManager GetLayer:" + type);
				return 0;
		}
	}


	public static UICamera GetCamera(App.UI ui)
	{
		return AppCameraManager.GetCamera(ui);
	}


	/// <summary>
	/// Resolves the camera via the object's layer, passing through the same layer-to-UI mapping as
	/// GetUI.
	/// </summary>
	public static UICamera GetCamera(UnityEngine.GameObject obj)
	{
		return GetCamera(GetUI(obj));
	}


	public static UIPanel GetPanel(App.UI ui)
	{
		return AppPanelManager.GetPanel(ui);
	}


	/// <summary>
	/// The panel-based creation methods call this with the prefab, so the prefab's own layer
	/// decides which panel becomes the parent.
	/// </summary>
	public static UIPanel GetPanel(UnityEngine.GameObject obj)
	{
		return GetPanel(GetUI(obj));
	}


	/// <summary>
	/// Builds an empty child of parent carrying a UIAnchor for the given side; the name encodes
	/// horizontal then vertical position, e.g. TopRight gives "AnchorRT".
	/// </summary>
	public static UnityEngine.GameObject CreateAnchor(UnityEngine.GameObject parent, UIAnchor.Side side)
	{
		string anchorName = string.Empty;
		switch (side)
		{
			case UIAnchor.Side.BottomLeft:
				anchorName = "AnchorLB";
				break;
			case UIAnchor.Side.Left:
				anchorName = "AnchorLC";
				break;
			case UIAnchor.Side.TopLeft:
				anchorName = "AnchorLT";
				break;
			case UIAnchor.Side.Bottom:
				anchorName = "AnchorCB";
				break;
			case UIAnchor.Side.Center:
				anchorName = "AnchorCC";
				break;
			case UIAnchor.Side.Top:
				anchorName = "AnchorCT";
				break;
			case UIAnchor.Side.BottomRight:
				anchorName = "AnchorRB";
				break;
			case UIAnchor.Side.Right:
				anchorName = "AnchorRC";
				break;
			case UIAnchor.Side.TopRight:
				anchorName = "AnchorRT";
				break;
		}
		UnityEngine.GameObject anchorObject = new UnityEngine.GameObject(anchorName);
		anchorObject.transform.parent = parent.transform;
		// The layer must be copied from parent before the camera lookup below, which searches by
		// this object's layer.
		anchorObject.layer = parent.layer;
		anchorObject.transform.localScale = UnityEngine.Vector3.one;
		anchorObject.transform.localPosition = UnityEngine.Vector3.one;
		UIAnchor anchor = anchorObject.AddComponent<UIAnchor>();
		anchor.side = side;
		// Finds the UICamera rendering the anchor's (parent's) layer and uses its Camera component
		// for anchoring.
		anchor.uiCamera = UICamera.FindCameraForLayer(anchorObject.layer).GetComponent<UnityEngine.Camera>();
		// The parent acts as the container the anchor positions itself against.
		anchor.container = parent;
		return anchorObject;
	}


	/// <summary>
	/// Same as the untagged overload, plus registering the new anchor under tagName.
	/// </summary>
	public static UnityEngine.GameObject CreateAnchor(UnityEngine.GameObject parent, UIAnchor.Side side, string tagName)
	{
		UnityEngine.GameObject anchorObject = CreateAnchor(parent, side);
		AppTagManager.Attach(anchorObject, tagName);
		return anchorObject;
	}


	/// <summary>
	/// NGUITools.AddChild instantiates pref under parent; the third argument chooses which object
	/// is handed to SetLayerChildren, the parent for ordinary instances and the prefab itself for
	/// panel instances.
	/// </summary>
	static UnityEngine.GameObject createInstance(UnityEngine.GameObject pref, UnityEngine.GameObject parent, UnityEngine.GameObject layer)
	{
		UnityEngine.GameObject instance = NGUITools.AddChild(parent, pref);
		CommonExtensions.SetLayerChildren(instance, layer, false);
		// Renaming to pref.name makes the instance carry the prefab's name instead of any name
		// given during instantiation.
		instance.name = pref.name;
		return instance;
	}


	static UnityEngine.GameObject createInstance(UnityEngine.GameObject pref, UnityEngine.GameObject parent, UnityEngine.GameObject layer, string tagName)
	{
		UnityEngine.GameObject instance = createInstance(pref, parent, layer);
		// A null tag falls back to AppTagManager.Tag before the instance is attached.
		if (tagName == null)
		{
			tagName = AppTagManager.Tag;
		}
		AppTagManager.Attach(instance, tagName);
		return instance;
	}


	/// <summary>
	/// Uses parent as the layer source, so the instance follows the parent's layer.
	/// </summary>
	static UnityEngine.GameObject createInstance(UnityEngine.GameObject pref, UnityEngine.GameObject parent, string tagName)
	{
		return createInstance(pref, parent, parent, tagName);
	}


	/// <summary>
	/// Normalizes the path and tag, then loads synchronously through AppResourceManager.
	/// </summary>
	static UnityEngine.GameObject load(string path, string tagName)
	{
		if (!path.Contains(PrefabExtension))
		{
			path += PrefabExtension;
		}
		if (tagName == null)
		{
			tagName = AppTagManager.Tag;
		}
		return AppResourceManager.Load<UnityEngine.GameObject>(path, tagName);
	}


	/// <summary>
	/// Loads and instantiates in one call; the same tag is used for the load and for the instance.
	/// </summary>
	static UnityEngine.GameObject createInstanceSync(string path, UnityEngine.GameObject parent, string tagName)
	{
		UnityEngine.GameObject pref = load(path, tagName);
		return createInstance(pref, parent, parent, tagName);
	}


	/// <summary>
	/// Like createInstanceSync but takes the layer from the prefab instead of parent.
	/// </summary>
	static UnityEngine.GameObject createInstancePanelSync(string path, UnityEngine.GameObject parent, string tagName)
	{
		UnityEngine.GameObject pref = load(path, tagName);
		return createInstance(pref, parent, pref, tagName);
	}


	/// <summary>
	/// async selects LoadAsync, otherwise LoadRequest; either way del receives the loaded prefab
	/// and the Request is returned to the caller.
	/// </summary>
	static AppResourceManager.Request loader(bool async, System.Action<UnityEngine.GameObject> del, string path, string tagName)
	{
		if (!path.Contains(PrefabExtension))
		{
			path += PrefabExtension;
		}
		if (async)
		{
			return AppResourceManager.LoadAsync<UnityEngine.GameObject>(del, path, tagName);
		}
		return AppResourceManager.LoadRequest<UnityEngine.GameObject>(del, path, tagName);
	}


	/// <summary>
	/// Wraps del so that it receives the created instance under parent rather than the raw prefab.
	/// </summary>
	static AppResourceManager.Request createInstanceLoader(bool async, System.Action<UnityEngine.GameObject> del, string path, UnityEngine.GameObject parent, string tagName)
	{
		return loader(async, pref =>
		{
			del(createInstance(pref, parent, parent, tagName));
		}, path, tagName);
	}


	static AppResourceManager.Request createInstancePanelLoader(bool async, System.Action<UnityEngine.GameObject> del, string path, UnityEngine.GameObject parent, string tagName)
	{
		return loader(async, pref =>
		{
			del(createInstance(pref, parent, pref, tagName));
		}, path, tagName);
	}


	public static UnityEngine.GameObject CreateInstance(UnityEngine.GameObject pref, UnityEngine.GameObject parent, string tagName)
	{
		return createInstance(pref, parent, tagName);
	}


	/// <summary>
	/// An anchor is created under parent first and the instance goes under it, so both objects
	/// share tagName and the parent's layer.
	/// </summary>
	public static UnityEngine.GameObject CreateInstance(UnityEngine.GameObject pref, UnityEngine.GameObject parent, UIAnchor.Side side, string tagName)
	{
		return createInstance(pref, CreateAnchor(parent, side, tagName), tagName);
	}


	public static UnityEngine.GameObject CreateInstance(string path, UnityEngine.GameObject root, string tag)
	{
		return createInstanceSync(path, root, tag);
	}


	public static AppResourceManager.Request CreateInstanceAsync(System.Action<UnityEngine.GameObject> del, string path, UnityEngine.GameObject parent, string tagName)
	{
		return createInstanceLoader(true, del, path, parent, tagName);
	}


	public static AppResourceManager.Request CreateInstanceRequest(System.Action<UnityEngine.GameObject> del, string path, UnityEngine.GameObject parent, string tagName)
	{
		return createInstanceLoader(false, del, path, parent, tagName);
	}


	/// <summary>
	/// Loads synchronously, then follows the anchored GameObject overload above.
	/// </summary>
	public static UnityEngine.GameObject CreateInstance(string path, UnityEngine.GameObject parent, UIAnchor.Side side, string tagName)
	{
		return CreateInstance(load(path, tagName), parent, side, tagName);
	}


	public static AppResourceManager.Request CreateInstanceAsync(System.Action<UnityEngine.GameObject> del, string path, UnityEngine.GameObject parent, UIAnchor.Side side, string tagName)
	{
		return createInstanceLoderAnchor(true, del, path, parent, side, tagName);
	}


	public static AppResourceManager.Request CreateInstanceRequest(System.Action<UnityEngine.GameObject> del, string path, UnityEngine.GameObject parent, UIAnchor.Side side, string tagName)
	{
		return createInstanceLoderAnchor(false, del, path, parent, side, tagName);
	}


	/// <summary>
	/// The anchor is created only inside the callback, once the prefab has loaded, not when the
	/// request is made.
	/// </summary>
	static AppResourceManager.Request createInstanceLoderAnchor(bool async, System.Action<UnityEngine.GameObject> del, string path, UnityEngine.GameObject parent, UIAnchor.Side side, string tagName)
	{
		return loader(async, pref =>
		{
			del(CreateInstance(pref, parent, side, tagName));
		}, path, tagName);
	}


	/// <summary>
	/// The App.UI overloads resolve the panel for ui immediately and pass its GameObject as the
	/// parent.
	/// </summary>
	public static UnityEngine.GameObject CreateInstance(string path, App.UI ui, string tagName)
	{
		return CreateInstance(path, GetPanel(ui).gameObject, tagName);
	}


	/// <summary>
	/// GetPanel runs when the request is made, so the parent is fixed before the asynchronous load
	/// finishes.
	/// </summary>
	public static AppResourceManager.Request CreateInstanceAsync(System.Action<UnityEngine.GameObject> del, string path, App.UI ui, string tagName)
	{
		return createInstanceLoader(true, del, path, GetPanel(ui).gameObject, tagName);
	}


	public static AppResourceManager.Request CreateInstanceRequest(System.Action<UnityEngine.GameObject> del, string path, App.UI ui, string tagName)
	{
		return createInstanceLoader(false, del, path, GetPanel(ui).gameObject, tagName);
	}


	public static UnityEngine.GameObject CreateInstance(string path, App.UI ui, UIAnchor.Side side, string tagName)
	{
		return CreateInstance(path, GetPanel(ui).gameObject, side, tagName);
	}


	public static AppResourceManager.Request CreateInstanceAsync(System.Action<UnityEngine.GameObject> del, string path, App.UI ui, UIAnchor.Side side, string tagName)
	{
		return createInstanceLoderAnchor(true, del, path, GetPanel(ui).gameObject, side, tagName);
	}


	public static AppResourceManager.Request CreateInstanceRequest(System.Action<UnityEngine.GameObject> del, string path, App.UI ui, UIAnchor.Side side, string tagName)
	{
		return createInstanceLoderAnchor(false, del, path, GetPanel(ui).gameObject, side, tagName);
	}


	/// <summary>
	/// The parent panel comes from the prefab's own layer; for example, a prefab on layer "Overlay"
	/// goes under the panel for App.UI.Overlay, with the prefab also supplying the layer.
	/// </summary>
	public static UnityEngine.GameObject CreateInstancePanel(string path, string tag)
	{
		UnityEngine.GameObject pref = load(path, tag);
		return createInstance(pref, GetPanel(pref).gameObject, pref, tag);
	}


	public static AppResourceManager.Request CreateInstancePanelAsync(System.Action<UnityEngine.GameObject> del, string path, string tagName)
	{
		return createInstanceLoderPanel(true, del, path, tagName);
	}


	public static AppResourceManager.Request CreateInstancePanelRequest(System.Action<UnityEngine.GameObject> del, string path, string tagName)
	{
		return createInstanceLoderPanel(false, del, path, tagName);
	}


	/// <summary>
	/// The panel can only be resolved inside the callback, because it depends on the loaded
	/// prefab's layer.
	/// </summary>
	static AppResourceManager.Request createInstanceLoderPanel(bool async, System.Action<UnityEngine.GameObject> del, string path, string tagName)
	{
		return loader(async, pref =>
		{
			del(createInstance(pref, GetPanel(pref).gameObject, pref, tagName));
		}, path, tagName);
	}


	/// <summary>
	/// Combines the prefab-layer panel lookup with an anchor inserted under that panel.
	/// </summary>
	public static UnityEngine.GameObject CreateInstancePanel(string path, UIAnchor.Side side, string tagName)
	{
		UnityEngine.GameObject pref = load(path, tagName);
		return createInstance(pref, CreateAnchor(GetPanel(pref).gameObject, side, tagName), tagName);
	}


	public static AppResourceManager.Request CreateInstancePanelAsync(System.Action<UnityEngine.GameObject> del, string path, UIAnchor.Side side, string tagName)
	{
		return createInstanceLoderPanel(true, del, path, side, tagName);
	}


	public static AppResourceManager.Request CreateInstancePanelRequest(System.Action<UnityEngine.GameObject> del, string path, UIAnchor.Side side, string tagName)
	{
		return createInstanceLoderPanel(false, del, path, side, tagName);
	}


	/// <summary>
	/// Anchored counterpart of the panel loader; both the panel lookup and the anchor creation
	/// happen when the prefab arrives.
	/// </summary>
	static AppResourceManager.Request createInstanceLoderPanel(bool async, System.Action<UnityEngine.GameObject> del, string path, UIAnchor.Side side, string tagName)
	{
		return loader(async, pref =>
		{
			del(createInstance(pref, CreateAnchor(GetPanel(pref).gameObject, side, tagName), tagName));
		}, path, tagName);
	}

}

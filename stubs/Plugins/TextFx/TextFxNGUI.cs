// Stand-in for TextFx's NGUI label: a UILabel whose letters TextFx animates. With no mesh to draw, building the mesh for new text is what it does, and reports.
using System;

namespace TextFx
{
	public class TextFxNGUI : UILabel
	{
		readonly TextFxAnimationManager _animationManager = new TextFxAnimationManager();
		string _builtText;
		bool _rebuild;

		public bool autoUpdate = true;
		public Action OnMeshUpdateCall;

		public TextFxAnimationManager AnimationManager { get { return _animationManager; } }

		public void SetText(string newText)
		{
			text = newText;
			_rebuild = true;
		}

		// The mesh is built at the end of the frame: when SetText asked for it or, with autoUpdate, when the text changed since the last build.
		void LateUpdate()
		{
			if (!_rebuild && (!autoUpdate || text == _builtText)) return;
			_rebuild = false;
			_builtText = text;
			if (OnMeshUpdateCall != null) OnMeshUpdateCall();
		}
	}
}

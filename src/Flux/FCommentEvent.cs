/*
 * Holds a free-text note and a display color for a comment track; it has no playback behavior, and
 * Text reads and writes the note.
 */
using UnityEngine;

namespace Flux
{
	/// <summary>
	/// コメント０―トラック定義
	/// </summary>
	[FEvent("Misc/Comment", typeof(FCommentTrack))]
	public class FCommentEvent : FEvent
	{
		[SerializeField] string _comment = "!Comment!";

		[SerializeField] Color _color = new Color(0.15f, 0.6f, 0.95f, 0.8f);
		
		public FCommentEvent () {
		}
		
		public override string Text {
			get {
				return _comment;
			}
			set {
				_comment = value;
			}
		}

		public Color Color {
			get {
				return _color;
			}
			set {
				_color = value;
			}
		}
	}
}

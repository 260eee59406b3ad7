/*
 * Drives a nested FSequence on the Owner: it starts at a frame offset, copies the outer playback
 * direction on each update, and pauses, resumes or stops along with this event.
 */
using UnityEngine;

namespace Flux
{
	[FEvent("Sequence/Play Sequence", typeof(FSequenceTrack))]
	public class FPlaySequenceEvent : FEvent
	{
		private FSequence _sequence;

		[SerializeField]
		private int _startOffset;
		public int StartOffset { get { return _startOffset; } }

		protected override void OnInit()
		{
			_sequence = Owner.GetComponent<FSequence>();
		}

		protected override void OnTrigger(float timeSinceTrigger)
		{
			if (Sequence.IsPlaying && Application.isPlaying) {
				// Calculate our immediate offset.
				_sequence.Play(_startOffset * _sequence.InverseFrameRate + timeSinceTrigger);
			}
		}

		/// <summary>
		/// Keeps the nested speed's size but takes the sign of Sequence.Speed, so an outer speed of
		/// -2 and a nested speed of 1 give -1.
		/// </summary>
		protected override void OnUpdateEvent(float timeSinceTrigger)
		{
			// For the case of triggering a sequence reg playing back in reverse.
			_sequence.Speed = Mathf.Sign(Sequence.Speed) * Mathf.Abs(_sequence.Speed);
		}
		
		protected override void OnStop()
		{
			_sequence.Stop(true);
		}

		protected override void OnFinish()
		{
			_sequence.Pause();
		}

		protected override void OnPause()
		{
			_sequence.Pause();
		}

		protected override void OnResume()
		{
			// Resumes from CurrentTime rather than from the start.
			_sequence.Play(_sequence.CurrentTime);
		}
	}
}

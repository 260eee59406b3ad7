/*
 * Stops the FSequence on the Owner when triggered; OnInit caches that component beforehand.
 */
namespace Flux
{
	[FEvent("Sequence/Stop Sequence")]
	public class FStopSequenceEvent : FEvent
	{
		private FSequence _sequence;
		
		protected override void OnInit()
		{
			_sequence = Owner.GetComponent<FSequence>();
		}
		
		protected override void OnTrigger(float timeSinceTrigger)
		{
			_sequence.Stop();
		}
	}
}

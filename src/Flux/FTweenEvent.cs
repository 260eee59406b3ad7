/*
 * Base for property-tween events. The progress t is elapsed time divided by the event length and
 * is applied on trigger and on each update. It is forced to 1 on finish and reset to 0 on stop.
 */
using UnityEngine;

namespace Flux
{
	abstract public class FTweenEvent<T> : FEvent where T: FTweenBase
	{
		[SerializeField]
		protected T _tween;

		public T Tween { get { return _tween; } }

		protected abstract void ApplyProperty(float t);

		protected override void OnTrigger(float timeSinceTrigger) {
			OnUpdateEvent(timeSinceTrigger);
		}

		protected override void OnUpdateEvent(float timeSinceTrigger) {
			float t = timeSinceTrigger / this.LengthTime;
			ApplyProperty(t);
		}

		protected override void OnFinish() {
			ApplyProperty(1.0f);
		}

		protected override void OnStop() {
			ApplyProperty(0.0f);
		}
	}
}

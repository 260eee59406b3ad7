/*
 * Tweens the Range of the Light found on the owner once in OnInit. The defaults run from 10 to 20,
 * and nothing is restored when the event stops.
 */
using UnityEngine;
using XLua;

namespace Flux
{
    [FEvent("Light/Range")]
    [Hotfix]
    public class FLightRangeEvent : FTweenEvent<FTweenFloat>
    {
        private Light _light;

        protected override void OnInit()
        {
            _light = Owner.GetComponent<Light>();
        }

        protected override void SetDefaultValues()
        {
            _tween = new FTweenFloat(10, 20);
        }

        protected override void ApplyProperty(float t)
        {
            _light.range = _tween.GetValue(t);
        }
    }
}

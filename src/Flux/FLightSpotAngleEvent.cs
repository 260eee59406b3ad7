/*
 * Tweens the spot angle of the Light found on the owner once in OnInit. The defaults run from 30
 * to 45 degrees, and nothing is restored when the event stops.
 */
using UnityEngine;
using XLua;

namespace Flux
{
    [FEvent("Light/Spot Angle")]
    [Hotfix]
    public class FLightSpotAngleEvent : FTweenEvent<FTweenFloat>
    {
        private Light _light;

        protected override void OnInit()
        {
            _light = Owner.GetComponent<Light>();
        }

        protected override void SetDefaultValues()
        {
            _tween = new FTweenFloat(30, 45);
        }

        protected override void ApplyProperty(float t)
        {
            _light.spotAngle = _tween.GetValue(t);
        }
    }
}
